using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using System;
using System.Linq;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{
    public partial class SB534NUserResyncWindow : CMSWindowPage
    {
        #region Constants

        public const string UserIdsList_QueryStringKey = "UserIds";

        private const string UserIdsList_ViewStateKey = "UserIds";

        #endregion

        #region Properties

        /// <summary>
        /// Confguration is used by CMSWindowPage to enumerate it's error labels, etc.
        /// </summary>
        protected override System.Web.UI.WebControls.CustomValidator ExceptionThrownValidator => validExceptionThrown;

        public int[] UserIds
        {
            get
            {
                // This is null if the first load never ran, so Length would throw.
                return ViewState[UserIdsList_ViewStateKey] as int[];
            }

            set
            {
                ViewState[UserIdsList_ViewStateKey] = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the access control list for the parent content.
        /// </summary>
        /// <returns>An access control list for the parent content.</returns>
        private AccessControlList GetParentContentAccessList()
        {
            RoleAccessLevel roleAccessLevel1 = new RoleAccessLevel("System Administrator", eWritePermission.FullAccess);
            // Unlike the bulk recording edit, user administrators may also run a resync.
            RoleAccessLevel roleAccessLevel2 = new RoleAccessLevel("User Administrator", eWritePermission.FullAccess);
            return new AccessControlList(roleAccessLevel1, roleAccessLevel2);
        }

        #endregion

        #region Control Event methods

        protected override void OnInit(EventArgs e)
        {
            Master.GetParentContentAccessListMethod = GetParentContentAccessList;
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;

            base.OnInit(e);
        }

        /// <summary>
        /// On the first load, reads the user ids from the query string and shows their count.
        /// </summary>
        /// <param name="e">Not used.</param>
        protected override void OnLoad(EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // The IDs are read from the query string only on the first load and kept in view
                // state afterwards, so later postbacks act on the same set even if the query
                // string changes.
                UserIds = Utils.StringToIntegers(Request.QueryString[UserIdsList_QueryStringKey]);
                txtUserCount.Text = UserIds.Length.ToString();
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Handles the ProcessAction event of the Master control, and resynchronises the selected user data.
        /// </summary>
        protected void ProcessAction(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                bool isSuccessful = false;
                int userCount = Convert.ToInt32(UserIds.Length);
                try
                {
                    settings.GetUserDomain().ResynchroniseDivergedUserData(
                        UserIds, 
                        chkPrivateDirectory.Checked, 
                        chkSpeakerChannels.Checked, 
                        chkSpeedDials.Checked, 
                        chkUserSettings.Checked);    
                    isSuccessful = true;
                    Master.ShowSuccessView();
                }
                catch (VelrarixException ex)
                {
                    DisplayCustomError(ex.Message);
                }
                finally
                {
                    // The audit runs whether the resync succeeds or fails, and it records which
                    // data areas were selected.
                    AuditLogHelper.AuditSB534NUserResynchronisation(
                        isSuccessful,
                        UserIds, 
                        chkPrivateDirectory.Checked, 
                        chkSpeakerChannels.Checked, 
                        chkSpeedDials.Checked, 
                        chkUserSettings.Checked,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Registers the script that closes the window.
        /// </summary>
        /// <param name="sender">Contains a CMSWindow Master object, which raised the event.</param>
        /// <param name="e">Contains information pertaining to the event.</param>
        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }

        #endregion
    }
}
