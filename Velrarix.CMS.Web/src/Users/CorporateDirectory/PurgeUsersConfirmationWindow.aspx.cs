/*
 * Asks for confirmation before purging the corporate directory entries that are pending deletion,
 * then performs the purge. On first load the warning label is filled with the pending-deletion
 * count. The master window raises ProcessAction, which purges through the directory key setup
 * domain object and saves it with Update, and it writes an audit entry whatever the outcome.
 * SuccessOKClick then registers the script that closes the window. Both handlers are attached in
 * OnInit, before base.OnInit runs.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.CorporateDirectory;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users.CorporateDirectory
{
    public partial class PurgeUsersConfirmationWindow : CMSWindowPage
    {
        public CMSWindowMaster Master { get { return (CMSWindowMaster)base.Master; } }

        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }

        protected override void OnInit(EventArgs e)
        {
            Master.ProcessAction += new EventHandler(ProcessAction);
            Master.SuccessOKClick += new EventHandler(SuccessOKClick);

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // The label is filled only on the first request; on postback it keeps its text
                // through view state, so the count is not queried again.
                lblPurgeUsersWarning.Text = string.Format(Resources.iManager.PurgeUsersConfirmationWarning, CorporateDirectoryContentHelper.GetPendingDeletionEntryCount());
            }

            base.OnLoad(e);
        }

        protected void ProcessAction(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                // These start as zero and false so that, if the purge or Update throws, the audit
                // in the finally block records no deleted entries and a failure.
                int entriesDeleted = 0;
                Boolean success = false;

                try
                {
                    DirectoryKeySetup directoryKeySetup = settings.GetDirectoryKeySetupDomain();

                    entriesDeleted = directoryKeySetup.PurgeCorporateDirectory();
                    // If Update throws, success stays false, but entriesDeleted already holds the
                    // purge count, so the audit records that count as a failure.
                    directoryKeySetup.Update();

                    success = true;
                }
                catch (VelrarixException we)
                {
                    WebCommon.ShowAlertDialog(we.Message, true);
                }
                finally
                {
                    // Audit - Audit log.
                    AuditLogHelper.Audit(AuditLog.CorporateDirectoryPurge,
                        String.Format("Entries Deleted ={0}", entriesDeleted),
                        success,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }

            // The success view is shown even after an VelrarixException alert; any other exception
            // propagates before reaching this line.
            Master.ShowSuccessView();
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }
    }
}
