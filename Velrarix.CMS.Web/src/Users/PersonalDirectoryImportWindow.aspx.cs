/*
 * Imports a personal directory file for one user in two passes over the same upload. ProcessImport
 * runs the import with commitImport false and shows the before and after counts. It enables OK
 * only if something would be inserted, updated or deleted. ProcessAction then runs the import
 * again with commitImport true, provided the page is valid. ImportPersonalDirectoryFile unzips the
 * upload when possible, turns known XML, schema, application and argument errors into page
 * messages, and audits only the committing pass.
 */
using System;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Users
{
    public partial class PersonalDirectoryImportWindow : CMSWindowPage
    {
        #region Constants

        public const string UserId_QueryStringKey = "UserId";
        const string UserId_ViewStateKey = "UserId";

        #endregion 

        #region Events
        #region 'Page Load' Events

        /// <summary>
        /// Handlers attach to the outer master reached through Master.Master; ProcessImport is the
        /// upload step's event, alongside the usual window events.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            Master.Master.GetParentContentAccessListMethod = GetParentContentAccessList;
            Master.Master.ProcessAction += ProcessAction;
            Master.Master.SuccessOKClick += SuccessOKClick;
            Master.Master.ProcessImport += ProcessImport;
            base.OnInit(e);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            if (!IsPostBack)
            {
                // Read only on the first request and kept in ViewState afterwards; a missing or
                // non-numeric value makes int.Parse throw.
                UserId = int.Parse(Request.QueryString[UserId_QueryStringKey]);
            }
            base.OnLoad(e);
        }
        
        #endregion

        #region 'Content' Events

        protected void ProcessImport(object sender, System.EventArgs e)
        {
            int initialNoOfEntries, finalNoOfEntries, noOfInvalidEntries, entriesCreated, entriesDeleted, entriesUpdated;
            if (ImportPersonalDirectoryFile(out initialNoOfEntries, out finalNoOfEntries, out noOfInvalidEntries, out entriesCreated, out entriesDeleted, out entriesUpdated, false))
            {
                // The file name is kept only after a successful preview; a failed preview clears
                // it in the else branch.
                Master.Filename = Master.UploadedFileName;
                txtPreviousEntryCount.Text = initialNoOfEntries.ToString();
                txtNewEntryCount.Text = finalNoOfEntries.ToString();
                txtInvalidEntriesCount.Text = noOfInvalidEntries.ToString();
                txtInsertedEntriesCount.Text = entriesCreated.ToString();
                txtUpdatedEntriesCount.Text = entriesUpdated.ToString();
                txtDeletedEntriesCount.Text = entriesDeleted.ToString();
                // OK is enabled when any change is found: 0 inserted, 0 updated and 2 deleted
                // still enables it. All three at zero leaves it disabled, even if invalid entries
                // were counted.
                Master.Master.InputViewOKButtonEnabled = ((entriesCreated > 0) || (entriesDeleted > 0) || (entriesUpdated > 0));
                Master.Master.ShowInputView();
            }
            else
            {
                Master.Filename = String.Empty;
            }
        }
        
        protected void ProcessAction(object sender, System.EventArgs e)
        {
            // When validation fails, nothing is imported and the error view is shown. When the
            // committing import itself fails, its message is already set and no view switch
            // happens here.
            if (Page.IsValid)
            {
                int initialNoOfEntries, finalNoOfEntries, noOfInvalidEntries, entriesCreated, entriesDeleted, entriesUpdated;
                if (ImportPersonalDirectoryFile(out initialNoOfEntries, out finalNoOfEntries, out noOfInvalidEntries, out entriesCreated, out entriesDeleted, out entriesUpdated, true))
                {
                    Master.Master.ShowSuccessView();
                }
            }
            else
            {
                Master.Master.ShowErrorView();
            }
        }

        #endregion

        #region 'Window' Events

        protected void SuccessOKClick(object sender, System.EventArgs e)
        {
            Master.Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Reads -1 when no id has been stored in ViewState.
        /// </summary>
        int UserId
        {
            get { return (ViewState[UserId_ViewStateKey] == null) ? -1 : (int)ViewState[UserId_ViewStateKey]; }
            set { ViewState[UserId_ViewStateKey] = value; }
        }

        public new CMSWindowUploadMaster Master
        {
            get { return (CMSWindowUploadMaster)base.Master; }
        }

        #endregion

        #region Render Methods
        #region Overridden

        protected override System.Web.UI.WebControls.CustomValidator ExceptionThrownValidator
        {
            // The exception validator belongs to the upload master rather than to a control on
            // this page.
            get { return (Master.ExceptionThrownValidator); }
        }

        #endregion
        #endregion

        #region Helper Methods

        private AccessControlList GetParentContentAccessList()
        {
            return (new AccessControlList(
                new RoleAccessLevel("System Administrator", eWritePermission.FullAccess),
                new RoleAccessLevel("User Administrator", eWritePermission.FullAccess)));
        }

        bool ImportPersonalDirectoryFile(out int initialNoOfEntries, out int finalNoOfEntries, out int noOfInvalidEntries, out int entriesCreated, out int entriesDeleted, out int entriesUpdated, bool commitImport)
        {
            bool success = false;
            // Every count starts at zero because the finally block and the caller read them even
            // when the import throws before assigning them; C# requires them definitely assigned
            // on every path.
            initialNoOfEntries = finalNoOfEntries = noOfInvalidEntries = entriesCreated = entriesDeleted = entriesUpdated = 0;
            try
            {
                var personalDirectoryImporter = new PersonalDirectoryImporter();
                // When ZipDecompress returns null, the raw uploaded bytes are read instead, so
                // both zipped and plain uploads reach the importer.
                var zipDecompressedData = Common.CompressionHelper.ZipDecompress(Master.UploadedFileBytes);
                using (var uploadStream = new System.IO.MemoryStream(zipDecompressedData == null ? Master.UploadedFileBytes : zipDecompressedData))
                {
                    personalDirectoryImporter.ImportPersonalDirectory(uploadStream,
                                                                      UserId,
                                                                      out initialNoOfEntries,
                                                                      out finalNoOfEntries,
                                                                      out noOfInvalidEntries,
                                                                      out entriesCreated,
                                                                      out entriesDeleted,
                                                                      out entriesUpdated,
                                                                      commitImport);
                }
                success = true;
            }
            catch (System.Xml.XmlException)
            {
                DisplayCustomError(Resources.Error.BadXmlError);
            }
            catch (System.Xml.Schema.XmlSchemaValidationException xsvEx)
            {
                // Schema failures show the resource message followed by a <br> line break and the
                // validator's own message.
                DisplayCustomError(String.Format("{0}<br>{1}", Resources.Error.XmlSchemaValidationError, xsvEx.Message));
            }
            catch (Common.Exceptions.VelrarixException cmsEx)
            {
                DisplayCustomError(cmsEx.Message);
            }
            catch (ArgumentException argEx)
            {
                // Exception types not listed here are not caught; they run the finally block and
                // reach the caller.
                DisplayCustomError(argEx.Message);
            }
            finally
            {
                // Only the committing pass is audited, so previews leave no log entry. Counts 3, 1
                // and 2 are logged as "Inserted Count=3, Deleted Count=1, Amended Count=2"; on
                // failure they stay zero unless the importer assigned them before throwing.
                if (commitImport)
                {
                    Audit.AuditLogHelper.AuditPersonalDirectoryImport(success, UserId, String.Format("Inserted Count={0}, Deleted Count={1}, Amended Count={2}", entriesCreated, entriesDeleted, entriesUpdated), WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
            return success;
        }

        #endregion
    }
}
