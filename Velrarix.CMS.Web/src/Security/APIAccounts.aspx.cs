using Newtonsoft.Json;
using Velrarix.CMS.BusinessProcess.ApiAuthorization;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Web.Controls;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using SBAudit = Velrarix.CMS.Business.Audit;
using SGAudit = Velrarix.CMS.Audit;

namespace Velrarix.CMS.Web.Security
{
	/// <summary>
	/// Security module for CMS API Authentication accounts
	/// </summary>
	/// <remarks>
	/// This page creates the administrative interface for working with (CRUD) all CMS API Authentication Accounts.
	/// Base Class Hierarchy: APIAccounts &gt;&gt; ContentControlGridAndForm
	/// </remarks>
	public partial class APIAccounts : ContentControlGridAndForm
	{
		private const string CreateUserSuccessfulDetailsTextResourceKey = "CreateUserSuccessfulDetailsText";
		private const string CreateUserUnsuccessfulUnknownErrorMessageResourceKey = "CreateUserUnsuccessfulUnknownErrorMessage";
		private const string CreateUserUnsuccessfulDetailsTextResourceKey = "CreateUserUnsuccessfulDetailsText";

		private const string DeleteUserSuccessfulDetailsTextResourceKey = "DeleteUserSuccessfulDetailsText";
		private const string DeleteUserUnsuccessfulDetailsTextResourceKey = "DeleteUserUnsuccessfulDetailsText";

        private const string NewPasswordIsInvalidErrorCode = "NewPasswordIsInvalid";
        private const string NewPasswordIsInvalidTextResourceKey = "NewPasswordIsInvalidText";

		private const string UnlockUserSuccessfulDetailsTextResourceKey = "UnlockUserSuccessfulDetailsText";
		private const string UnlockUserUnsuccessfulDetailsTextResourceKey = "UnlockUserUnsuccessfulDetailsText";

		private const string UpdateUserSuccessfulDetailsTextResourceKey = "UpdateUserSuccessfulDetailsText";
		private const string UpdateUserUnsuccessfulDetailsTextResourceKey = "UpdateUserUnsuccessfulDetailsText";

		private const string PasswordValidation_ScriptIncludeKey = "PasswordValidation";

		private bool _userIsLockedOut;

		private static CMSAPIAuthorizationHelper _cmsAPIAuthorizationHelper;

        private static CMSAPIAuthorizationHelper CMSAPIAuthorizationHelper
        {
            get
            {
                // The helper is created once and shared by every request to this page, so it keeps
                // the admin credentials and whatever state Initialize sets up. The null check is
                // not locked, so two first requests can each build and initialize one, and the
                // last assignment wins.
                if (_cmsAPIAuthorizationHelper == null)
                {
                    var (email, password) = ApiAuthorizationHelper.GetAdminUserCredentials();
                    _cmsAPIAuthorizationHelper = new CMSAPIAuthorizationHelper(email, password);
                    _cmsAPIAuthorizationHelper.Initialize();
                }
                
                return _cmsAPIAuthorizationHelper;
            }
        }

        /// <summary>
        /// Gets or sets whether lockout is enabled.
        /// </summary>
        public bool LockoutEnabled
		{
			get { return chkLockoutEnabled.Checked; }
			set { chkLockoutEnabled.Checked = value; }
		}

        /// <summary>
        /// Gets the lockout end date.
        /// </summary>
        public string LockoutEnd
		{
			get { return txtLockoutEnd.Text; }
		}

		/// <summary>
		/// Gets or sets the user email address
		/// </summary>
		public string UserEmail
		{
			get { return txtUserEmail.Text; }
			set { txtUserEmail.Text = value; }
		}

		/// <summary>
		/// Gets or sets the username
		/// </summary>
		public string UserName
		{
			get { return txtUserName.Text; }
			set { txtUserName.Text = value; }
		}

		/// <summary>
		/// Gets the user password.  This property should only be used for a new CMS API Authentication account.
		/// </summary>
		public string UserPassword
		{
			get { return txtPassword.Text; }
		}

		/// <summary>
		/// Gets the help URL
		/// </summary>
		public override string HelpUrl
		{
			get { return Resources.Help.HelpUrlAPIAccounts; }
		}

