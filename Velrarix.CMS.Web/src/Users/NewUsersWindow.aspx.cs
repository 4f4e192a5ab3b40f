/*
 * Batch-creates a number of users from a chosen user template in a popup window. On load it sets
 * field lengths and the intercom PIN pattern. A template id passed in the query string preselects
 * the template and prefills the base user name. Each optional logon's validators are switched on
 * only when its checkbox is ticked. Before rendering, each checkbox gets client script that shows
 * or hides its two entry rows and resizes the window. The master's ProcessAction event then sends
 * everything to the business layer in one call and audits the outcome.
 */
using System;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Users
{
    public partial class NewUsersWindow : CMSWindowPage
    {
        #region Constants

        public const string UserTemplateId_QueryStringKey = "UserTemplateId";
        const string GenerateISeriesLogonCheck_StartupScriptKey = "GenerateISeriesLogonCheck";
        const string GenerateID808LogonCheck_StartupScriptKey = "GenerateID808LogonCheck";
        const string GenerateIntercomLogonCheck_StartupScriptKey = "GenerateIntercomLogonCheck";

        #endregion 

        #region Events
        #region 'Page Load' Events

        protected override void OnInit(System.EventArgs e)
        {
            Master.GetParentContentAccessListMethod = GetParentContentAccessList;
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;
            base.OnInit(e);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            txtUserName.MaxLength = Common.DataColumnAttribute.GetLength(typeof(BusinessModel.User), "Name");
            txtLogonPassword.MaxLength = 16;
            txtVerifyLogonPassword.MaxLength = 16;
            txtLogonPIN.MaxLength = Common.DataColumnAttribute.GetLength(typeof(BusinessModel.User), "LogonPin");
            txtVerifyLogonPIN.MaxLength = Common.DataColumnAttribute.GetLength(typeof(BusinessModel.User), "LogonPin");
            txtIntercomLogonPIN.MaxLength = 16;
            txtVerifyIntercomLogonPIN.MaxLength = 16;
            // The intercom logon row is hidden when SB534NIntegration reports integration, and
            // OnPreRender then skips registering its startup script.
            trGenerateIntercomLogonPIN.Visible = !SB534NIntegration.IsIntegrated();
            // Intercom PINs must be 4 to 16 word characters: "ab12" passes, while "ab1" (too
            // short) and "ab-12" (hyphen) fail.
            valRegexIntercomPIN.ValidationExpression = @"^\w{4,16}$";
            valRegexIntercomPIN.ErrorMessage = Common.Constants.InvalidIntercomLogonPin;
            // The list is bound before the query-string id is applied, so its items exist when
            // SelectedValue is set. This runs only on the first request, so later postbacks keep
            // the user's own choice.
            if (!IsPostBack && (Request.QueryString[UserTemplateId_QueryStringKey] != null))
            {
                ddlUserTemplate.DataBind();
                UserTemplateId = Convert.ToInt32(Request.QueryString[UserTemplateId_QueryStringKey]);
                SetUserNameFromTemplateName();
            }
            // Enabling runs on every load, after posted checkbox state is restored and before
            // postback validation. An unticked logon's fields are therefore neither required nor
            // compared.
            valRegexPIN.Enabled = chkGenerateISeriesLogon.Checked;
            valRequiredLogonPIN.Enabled = chkGenerateISeriesLogon.Checked;
            valCompareLogonPIN.Enabled = chkGenerateISeriesLogon.Checked;
            valCompareLogonPassword.Enabled = chkGenerateID808Logon.Checked;
            valRegexIntercomPIN.Enabled = chkGenerateIntercomLogon.Checked;
            valRequiredIntercomLogonPIN.Enabled = chkGenerateIntercomLogon.Checked;
            valCompareIntercomLogonPIN.Enabled = chkGenerateIntercomLogon.Checked;
            base.OnLoad(e);
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlUserTemplate, txtUserName, LoadingPanelType.SingleControl);
            // Each script calls ShowWindowElement on two rows, passing the checkbox's live checked
            // state built by the inner Format as argument {2}, for example
            // document.getElementById('chkId').checked. It then calls SizeToFit so the window
            // resizes to the shown rows.
            chkGenerateISeriesLogon.OnClientClick = String.Format("ShowWindowElement(document.getElementById('{0}'), {2}); ShowWindowElement(document.getElementById('{1}'), {2}); SizeToFit();",
                trLogonPIN.ClientID, trVerifyLogonPIN.ClientID, String.Format("document.getElementById('{0}').checked", chkGenerateISeriesLogon.ClientID));
            chkGenerateID808Logon.OnClientClick = String.Format("ShowWindowElement(document.getElementById('{0}'), {2}); ShowWindowElement(document.getElementById('{1}'), {2}); SizeToFit();",
                trLogonPassword.ClientID, trVerifyLogonPassword.ClientID, String.Format("document.getElementById('{0}').checked", chkGenerateID808Logon.ClientID));
            chkGenerateIntercomLogon.OnClientClick = String.Format("ShowWindowElement(document.getElementById('{0}'), {2}); ShowWindowElement(document.getElementById('{1}'), {2}); SizeToFit();",
                trIntercomLogonPIN.ClientID, trVerifyIntercomLogonPIN.ClientID, String.Format("document.getElementById('{0}').checked", chkGenerateIntercomLogon.ClientID));
            // Running the same click script at startup makes the row visibility match the checkbox
            // state on every render, including a postback that redisplays the form with boxes
            // already ticked.
            if (Master.IsInputViewActive) //Only needed for this view - not success or error view
            {
                WebCommon.RegisterClientStartupScript(GenerateISeriesLogonCheck_StartupScriptKey, chkGenerateISeriesLogon.OnClientClick, false);
                WebCommon.RegisterClientStartupScript(GenerateID808LogonCheck_StartupScriptKey, chkGenerateID808Logon.OnClientClick, false);
                if (trGenerateIntercomLogonPIN.Visible)
                {
                    WebCommon.RegisterClientStartupScript(GenerateIntercomLogonCheck_StartupScriptKey, chkGenerateIntercomLogon.OnClientClick, false);
                }
            }
            base.OnPreRender(e);
        }

        #endregion

        #region 'Content' Events

        protected void ProcessAction(object sender, System.EventArgs e)
        {
            using (RequestSettings requestSettings = new RequestSettings())
            {
                bool auditSuccess = false;
                // The count is converted before the try block, so a conversion failure throws
                // before any audit entry is written.
                int userCount = Convert.ToInt32(txtNewUserCount.Value);
                try
                {
                    BusinessProcess.User userDomain = requestSettings.GetUserDomain();
                    // The iSeries and intercom PINs are sent only when their boxes are ticked,
                    // otherwise as empty strings. The password text is passed as entered,
                    // alongside its own flag.
                    userDomain.BatchCreateUsersFromUserTemplate(UserTemplateId, userCount, txtUserName.Text, chkGenerateID808Logon.Checked, txtLogonPassword.Text, chkGenerateISeriesLogon.Checked, (chkGenerateISeriesLogon.Checked ? txtLogonPIN.Text : String.Empty), chkGenerateIntercomLogon.Checked, (chkGenerateIntercomLogon.Checked ? txtIntercomLogonPIN.Text : String.Empty), UsersContentHelper.UserTemplateSqlCommandTimeout);
                    auditSuccess = true;
                    Master.ShowSuccessView();
                }
                catch (DataAccess.Exceptions.RowDoesNotExistException rdne)
                {
                    DisplayCustomError(rdne.Message);
                }
                catch (Common.Exceptions.VelrarixException cmsEx)
                {
                    DisplayCustomError(cmsEx.Message);
                }
                finally
                {
                    // The audit runs in all cases and records the requested userCount together
                    // with the source template id.
                    Audit.AuditLogHelper.AuditCreateRecordFromTemplate(auditSuccess, userCount, Common.CMSRecordType.UserTemplate, UserTemplateId, Common.CMSRecordType.User, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        #endregion

        #region 'Window' Events

        protected void SuccessOKClick(object sender, System.EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }

        #endregion

        #region 'User Template' Events

        protected void ddlUserTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetUserNameFromTemplateName();
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Reads -1 when the list has no selected item. Setting it selects the item whose value
        /// equals the id's string form.
        /// </summary>
        public int UserTemplateId
        {
            get { return (ddlUserTemplate.SelectedItem != null) ? ddlUserTemplate.SelectedValueAsInt32 : -1; }
            set { ddlUserTemplate.SelectedValue = value.ToString(); }
        }

        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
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

        /// <summary>
        /// Prefills the base user name with the selected template's display text, or clears it when
        /// the no-selection item is chosen. Runs on the first load with a query-string template and
        /// on every template change.
        /// </summary>
        private void SetUserNameFromTemplateName()
        {
            if (!ddlUserTemplate.IsNoSelectionItemSelected)
            {
                txtUserName.Text = ddlUserTemplate.SelectedItem.Text;
            }
            else
            {
                txtUserName.Text = String.Empty;
            }
        }

        #endregion
    }
}
