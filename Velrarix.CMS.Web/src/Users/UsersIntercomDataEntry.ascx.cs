/*
 * Provides the intercom section of a user edit form: logon id and PIN, dial number, domain, talk
 * latching, tone level and per-device settings. The host calls SetUser to fill the fields and
 * choose which rows show, based on whether the user is a template and already has intercom
 * credentials. The user id, row versions and seated device id live in ViewState, so they survive
 * postbacks and reach the hoot list query. Page_Load sets input limits and validator patterns on
 * each request. Page_PreRender wires client scripts and the buttons that open the password window,
 * for rows that are visible.
 */
using System;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using ChangePasswordWindow = Velrarix.CMS.Web.Controls.ChangePasswordWindow;


namespace Velrarix.CMS.Web.Users
{
	public partial class UsersIntercomDataEntry : System.Web.UI.UserControl
	{
		private const string IntercomUserRowVersion_ViewStateKey = "IntercomUserRowVersion";
		private const string UserId_ViewStateKey = "UserId";
		private const string UserDeviceRowVersion_ViewStateKey = "UserDeviceRowVersion";
		private const string SeatedDeviceId_ViewStateKey = "SeatedDeviceId";
		private const string RequiredIntercomPinField_ScriptBlockKey = "RequiredIntercomPinField";
		

		#region Methods


		private WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;


		private GetStringDelegate GetUserName;


		#endregion Methods


		#region Properties


		public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod
		{
			set { GetContentPaneAjaxTarget = value; }
		}

		/// <summary>
		/// Both buttons use the same access list.
		/// </summary>
		public GetAccessControlListDelegate GetContentAccessListMethod
		{
			set
			{
				btnChangePin.GetDefaultAccessListMethod = value;
				btnSetAuthenticationPassword.GetDefaultAccessListMethod = value;
			}
		}

		public GetStringDelegate GetUserNameMethod
		{
			set { GetUserName = value; }
		}


		/// <summary>
		/// Setting an empty string removes the key rather than storing it, and the getter maps a
		/// missing key back to empty, so the round trip keeps its value.
		/// </summary>
		public string IntercomUserRowVersion
		{
			get
			{
				return ViewState[IntercomUserRowVersion_ViewStateKey] == null ? string.Empty : ViewState[IntercomUserRowVersion_ViewStateKey].ToString();
			}
			set
			{
				if (value == string.Empty)
				{
					ViewState.Remove(IntercomUserRowVersion_ViewStateKey);
					return;
				}

				ViewState[IntercomUserRowVersion_ViewStateKey] = value;
			}
		}


		public int SeatedDeviceId
		{
			get
			{
                if (ViewState[SeatedDeviceId_ViewStateKey] != null)
					return (int)ViewState[SeatedDeviceId_ViewStateKey];
				return -1;
			}
			set
			{
				ViewState[SeatedDeviceId_ViewStateKey] = value;
			}
		}

		/// <summary>
		/// Setting -1 removes the key, and the getter returns -1 for a missing key, so "no user" is
		/// never stored explicitly.
		/// </summary>
		public int UserId
		{
			get
			{
				if (ViewState[UserId_ViewStateKey] != null)
					return (int)ViewState[UserId_ViewStateKey];
				return -1;
			}
			set
			{
				if (value == -1)
				{
					ViewState.Remove(UserId_ViewStateKey);
					return;
				}

				ViewState[UserId_ViewStateKey] = value;
			}
		}


		public string UserDeviceRowVersion
		{
            get { return ViewState[UserDeviceRowVersion_ViewStateKey] == null ? string.Empty : ViewState[UserDeviceRowVersion_ViewStateKey].ToString(); }
			set { ViewState[UserDeviceRowVersion_ViewStateKey] = value; }
		}


		public string LogonId
		{
			get { return txtLogonId.Text; }
			set { txtLogonId.Text = value; }
		}


		/// <summary>
		/// Returns empty unless the PIN row is visible and a logon id was entered. An existing user
		/// who already has credentials therefore always yields an empty PIN, because that row is
		/// hidden.
		/// </summary>
		public string LogonPin
		{
			get
			{
                return (trLogonPin.Visible && LogonId.Length > 0) == true ? txtLogonPin.Text : string.Empty;
			}
		}