		/// <summary>
		/// Gets text displayed in the title bar
		/// </summary>
		public override string TitleBarText
		{
			get { return Resources.TitleBar.APIAccountsText; }
		}


		/// <summary>
		/// Gets the splitter that the content grid is a part of
		/// </summary>
		public override RadSplitter ContentSplitter
		{
			get { return AccountsSplitter; }
		}

		/// <summary>
		/// Gets the pane that the content grid is a part of
		/// </summary>
		public override RadPane ContentGridPane
		{
			get { return AccountsGridPane; }
		}

		/// <summary>
		/// Gets the content grid associated with this control
		/// </summary>
		public override CMSGrid ContentGrid
		{
			get { return AccountsGrid; }
		}

		/// <summary>
		/// Gets the splitbar between the grid and form
		/// </summary>
		public override RadSplitBar ContentSplitBar
		{
			get { return AccountsSplitBar; }
		}

		/// <summary>
		/// Gets the panel containing the tab strip and form page views
		/// </summary>
		public override Panel ContentFormPanel
		{
			get { return AccountsFormPanel; }
		}

		/// <summary>
		/// Gets the pane containing the content form
		/// </summary>
		public override RadPane ContentFormPane
		{
			get { return AccountsFormPane; }
		}

		/// <summary>
		/// Gets the multipage associated with the form pageviews
		/// </summary>
		public override CMSMultiPage ContentMultiPage
		{
			get { return AccountsMultiPage; }
		}

		/// <summary>
		/// Gets the tab strip that drives the form page views
		/// </summary>
		public override CMSTabStrip ContentTabStrip
		{
			get { return AccountsTabStrip; }
		}

		/// <summary>
		/// Gets the toolbar associated with this control
		/// </summary>
		public override ToolbarControl ContentToolbar
		{
			get { return AccountsToolbar; }
		}


		/// <summary>
		/// Loads data from the database and populates the form controls
		/// </summary>
		/// <param name="userName">The name of the API user account to load</param>
		private void LoadUserData(string userName)
		{
			// An empty or whitespace name puts the form in add mode: the password and confirm rows
			// are shown, and the change-password and lockout rows are hidden.
			if (string.IsNullOrWhiteSpace(userName))
			{
				UserName = txtUserEmail.Text = txtLockoutEnd.Text = string.Empty;
				chkLockoutEnabled.Checked = false;
				trPassword.Visible = true;
				trPasswordConfirm.Visible = true;
				trChangePassword.Visible = false;
				trLockoutEnabled.Visible = trLockoutEnd.Visible = false;
				trAccountLocked.Visible = false;
				_userIsLockedOut = false;
				return;
			}

			using (var settings = new BusinessProcess.Settings())
			{
				var user = settings.GetApiAuthorizationDomain().GetUserByName(userName);

				// Only a non-blank email is copied in. A blank one clears the box.
				if (user.Email.IsNotNullOrWhiteSpace())
				{
					txtUserEmail.Text = user.Email;
				}
				else
				{
					txtUserEmail.Text = string.Empty;
				}

				UserName = user.UserName;
				LockoutEnabled = user.LockoutEnabled;
				// The password can be set only when an account is created. After that it is
				// changed through the change-password window, so the entry rows are hidden for an
				// existing account.
				trPassword.Visible = trPasswordConfirm.Visible = false;
				trChangePassword.Visible = true;
				// This field is read again in OnPreRender to decide whether the Unlock button is
				// shown.
				_userIsLockedOut = user.IsLockedOut;
				trAccountLocked.Visible = _userIsLockedOut;
				if (_userIsLockedOut)
				{
					trLockoutEnabled.Visible = trLockoutEnd.Visible = true;
					// This reads LockoutEnd.Value without a null check, so it assumes a locked-out
					// user always has a lockout end. It is shown in the server's local time.
					txtLockoutEnd.Text = user.LockoutEnd.Value.ToLocalTime().ToString("dd-MMM-yyyy HH:mm");
				}
				else
				{
					trLockoutEnabled.Visible = trLockoutEnd.Visible = false;
					txtLockoutEnd.Text = string.Empty;
				}

				// The name is URL-encoded and then JS-escaped because it is placed inside a
				// single-quoted script string. The change-password window decodes it with
				// Server.UrlDecode.
				ChangePasswordBtn.OnClientClick = string.Format("OpenCMSWindow('System/Security/APIChangePasswordWindow.aspx?{0}={1}&{2}={3}'); return false;", APIChangePasswordWindow.RecordID_QueryStringKey, WebCommon.EncodeJsString(Server.UrlEncode(userName)), "parentcontent", ContentUrl.APIAccounts.ToString());
			}
		}

