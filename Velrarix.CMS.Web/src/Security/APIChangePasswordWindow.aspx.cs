using System;

using System.Web.Security;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.ApiAuthorization;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// Window for changing the password of a CMS API Authentication account.
    /// </summary>
    /// <remarks>
    /// Base Class Hierarchy: APIChangePasswordWindow &gt;&gt; CMSWindowPage
    /// </remarks>
    public partial class APIChangePasswordWindow : CMSWindowPage
    {
        public const string RecordID_QueryStringKey = "RecordID";

        /// <summary>
        /// Gets a reference to the master page
        /// </summary>
        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
        }

        /// <summary>
        /// Gets a reference to the exception thrown validator on the page
        /// </summary>
        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }

        private string RecordID
        {
            get { return txtUsername.Text; }
            set { txtUsername.Text = value; }
        }

        private string Password
        {
            get { return passwordDEC.Password; }
        }

        /// <summary>
        /// Performs logic when the page is initialized
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            Master.MinimumRequiredWritePermission = eWritePermission.None;
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;

            base.OnInit(e);
        }

        /// <summary>
        /// Performs logic before the page is rendered
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // The name is read from the query string only on the first load. On postbacks it
                // comes back from the text box's view state.
                RecordID = Server.UrlDecode(Request.QueryString[RecordID_QueryStringKey]);
            }

            base.OnPreRender(e);
        }


        /// <summary>
        /// Performs logic when the process button is clicked
        /// </summary>
        protected void ProcessAction(object sender, EventArgs e)
        {
            // If no code runs, this default keeps Success false and the error code in a form that
            // ProcessChangePasswordErrorCode maps to the generic message.
            var result = (Success: false, ErrorCode: "UnknownErrorCode");
            var successfulDetailsText = string.Format(GetLocalResourceObject("ChangePasswordSuccessfulDetailsText").ToString(), RecordID);
            try
            {
                var (email, password) = ApiAuthorizationHelper.GetAdminUserCredentials();
                var cmsAPIAuthorizationHelper = new CMSAPIAuthorizationHelper(email, password);
                // A new helper is built on each call here, unlike the cached one on the accounts
                // page. Initialize runs only when no refresh token is already present, and then an
                // empty token is passed.
                var refreshToken = cmsAPIAuthorizationHelper.RefreshToken;

                if (refreshToken.IsNotNullOrWhiteSpace())
                {
                    result = cmsAPIAuthorizationHelper.ChangePassword(RecordID, Password, refreshToken.ToString());
                }
                else 
                {
                    cmsAPIAuthorizationHelper.Initialize();
                    result = cmsAPIAuthorizationHelper.ChangePassword(RecordID, Password, "");
                }
            }
            catch (Common.Exceptions.VelrarixException spkbsException)
            {
                successfulDetailsText = string.Format(GetLocalResourceObject("ChangePasswordUnsuccessfulDetailsText").ToString(), RecordID, spkbsException.Message);
                DisplayCustomError(spkbsException.Message);
            }
            finally
            {
                AuditLogHelper.AuditCMSAPIChangePassword(WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), result.Success, successfulDetailsText, Business.Audit.AuditLog.iCMSManager);
                // This runs in finally, so a caught exception still shows the error view with the
                // generic message, because the result keeps its default code.
                if (result.Success)
                {
                    Master.ShowSuccessView();
                }
                else
                {
                    passwordDEC.SetPasswordError(ProcessChangePasswordErrorCode(result.ErrorCode));
                    Master.ShowErrorView();
                }
            }
        }

        /// <summary>
        /// Converts the API error code to the appropriate error message
        /// </summary>
        /// <param name="errorCode">Error code</param>
        /// <returns>The error message</returns>
        private string ProcessChangePasswordErrorCode(string errorCode)
        {
            // Matching uses Contains, so a code that carries extra text still maps to the same
            // message. The order sets priority when a code contains both markers.
            if (errorCode.Contains("NewPasswordIsInvalid"))
            {
                return Resources.Error.InvalidCMSAPIAuthPassword;
            }

            if (errorCode.Contains("AccountNotFound"))
            {
                return Resources.Error.CMSAPIAuthAccountNotFound;
            }

            return Resources.Error.UnableToChangeCMSAPIAuthPassword;
        }

        /// <summary>
        /// Performs logic when the success OK button is clicked
        /// </summary>
        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript(string.Empty, string.Empty);
        }
    }
}
