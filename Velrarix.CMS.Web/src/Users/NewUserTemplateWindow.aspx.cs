/*
 * Creates a user template from an existing user in a popup window. On the first request the user's
 * name and id come from the query string, and the id is kept in ViewState so later postbacks still
 * have it. The window master drives the rest: its ProcessAction event creates the template, stores
 * the new id and audits the attempt. Its SuccessOKClick event then closes the window, optionally
 * navigating to the new template.
 */
using System;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users
{
    public partial class NewUserTemplateWindow : CMSWindowPage
    {
        #region Constants

        public const string UserName_QueryStringKey = "UserName";
        public const string UserId_QueryStringKey = "UserId";
        const string UserId_ViewStateKey = "UserId";
        const string NewUserTemplateId_ViewStateKey = "NewUserTemplateId";

        #endregion 

        #region Events
        #region 'Page Load' Events

        /// <summary>
        /// Handlers are attached in OnInit, before any postback events are raised, so ProcessAction
        /// and SuccessOKClick are in place for the request that fires them.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            Master.GetParentContentAccessListMethod = GetParentContentAccessList;
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;
            Master.InputView_DefaultFocusControl_ClientID = txtUserTemplateName.ClientID;
            base.OnInit(e);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Query string values are read only on the first request; a missing or non-numeric
            // UserId makes int.Parse throw.
            if (!IsPostBack)
            {
                txtUserName.Text = Server.UrlDecode(Request.QueryString[UserName_QueryStringKey]);
                UserId = int.Parse(Server.UrlDecode(Request.QueryString[UserId_QueryStringKey]));
            }
            base.OnLoad(e);
        }       
        
        #endregion

        protected void ProcessAction(object sender, System.EventArgs e)
        {
            using (RequestSettings requestSettings = new RequestSettings())
            {
                BusinessProcess.User userDomain = requestSettings.GetUserDomain();
                bool auditSuccess = false;
                try
                {
                    // The new id goes into ViewState so the later SuccessOKClick postback can
                    // still build the selection URL from it.
                    BusinessModel.User newUserTemplate = userDomain.CreateUserTemplateFromUser(UserId, txtUserTemplateName.Text, (int)UsersContentHelper.UserTemplateSqlCommandTimeout);
                    NewUserTemplateId = newUserTemplate.Id;
                    Master.ShowSuccessView();
                    auditSuccess = true;
                }
                catch (DataAccess.Exceptions.RowDoesNotExistException rdne)
                {
                    // Row-not-found and application exceptions become page messages; any other
                    // exception type still runs the audit in the finally block and then
                    // propagates.
                    DisplayCustomError(rdne.Message);
                }
                catch (Common.Exceptions.VelrarixException cmsEx)
                {
                    DisplayCustomError(cmsEx.Message);
                }
                finally
                {
                    // The audit runs whether or not creation succeeded; if no template id was ever
                    // stored, the ViewState getter supplies -1.
                    Audit.AuditLogHelper.AuditCreateTemplateFromRecord(auditSuccess, Common.CMSRecordType.UserTemplate, NewUserTemplateId, Common.CMSRecordType.User, UserId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        #region 'Window' Events

        protected void SuccessOKClick(object sender, System.EventArgs e)
        {
            // When ticked, the close script carries a content navigation URL with SelectID set to
            // the new id (for template 42, SelectID=42); otherwise empty arguments just close the
            // window.
            if (chkSelectUserTemplate.Checked)
            {
                // set action to Select new UserTemplate
                var urlParams = new System.Collections.Generic.Dictionary<string, string>() { { "SelectID", NewUserTemplateId.ToString() } };
                var url = NavigationCommand.BuildContentNavigationUrl(ContentUrl.UserTemplates.ToString(), urlParams);

                Master.RegisterCloseWindowStartupScript("NavigationCommand", url);
            }
            else
            {
                // close window
                Master.RegisterCloseWindowStartupScript(String.Empty, String.Empty);
            }
        }

        #endregion

        #endregion

        #region Properties

        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
        }

        /// <summary>
        /// Both ViewState-backed ids read -1 when nothing has been stored, so a missing entry never
        /// reaches the int cast.
        /// </summary>
        int UserId
        {
            get { return (ViewState[UserId_ViewStateKey] == null) ? -1 : (int)ViewState[UserId_ViewStateKey]; }
            set { ViewState[UserId_ViewStateKey] = value; }
        }

        int NewUserTemplateId
        {
            get { return (ViewState[NewUserTemplateId_ViewStateKey] == null) ? -1 : (int)ViewState[NewUserTemplateId_ViewStateKey]; }
            set { ViewState[NewUserTemplateId_ViewStateKey] = value; }
        }

        #endregion

        #region Render Methods
        #region Overridden

        protected override System.Web.UI.WebControls.CustomValidator ExceptionThrownValidator
        {
            get { return (validExceptionThrown); }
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

        #endregion
    }
}
