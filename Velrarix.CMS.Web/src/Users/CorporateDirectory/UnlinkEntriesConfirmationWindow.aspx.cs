/*
 * Asks for confirmation before unlinking corporate directory entries, then performs the unlink. On
 * first load the warning shows the count returned by GetCorporateDirectoryCount_LDAP. When the
 * master window raises ProcessAction, the directory key setup domain object unlinks the entries
 * and is saved with Update. An LDAP-unlink audit entry is written whether or not that succeeded.
 * SuccessOKClick registers the script that closes the window, and both handlers are attached in
 * OnInit ahead of base.OnInit.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.CorporateDirectory;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users.CorporateDirectory
{
    public partial class UnlinkEntriesConfirmationWindow : CMSWindowPage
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
                // The count is computed only on the initial request; postbacks reuse the label
                // text held in view state.
                lblUnlinkEntriesWarning.Text = string.Format(Resources.iManager.UnlinkEntriesConfirmationWarning, CorporateDirectoryContentHelper.GetCorporateDirectoryCount_LDAP());
            }

            base.OnLoad(e);
        }

        protected void ProcessAction(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                // With these defaults, a failed unlink is audited as zero entries and
                // unsuccessful; if only Update throws, the audit carries the unlinked count with
                // success false.
                int entriesUnlinked = 0;
                Boolean success = false;

                try
                {
                    DirectoryKeySetup directoryKeySetup = settings.GetDirectoryKeySetupDomain();

                    entriesUnlinked = directoryKeySetup.UnlinkCorporateDirectoryEntries();
                    directoryKeySetup.Update();

                    success = true;
                }
                catch (VelrarixException we)
                {
                    // Only VelrarixException is caught here; any other exception leaves
                    // ProcessAction after the audit runs, without showing the success view.
                    WebCommon.ShowAlertDialog(we.Message, true);
                }
                finally
                {
                    // Audit - Unlink LDAP
                    AuditLogHelper.Audit(AuditLog.CorporateDirectoryUnlinkLDAP,
                        String.Format("Entries Unlinked ={0}", entriesUnlinked),
                        success,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }

            // The success view is shown even after a handled VelrarixException, whose alert has
            // already been displayed.
            Master.ShowSuccessView();
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }
    }
}