		public string DialNumber
		{
			get { return txtDialNumber.Text; }
			set { txtDialNumber.Text = value; }
		}


		public int? Domain
		{
			get { return ddlDomain.SelectedValueAsNullableInt32; }
			set { ddlDomain.SelectedValueAsNullableInt32 = value; }
		}


		public bool TalkLatched
		{
			get { return ddlTalkLatched.SelectedValueAsBoolean; }
			set { ddlTalkLatched.SelectedValue = value.ToString(); }
		}


		public int P2PAnnouncementToneLevel
		{
			get { return ddlP2PAnnouncementToneLevel.SelectedValueAsInt32; }
			set { ddlP2PAnnouncementToneLevel.SelectedValue = value.ToString(); }
		}


		public bool AcousticShockProtection
		{
			get { return chkAcousticShockProtection.Checked; }
			set { chkAcousticShockProtection.Checked = value; }
		}
		
		
		private string AuthenticationName
		{
			set { txtAuthenticationName.Text = value; }
		}


		#endregion Properties

		
		#region Public Methods
		

		public void SetUser(User user, bool isTemplate, int? domainId)
		{
			// The domain list is bound first, so the domain value assigned below can be found
			// among its items.
			ddlDomain.DataBind();

			if (user != null)
			{
				UserId = user.Id;
				IntercomUserRowVersion = user.IntercomUserRowVersion;

				LogonId = user.IntercomLogonId;
				DialNumber = user.DialNumber;
				Domain = user.DomainId;
				TalkLatched = user.TalkLatched;
				AuthenticationName = user.DialNumber;

				trLogonId.Visible = !isTemplate;
				// A user with credentials gets the Change PIN button instead of the PIN entry and
				// confirm rows. A user without credentials gets the reverse. Templates get none of
				// them.
				trChangePin.Visible = !isTemplate && user.HasIntercomLogonCredentials;
				trLogonPin.Visible = !isTemplate && !user.HasIntercomLogonCredentials;
				trLoginPinConfirm.Visible = !isTemplate && !user.HasIntercomLogonCredentials;
				ContentSplRow1.Visible = !isTemplate;
				trDialNumber.Visible = !isTemplate;
				trAuthenticationName.Visible = !isTemplate;
				trSetAuthenticationPassword.Visible = !isTemplate;
			}
			else
			{
				UserId = -1;
				IntercomUserRowVersion = string.Empty;

				LogonId = string.Empty;
				txtLogonPin.Text = txtLogonPinConfirm.Text = string.Empty;
				DialNumber = string.Empty;
				Domain = domainId;
				// A new user starts with the default value declared on User.TalkLatched.
				TalkLatched = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), "TalkLatched"));

