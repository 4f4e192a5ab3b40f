/*
 * Imports the corporate directory either from an uploaded file or from the configured LDAP
 * directory, in two passes. ProcessImport runs the chosen import with commitImport false to
 * validate it, fills the statistics boxes and switches the window to its input view. ProcessAction
 * later repeats the import with commitImport true, audits the result and shows the success view.
 * The two radio buttons select the source throughout: on the first request LDAP is chosen when it
 * is configured, and each change clears the statistics. The two import helpers show their own
 * errors through DisplayCustomError and report success as a bool for the exceptions they catch.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Xml.Schema;

using Localize = System.Web.UI.WebControls.Localize;
using Label = System.Web.UI.WebControls.Label;


using Velrarix.CMS;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{
	public class CorporateDirectoryImportWindow : CMSWindowPage
	{
        #region Constants

        /// <summary>
        /// Keys under which OnPreRender registers the client script block and the startup script.
        /// </summary>
        private const string CorporateDirectoryImport_ScriptBlockKey = "CorporateDirectoryImport";
        private const string CorporateDirectoryImport_StartupScriptKey = "CorporateDirectoryImportStartup";

        #endregion // Constants

		#region Controls

        protected Localize                          Localize1;

        protected Label                             lblImportType;
        protected CMSRadioButton                    radioFileImport;
        protected CMSRadioButton                    radioLDAPImport;

        protected HtmlTableRow                      trValidateImport;
        protected FormButton                        btnValidateImport;

        protected HtmlTableRow                      trLDAPDirectoryVS;
        protected Label                             lblPreviousEntryCount;
        protected CMSTextBox                        txtPreviousEntryCount;
        protected Label                             lblNewEntryCount;
        protected CMSTextBox                        txtValidEntriesInImport;
        protected Label                             lblInvalidEntriesCount;
        protected CMSTextBox                        txtInvalidEntriesCount;
        protected Label                             lblInsertedEntriesCount;
        protected CMSTextBox                        txtInsertedEntriesCount;
        protected Label                             lblUpdatedEntriesCount;
        protected CMSTextBox                        txtUpdatedEntriesCount;
        protected Label                             lblDeletedEntriesCount;
        protected CMSTextBox                        txtDeletedEntriesCount;

        #endregion // Controls

        #region Properties

        protected override System.Web.UI.WebControls.CustomValidator ExceptionThrownValidator
        {
            // Uses the validator supplied by the upload master rather than one declared on this
            // page.
            get { return ( Master.ExceptionThrownValidator ); }
        }


		// PURPOSE: To return the master page control for this page
		public new CMSWindowUploadMaster Master
		{
			// Master.Master is the window master one level up, which owns the view switching, the
			// access callbacks and the action events used below.
			get { return ( (CMSWindowUploadMaster)base.Master ); }
		}

        #endregion

        #region Methods

        // PURPOSE: To get the AccessControlList for the parent page (where the window is opened)
        private AccessControlList GetParentContentAccessList()
        {
            // Only System Administrator gets full access here. The same list also serves as
            // btnValidateImport's default access list in OnLoad.
            return (new AccessControlList( new RoleAccessLevel("System Administrator", eWritePermission.FullAccess) ));
        }

        // PURPOSE: To import a corporate directory file from the uploaded file bytes.
        // Returns true if import was successful.
        private bool ImportCorporateDirectoryFile(out int initialNoOfEntries, out int finalNoOfEntries, out int noOfInvalidEntries, out int entriesCreated, out int entriesDeleted, out int entriesUpdated, bool commitImport)
        {
            bool success = false;

            // All six counts are zeroed first so the finally block can format them into the audit
            // text even when the importer throws before writing them.
            initialNoOfEntries = 0;
            finalNoOfEntries = 0;
            noOfInvalidEntries = 0;
            entriesCreated = 0;
            entriesDeleted = 0;
            entriesUpdated = 0;

            try
            {
                // create a new work object
                CorporateDirectoryImporter importer = new CorporateDirectoryImporter();

                byte[] uploadedFile_Decompressed = CompressionHelper.ZipDecompress(Master.UploadedFileBytes);
                // When ZipDecompress returns null, the uploaded bytes are passed to the importer
                // unchanged.
                using (System.IO.MemoryStream binaryStream = new System.IO.MemoryStream(uploadedFile_Decompressed ?? Master.UploadedFileBytes))
                {
                    importer.ImportCorporateDirectory(binaryStream, out initialNoOfEntries, out finalNoOfEntries, out noOfInvalidEntries, 
                        out entriesCreated, out entriesDeleted, out entriesUpdated, commitImport);
                }

                success = true;
            }
            catch (XmlException)
            {
                // Each caught failure is shown to the user and leaves success false. Exceptions of
                // any other type pass to the caller after the finally block has run.
                DisplayCustomError(Resources.Error.BadXmlError);
            }
            catch (XmlSchemaValidationException ex)
            {
                DisplayCustomError(Resources.Error.XmlSchemaValidationError + "<br>" + ex.Message);
            }
            catch (VelrarixException ex)
            {
                DisplayCustomError(ex.Message);
            }
            catch (ArgumentException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                // Only a committing run is audited, so the validation pass from ProcessImport
                // writes no entry. The success flag is recorded alongside the counts, which stay
                // at zero if the importer set none of them before failing.
                if (commitImport)
                {
                    AuditLogHelper.Audit(AuditLog.CorporateDirectoryXMLImport, string.Format("Inserted Count={0}, Deleted Count={1}, Amended Count={2}", entriesCreated, entriesDeleted, entriesUpdated), success, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }

            return (success);
        }

        // PURPOSE: To import a corporate directory file from LDAP
        // Returns true if import was successful.
        private bool ImportCorporateDirectoryFromLDAP(out int initialNoOfEntries, out int entriesInImport, out int noOfInvalidEntries, out int entriesCreated, out int entriesDeleted, out int entriesUpdated, bool commitImport)
        {
            bool success = false; 
            initialNoOfEntries = 0;
            entriesInImport = 0; 
            noOfInvalidEntries = 0; 
            entriesCreated = 0; 
            entriesDeleted = 0; 
            entriesUpdated = 0;

            try
            {
                // Only VelrarixException is caught here; other errors escape after the commit audit
                // in the finally block.
                LDAPImporter directoryImporter = new LDAPImporter();
                directoryImporter.ImportLDAPUsers(out initialNoOfEntries, out entriesInImport, out noOfInvalidEntries, 
                        out entriesCreated, out entriesDeleted, out entriesUpdated, commitImport);
                success = true;
            }
            catch (VelrarixException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                if (commitImport)
                {
                    // Deletions are labelled as pending in this audit text, matching the
                    // EntriesPendingDeletionText label that ConfigureDataEntryControls uses for
                    // LDAP.
                    AuditLogHelper.Audit(AuditLog.CorporateDirectoryLDAPImport, string.Format("Inserted Count={0}, Pending Deletion Count={1}, Amended Count={2}", entriesCreated, entriesDeleted, entriesUpdated), success, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }

            return success;
        }

        // PURPOSE: To enable the OK button only when the import would insert, delete or update entries.
        public void UpdateInputOKButtonEnabledState()
        {
            // Enabled if any of the inserted, deleted or updated boxes holds a number above zero,
            // and an empty box counts as zero. For example, inserted "0", deleted "" and updated
            // "3" enables the button, while three empty boxes, as after the statistics are
            // cleared, disable it.
            Master.Master.InputViewOKButtonEnabled = (!String.IsNullOrEmpty(txtInsertedEntriesCount.Text) && int.Parse(txtInsertedEntriesCount.Text) > 0)
                                         || (!String.IsNullOrEmpty(txtDeletedEntriesCount.Text) && int.Parse(txtDeletedEntriesCount.Text) > 0)
                                         || (!String.IsNullOrEmpty(txtUpdatedEntriesCount.Text) && int.Parse(txtUpdatedEntriesCount.Text) > 0);
        }

        // PURPOSE: To enable and disable the correct controls that are used during the data entry phase of the import.
        private void ConfigureDataEntryControls(bool clearStats)
        {
            // File upload validators are switched off whenever LDAP is selected.
            Master.FileUploadValidatorsEnabled = radioFileImport.Checked;
            // Computed before the statistics may be cleared below. On a radio change, OnPreRender
            // later calls this method again with false, which recomputes the state from the
            // emptied boxes.
            UpdateInputOKButtonEnabledState();

            if (radioLDAPImport.Checked)
            {
                // Switching to LDAP drops any uploaded file and its name, so a later switch back
                // to file import starts without the earlier upload.
                Master.UploadedFileName = string.Empty;
                Master.Filename = string.Empty;
                Master.UploadedFileBytes = null;
                lblDeletedEntriesCount.Text = this.GetLocalResourceObject("EntriesPendingDeletionText").ToString();
            }
            else
            {
                lblDeletedEntriesCount.Text = this.GetLocalResourceObject("DeletedEntryCountText").ToString();
            }

            // Cleared only on a radio change, so figures from a validation pass stay visible
            // through the OnPreRender call on every other postback.
            if (clearStats)
            {
                txtPreviousEntryCount.Text = String.Empty;
                txtValidEntriesInImport.Text = String.Empty;
                txtInvalidEntriesCount.Text = String.Empty;
                txtInsertedEntriesCount.Text = String.Empty;
                txtUpdatedEntriesCount.Text = String.Empty;
                txtDeletedEntriesCount.Text = String.Empty;
            }
        }
        #endregion // Methods

        #region Event Handlers

        protected override void OnInit(EventArgs e)
        {
            // The access callback, both action events and the import event are all registered on
            // the outer window master.
            Master.Master.GetParentContentAccessListMethod = GetParentContentAccessList;

            // Set up this button to block when SB534N is turned on.
            btnValidateImport.MinimumRequiredWritePermission = eWritePermission.FullAccess;

            Master.Master.ProcessAction += new System.EventHandler(ProcessAction);
            Master.Master.SuccessOKClick += new System.EventHandler(SuccessOKClick);
            // ProcessImport is the validation pass and ProcessAction is the commit.
            Master.Master.ProcessImport += new System.EventHandler(ProcessImport);

            base.OnInit(e);
        }


        protected override void OnLoad(EventArgs e)
        {
            // Set this buttons access list method here
            btnValidateImport.GetDefaultAccessListMethod = GetParentContentAccessList;
            // Routes the button's restricted-access and SB534N blocking handling to the outer
            // master's handlers; this is set on every request, not only the first.
            btnValidateImport.AlternateRestrictedAccessMethod = Master.Master.HandleRestrictedAction;
            btnValidateImport.AlternateBlockOnSB534NIntegratedMethod = Master.Master.HandleBlockOnSB534NIntegrated;

            if (!this.IsPostBack)
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    NetworkServicesDomain networkServicesDomain = (NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.LDAPDirectory);
                    // The default source is chosen only on the first request; after that the radio
                    // buttons keep the user's choice across postbacks.
                    if (networkServicesDomain.IsLDAPConfigured())
                    {
                        radioLDAPImport.Checked = true;
                        radioFileImport.Checked = false;
                    }
                    else
                    {
                        radioLDAPImport.Checked = false;
                        radioFileImport.Checked = true;
                    }
                }
            }
            
            base.OnLoad(e);
        }


        protected override void OnPreRender(EventArgs e)
        {
            // Display appropriate loading panel
            WebCommon.AddAjaxSetting(radioFileImport, Master.Master.WindowPanelAjaxTarget, LoadingPanelType.General);
            WebCommon.AddAjaxSetting(radioLDAPImport, Master.Master.WindowPanelAjaxTarget, LoadingPanelType.General);
            WebCommon.AddAjaxSetting(btnValidateImport, Master.Master.WindowPanelAjaxTarget, LoadingPanelType.General);

            // The client IDs of the validate-import row and the LDAP statistics row are passed
            // into the registered script file.
            WebCommon.RegisterClientScriptBlockFormat(CorporateDirectoryImport_ScriptBlockKey, "~/Scripts/CorporateDirectoryImport.js", trValidateImport.ClientID, trLDAPDirectoryVS.ClientID);

            ConfigureDataEntryControls(false);
            // The booleans are lower-cased into JavaScript literals; for example, with file import
            // chosen the script is "ShowUploadControls(true); ShowLDAPControls(false);".
            WebCommon.RegisterClientStartupScript(CorporateDirectoryImport_StartupScriptKey, string.Format("ShowUploadControls({0}); ShowLDAPControls({1});",  radioFileImport.Checked.ToString().ToLower(), radioLDAPImport.Checked.ToString().ToLower()), true, 0);

            base.OnPreRender(e);
        }


        // PURPOSE: To validate the contents of the directory file that has been uploaded, or the LDAP directory.
        // This may be the original or a replacement file.
        // The display will then be changed to the input view.
        protected void ProcessImport(object sender, EventArgs e)
        {
            // the import must be successful
            bool success = false; 
            int initialNoOfEntries = 0;
            int entriesInImport = 0;
            int noOfInvalidEntries = 0;
            int entriesCreated = 0;
            int entriesDeleted = 0;
            int entriesUpdated = 0;

            if (radioFileImport.Checked)
            {
                // For a file import, the importer's final entry count fills the valid-entries box.
                success = ImportCorporateDirectoryFile(out initialNoOfEntries, out entriesInImport, out noOfInvalidEntries, out entriesCreated, out entriesDeleted, out entriesUpdated, false); 
                // The master's Filename keeps the uploaded name only when validation succeeded.
                Master.Filename = success ? Master.UploadedFileName : string.Empty;
            }

            // If neither radio is checked, success stays false and nothing on the page changes.
            if (radioLDAPImport.Checked)
            {
                success = ImportCorporateDirectoryFromLDAP(out initialNoOfEntries, out entriesInImport, out noOfInvalidEntries, out entriesCreated, out entriesDeleted, out entriesUpdated, false); 
            }
        
            // Statistics are written only on success, so a failed validation leaves the previous
            // figures and the current view in place.
            if (success)
            {
                txtPreviousEntryCount.Text = initialNoOfEntries.ToString();
                txtValidEntriesInImport.Text = entriesInImport.ToString();
                txtInvalidEntriesCount.Text = noOfInvalidEntries.ToString();
                txtInsertedEntriesCount.Text = entriesCreated.ToString();
                txtUpdatedEntriesCount.Text = entriesUpdated.ToString();
                txtDeletedEntriesCount.Text = entriesDeleted.ToString();
                UpdateInputOKButtonEnabledState();
                Master.Master.ShowInputView();
            }
        }

        // PURPOSE: To commit the import of the corporate directory.
        protected void ProcessAction(object sender, EventArgs e)
        {
            // Process the action for the import to occur
            if (Page.IsValid == true)
            {
                int initialNoOfEntries;
                int entriesInImport;
                int noOfInvalidEntries;
                int entriesCreated;
                int entriesDeleted;
                int entriesUpdated;

                // If commit is successful
                if (radioFileImport.Checked && ImportCorporateDirectoryFile(out initialNoOfEntries, out entriesInImport, out noOfInvalidEntries, out entriesCreated, out entriesDeleted, out entriesUpdated, true))
                {
                    // Clear the file upload
                    Master.UploadedFileBytes = null;

                    // Then show the success window view
                    Master.Master.ShowSuccessView();
                }

                // Each commit helper shows its own error on failure, so a failed commit leaves the
                // window in its current view with that error shown.
                if (radioLDAPImport.Checked && ImportCorporateDirectoryFromLDAP(out initialNoOfEntries, out entriesInImport, out noOfInvalidEntries, out entriesCreated, out entriesDeleted, out entriesUpdated, true))
                {
                    Master.Master.ShowSuccessView();
                }
            }
            else
            {
                // Validation failed, switch to error view to show the error messaging.
                Master.Master.ShowErrorView();
            }
        }


        // PURPOSE: To handle clicking of the "OK" button on the Success View
        protected void SuccessOKClick(object sender, EventArgs e)
        {
            // Return to parent window
            Master.Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }


        #region Change Events
        // PHASE: Input View

        protected void btnValidateImport_Click(object sender, System.EventArgs e)
        {
            // Hands the click to the outer master rather than calling ProcessImport directly.
            Master.Master.InitiateImport();
        }


        protected void radioFileImport_CheckedChanged(object sender, EventArgs e)
        {
             // Either radio change clears the statistics, so figures from the previous source are
             // not shown for the new one.
             ConfigureDataEntryControls(true);
        }


        protected void radioLDAPImport_CheckedChanged(object sender, EventArgs e)
        {
            ConfigureDataEntryControls(true);
        }
        #endregion // Change Events

        #endregion // Event Handlers
    }

}