		/// <summary>
		/// Sets the validator error property and backgroundcolor style for the form a control with a generic error message
		/// </summary>
		/// <param name="validator">The validator to set the error on.  If this is null, the validGeneralError will be used.</param>
		/// <param name="error">The error message to set</param>
		private void SetValidatorError(IValidator validator, string error)
		{
			// A null validator falls back to the general page-level validator, so the error is
			// never lost. That validator is not null, so the recursion stops after one level.
			if (validator == null)
			{
				SetValidatorError(validGeneralError, error);
				return;
			}
			validator.IsValid = false;
			validator.ErrorMessage = error;
		}

		/// <summary>
		/// Performs logic when the grid is data bound
		/// </summary>
		protected void AccountsGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (!(e.Item is GridDataItem))
				return;

			var image = (Image)e.Item.FindControl("icon");
			if (image == null)
				return;

			CMSGrid.ConfigureRowIconImage(image, Resources.Grid.APIAccountsImgUrl);
		}


		/// <summary>
		/// Performs logic when the SQL Data Source on the grid is selecting
		/// </summary>
		protected void AccountsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The grid query lists only accounts under this role name. A different value would
			// list a different set of accounts.
			e.Command.Parameters["@DefaultRoleName"].Value = "Velrarix";
		}


		/// <summary>
		/// Performs logic when the grid's row selection changes
		/// </summary>
		protected override void GridRowSelectionChanged()
		{
			// Apply acts on one record, while Delete can act on several. The form is loaded only
			// when exactly one row is selected, so with several rows selected it keeps its earlier
			// contents.
			ApplyButton.Enabled = SelectedGridRowCount == 1;
			DeleteButton.Enabled = SelectedGridRowCount > 0;

			if (SelectedGridRowCount == 1)
			{
				LoadUserData(ContentGrid.FirstSelectedRecordName);
			}

			if (SelectedGridRowCount > 0)
			{
				DeleteButton.AddDeleteConfirmation(CMSRecordType.APIAccount.GetString(), SelectedGridRowCount);
			}
		}

		/// <summary>
		/// Performs logic when switching into add mode
		/// </summary>
		protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add();

			LoadUserData(string.Empty);
		}

		/// <summary>
		/// Performs logic when the server control is initialized
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			// The text box limits are taken from the data model column lengths, so the form cannot
			// accept values longer than the database stores.
			ChangePasswordBtn.GetDefaultAccessListMethod = new GetAccessControlListDelegate(DomainContentHelper.GetAccessList);

			txtUserEmail.MaxLength = DataModelProperty.GetMaxLength(typeof(CmsapiUsers), "Email");
			txtUserName.MaxLength = DataModelProperty.GetMaxLength(typeof(CmsapiUsers), "UserName");

			base.OnInit(e);
			// Exporting needs full access, which is stricter than the page's other actions.
			ExportButton.MinimumRequiredWritePermission = eWritePermission.FullAccess;
			ExportButton.GetDefaultAccessListMethod = new GetAccessControlListDelegate(() =>
			{
				return CMSAccessControl.GetAccessForDownload(DownloadType.APIAccountSecurityExport);
			});
			
			ConfigureExportButton();
		}


		/// <summary>
		/// Performs logic when the server control is loaded
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			//Sets the validator regular expression in the load to avoid errors with css property settings when the load doesn't fire on the first pass
			validUserEmailRegex.ValidationExpression = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
			// The name may contain only letters, digits, '@', '_' and '.'. For example,
			// "api.user@x" passes and "api user" fails.
			validUserNameRegex.ValidationExpression = "^[A-Za-z0-9@_\\.]+$";

			validPassword.ErrorMessage = Constants.InvalidCMSApiUserPasswordMessage;

			base.OnLoad(e);
		}

		/// <summary>
		/// Performs logic before the control is rendered
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			if (CurrentMode == ContentControl.ContentState.Add)
			{
				ContentToolbar.SetVisibleComponents(OKButton, CancelButton, ToolbarSeparator1, ExportButton);
			}
			else
			{
				// Passing null for a component hides it, so the separator and Unlock button are
				// shown only for a locked-out account.
				ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, ToolbarSeparator1, ExportButton, _userIsLockedOut ? ToolbarSeparator2 : null, _userIsLockedOut ? UnlockButton : null);
			}

			WebCommon.RegisterClientScriptInclude(PasswordValidation_ScriptIncludeKey, "~/Scripts/PasswordValidation.js");

			base.OnPreRender(e);
		}


		/// <summary>
		/// Performs logic when the apply button is clicked.  This button visible when user is editing a user account.
		/// </summary>
		protected void ApplyButton_Click(object sender, EventArgs e)
		{
			if (!Page.IsValid)
				return;

			var RecordID = ContentGrid.FirstSelectedRecordID;
			var recordName = ContentGrid.FirstSelectedRecordName;
			var successfulDetailsText = string.Format(GetLocalResourceObject(UpdateUserSuccessfulDetailsTextResourceKey).ToString(), recordName);

			using (var settings = new BusinessProcess.Settings())
			{
				var apiAuthorizationDomain = settings.GetApiAuthorizationDomain();

				// Stays false when the call throws, so the audit entry in finally records a
				// failure.
				var updated = false;
				try
				{
					// The update counts as done only if at least one row was affected. A zero
					// count is recorded as unsuccessful, yet the text still uses the success
					// wording.
					updated = apiAuthorizationDomain.UpdateUserDetails(RecordID, UserName, UserEmail) > 0;
				}
				catch (Common.Exceptions.VelrarixException exception)
				{
					successfulDetailsText = string.Format(GetLocalResourceObject(UpdateUserUnsuccessfulDetailsTextResourceKey).ToString(), recordName, exception.Message);
					WebCommon.ShowAlertDialog(exception.Message, true);
				}
				finally
				{
					SGAudit.AuditLogHelper.AuditCMSAPIUpdateUserDetails(WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), updated, successfulDetailsText, SBAudit.AuditLog.iCMSManager);
				}

				if (updated)
				{
					// Reselecting the row reloads the form from the stored data after a save.
					ContentGrid.SelectRow(RecordID);
				}
			}
		}


		/// <summary>
		/// Performs logic when the cancel button is clicked.  This button is visible when the user is adding or editing a user account.
		/// </summary>
		protected void CancelButton_Click(object sender, EventArgs e)
		{
			ChangeMode(ContentState.Empty);
		}


		/// <summary>
		/// Performs logic when the delete button is clicked.  This button is visible when one or more user accounts are checked.
		/// </summary>
		protected void DeleteButton_Click(object sender, EventArgs e)
		{
			// Each account is deleted and audited on its own, so one failure does not stop the
			// rest. The mode is reset only after all have been tried.
			foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
			{
				var deleted = false;

				var username = rowData.GetValue("UserName").ToString();
				var recordName = username;
				var successfulDetailsText = string.Format(GetLocalResourceObject(DeleteUserSuccessfulDetailsTextResourceKey).ToString(), recordName);
				try
				{
					deleted = CMSAPIAuthorizationHelper.DeleteUser(username);
				}
				catch (Common.Exceptions.VelrarixException exception)
				{
					successfulDetailsText = string.Format(GetLocalResourceObject(DeleteUserUnsuccessfulDetailsTextResourceKey).ToString(), recordName, exception.Message);
					WebCommon.ShowAlertDialog(exception.Message, true);
				}
				finally
				{
					SGAudit.AuditLogHelper.AuditCMSAPIDeleteUser(WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), deleted, successfulDetailsText, SBAudit.AuditLog.iCMSManager);
				}
			}


			ChangeMode(ContentState.Empty);
		}

		/// <summary>
		/// Configures the OnClientClick property of the ExportButton
		/// </summary>
		protected void ConfigureExportButton()
		{
			ExportButton.OnClientClick = string.Format("OpenCMSExportWindow('ExportWindow.aspx?{0}={1}&{2}={3}'); return false;", "DownloadType", DownloadType.APIAccountSecurityExport.ToString(), "parentcontent", ContentUrl.APIAccounts.ToString());
		}

		/// <summary>
		/// Performs logic when the new button is clicked.  This button is visible when looking at empty form or viewing a row item.
		/// </summary>
		protected void NewButton_Click(object sender, EventArgs e)
		{
			ChangeMode(ContentState.Add);
		}


		/// <summary>
		/// Performs logic when the add button is clicked.  This button is visible when the user is adding a user account.
		/// </summary>
		protected void OKButton_Click(object sender, EventArgs e)
		{
			if (!Page.IsValid)
				return;

			var result = false;

			var userName = UserName;
			var successfulDetailsText = string.Format(GetLocalResourceObject(CreateUserSuccessfulDetailsTextResourceKey).ToString(), userName);

			try
			{
				var (createdUser, errorCode) = CMSAPIAuthorizationHelper.RegisterUser(UserName, UserPassword, UserEmail);
				result = createdUser;

				if (!result)
				{
					// An error code containing the invalid-password marker gets its own message.
					// Any other failure is reported with the generic unknown-error text.
					if (errorCode.Contains(NewPasswordIsInvalidErrorCode))
					{
						successfulDetailsText = string.Format(GetLocalResourceObject(CreateUserUnsuccessfulDetailsTextResourceKey).ToString(), userName, NewPasswordIsInvalidErrorCode);
						WebCommon.ShowAlertDialog(GetLocalResourceObject(NewPasswordIsInvalidTextResourceKey).ToString(), true);
					}
					else
					{
						var errorMessage = GetLocalResourceObject(CreateUserUnsuccessfulUnknownErrorMessageResourceKey).ToString();
						successfulDetailsText = string.Format(GetLocalResourceObject(CreateUserUnsuccessfulDetailsTextResourceKey).ToString(), userName, errorMessage);
						WebCommon.ShowAlertDialog(string.Format(GetLocalResourceObject(CreateUserUnsuccessfulDetailsTextResourceKey).ToString(), userName, errorMessage), true);
					}
				}
				else
				{
					// The form leaves add mode only when the account was created, so on failure
					// the entered values stay for correction.
					ChangeMode(ContentState.Empty);
				}
			}
			catch (Common.Exceptions.VelrarixException exception)
			{
				successfulDetailsText = string.Format(GetLocalResourceObject(CreateUserUnsuccessfulDetailsTextResourceKey).ToString(), userName, exception.Message);
				// Here the exception text is HTML-encoded before it is shown, unlike the other
				// handlers.
				WebCommon.ShowAlertDialog(HttpUtility.HtmlEncode(exception.Message), true);
			}
			finally
			{
				SGAudit.AuditLogHelper.AuditCMSAPIRegisterUser(WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), result, successfulDetailsText, SBAudit.AuditLog.iCMSManager);
			}
		}

		/// <summary>
		/// Performs logic when the unlock button is clicked.  This button is visible when the user is viewing a user account that is locked out.
		/// </summary>
		protected void UnlockButton_Click(object sender, EventArgs e)
		{
			var unlocked = false;

			var userName = UserName;
			var successfulDetailsText = string.Format(GetLocalResourceObject(UnlockUserSuccessfulDetailsTextResourceKey).ToString(), userName);

			try
			{
				// This unlocks the name in the form text box, not the grid's selected record name.
				unlocked = CMSAPIAuthorizationHelper.UnlockUser(UserName);
			}
			catch (Common.Exceptions.VelrarixException exception)
			{
				successfulDetailsText = string.Format(GetLocalResourceObject(UnlockUserUnsuccessfulDetailsTextResourceKey).ToString(), userName, exception.Message);
				WebCommon.ShowAlertDialog(exception.Message, true);
			}
			finally
			{
				SGAudit.AuditLogHelper.AuditCMSAPIUnlockUser(WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), unlocked, successfulDetailsText, SBAudit.AuditLog.iCMSManager);
			}

			ChangeMode(ContentState.Empty);
		}
	}
}