				trLogonId.Visible = !isTemplate;
				trChangePin.Visible = false;
				trLogonPin.Visible = !isTemplate;
				trLoginPinConfirm.Visible = !isTemplate;
				ContentSplRow1.Visible = !isTemplate;
				trDialNumber.Visible = !isTemplate;
				trAuthenticationName.Visible = false;
				trSetAuthenticationPassword.Visible = false;
			}


			SetIntercomPreferences(user);
		}


		#endregion Public Methods


		#region IntercomUserPreferences

		private void SetIntercomPreferences(User user)
        {
			// The device fieldset stays hidden unless a user is seated at an ID704 or SE708
			// deskstation.
			fsDeviceSettings.Visible = false;

            if (user == null)
                return;

			// Both values are reset before the type check, so a user at any other device leaves
			// them empty and -1.
			UserDeviceRowVersion = string.Empty;
			SeatedDeviceId = -1;

            if (user.SeatedDeskstationDevice is ID704 || user.SeatedDeskstationDevice is SE708)
            {
                fsDeviceSettings.Visible = true;
                trAcousticShockProtection.Visible = true;

                IntercomUserDeviceSettings settings = user.IntercomUserDeviceSettings;
                UserDeviceRowVersion = settings.RowVersion;
                SeatedDeviceId = settings.DeviceId;
                AcousticShockProtection = settings.AcousticShockProtection;
            }
        }

		#endregion

		#region Validation

		public void SetLogonError(string message)
        {
            validLoginId.IsValid = false;
            validLoginId.ErrorMessage = message;
        }

        public void SetDialNumberError(string message)
		{
            validDialNumberError.IsValid = false;
            validDialNumberError.ErrorMessage = message;
		}
        #endregion Validation

		#region Private Methods
       
        private void PopulateP2PAnnouncementToneLevelList()
        {
            // This runs on every load, and the check stops the list from gaining a second copy of
            // the items once it is filled.
            if (ddlP2PAnnouncementToneLevel.Items.Count != 0)
				return;
            
            // Adds levels 1 to 9; the bound 10 is excluded.
            for (int i = 1; i < 10; i++)
				ddlP2PAnnouncementToneLevel.AddItem(i.ToString(), i.ToString());
        }

        #endregion Private Methods


        #region Event Handlers

		
		protected void Page_Load(object sender, EventArgs e)
		{
            PopulateP2PAnnouncementToneLevelList();

			txtLogonId.MaxLength = DataColumnAttribute.GetLength(typeof(User), "IntercomLogonId");
			// 16 matches the upper bound of the PIN pattern below.
			txtLogonPin.MaxLength = 16;
			txtLogonPinConfirm.MaxLength = 16;
			txtDialNumber.MaxLength = DataColumnAttribute.GetLength(typeof(User), "DialNumber");

			// Allows 4 to 16 word characters, so "abc" fails and "abcd_1" passes.
			validRegexLogonId.ValidationExpression = "^\\w{4,16}$";
            validRegexLogonId.ErrorMessage = Constants.InvalidIntercomLogonId;
			validRegexPin.ValidationExpression = "^\\w{4,16}$";
            validRegexPin.ErrorMessage = Constants.InvalidIntercomLogonPin;
            validRequiredLogonPin.ErrorMessage = Constants.InvalidIntercomLogonPin;
			// Allows an optional leading plus and 1 to 15 digits, so "+441234" passes and "12-34"
			// fails.
			validRegexDialNumber.ValidationExpression = "^[+]?\\d{1,15}$";
            validRegexDialNumber.ErrorMessage = Constants.InvalidDialNumber;
		}


		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(ddlDomain, urlDomain, LoadingPanelType.None);
			// The script gets the client ids of the logon id box, the PIN box and the two PIN
			// rows, so it can act on them in the browser.
			WebCommon.RegisterClientScriptBlockFormat(RequiredIntercomPinField_ScriptBlockKey, "~/Scripts/RequiredIntercomPinField.js", txtLogonId.ClientID, txtLogonPin.ClientID, trLogonPin.ClientID, trLoginPinConfirm.ClientID);

            if (trChangePin.Visible)
			{
                // Builds a click handler that opens the password window for the user's intercom
                // PIN, passing the logon id as the record name and UserId as the record id. The id
                // is JS-encoded because it sits inside a single-quoted JavaScript string.
                // Returning false stops the button from posting back.
                string script = string.Format
				                (
					                "OpenCMSWindow('{0}?{1}={2}&{3}={4}&{5}={6}&{7}={8}'); return false;",
					                "Controls/ChangePasswordWindow.aspx", // 0
					                "WindowType",  // 1
                                    ChangePasswordWindow.WindowType.IntercomPIN, // 2
					                "RecordName",  // 3
					                WebCommon.EncodeJsString(LogonId), // 4
					                "RecordId",  // 5
                                    UserId, // 6
                                    "parentcontent", // 7
                                    ContentUrl.Users
								);

				 btnChangePin.OnClientClick = script;
			}

			if (trSetAuthenticationPassword.Visible)
			{
				// Same window, but for the authentication password, with the dial number as the
				// record name.
				string	script = string.Format
				                 (
					                 "OpenCMSWindow('{0}?{1}={2}&{3}={4}&{5}={6}&{7}={8}'); return false;",
					                 "Controls/ChangePasswordWindow.aspx", // 0
					                 "WindowType", // 1
					                 ChangePasswordWindow.WindowType.IntercomAuthentication, // 2                    
					                 "RecordName", // 3
					                 WebCommon.EncodeJsString(DialNumber), // 4
					                 "RecordId", // 5
					                 UserId, // 6 
                                     "parentcontent", // 7
                                     ContentUrl.Users
				                 );

				btnSetAuthenticationPassword.OnClientClick = script;
			}
		}


		protected void HootList_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
		{
			// Passes -1 when no user is set.
			e.Command.Parameters["@userId"].Value = UserId;
		}


		#endregion Event Handlers
	}
}
