/*
 * Edits a user's logon id and PIN plus handset, headset and desk-device audio preferences.
 * Page_Load fills the dropdowns only when they are empty, and sets validator ranges and text-box
 * lengths. SetUser loads a User, or defaults when the user is null, into the controls. It also
 * stores the user id, seated device id and row versions in ViewState, and chooses which rows show
 * from the template flag, the existing logon id and the seated device type. Callers read the
 * edited values back through the public properties. Page_PreRender then registers the PIN-field
 * script and builds the Change PIN button's client click from the state SetUser left.
 */
using System;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using ChangePasswordWindow = Velrarix.CMS.Web.Controls.ChangePasswordWindow;

namespace Velrarix.CMS.Web.Users
{
    public partial class UsersISeriesDataEntry : UserControl
    {
        /// <summary>
        /// These ViewState keys are the only way the row versions and ids survive between
        /// postbacks. SetUser writes them and the properties below read them.
        /// </summary>
        const string iSeriesRowVersion_ViewStateKey = "iSeriesUserRowVersion";
        const string UserDeviceRowVersion_ViewStateKey = "UserDeviceRowVersion";
        const string UserId_ViewStateKey = "UserId";
        const string SeatedDeviceId_ViewStateKey = "SeatedDeviceId";
        const string RequiredLogonPINField_ScriptBlockKey = "RequiredLogonPINField";

        private WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;

        public string LoginId
        {
            get
            {
                return txtLogonId.Text;
            }
            set
            {
                txtLogonId.Text = value;
            }
        }

        public string LoginPin
        {
            get
            {
                // Returns the PIN only while the PIN entry row is shown and a logon id has been
                // typed; otherwise it returns an empty string. SetUser hides that row for users
                // who already have a logon id, so for them the PIN is changed through the Change
                // PIN window instead.
                if (LoginPinRow.Visible && LoginId.Length > 0)
                {
                    return txtLogonPIN.Text;
                }

                return String.Empty;
            }
            set
            {
                txtLogonPIN.Text = value;
            }
        }

        private String LoginPinConfirm
        {
            get
            {
                return txtLogonPINConfirm.Text;
            }
            set
            {
                txtLogonPINConfirm.Text = value;
            }
        }

        public eCallWaitingAlertMode CallWaitingAlertMode
        {
            get
            {
                // Reads the selected value as an integer and casts it to the enum. The setter
                // selects the item whose value matches EnumHelper.ConvertToString of the enum.
                return (eCallWaitingAlertMode)ddlCallWaiting.SelectedValueAsInt32;
            }
            set
            {
                ddlCallWaiting.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public HandsetMode OnOffSwitchHSPreference
        {
            get
            {
                return (HandsetMode)ddlHSPrefSwitch.SelectedValueAsInt32;
            }
            set
            {
                ddlHSPrefSwitch.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public HandsetMode PushButtonHSPreference
        {
            get
            {
                return (HandsetMode)ddlHSPrefPushButton.SelectedValueAsInt32;
            }
            set
            {
                ddlHSPrefPushButton.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public HandsetMode CBMicrophoneHSPreference
        {
            get
            {
                return (HandsetMode)ddlHSPrefCBMic.SelectedValueAsInt32;
            }
            set
            {
                ddlHSPrefCBMic.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public HandsetMode HeadsetPreference
        {
            get
            {
                return (HandsetMode)ddlPrefHeadset.SelectedValueAsInt32;
            }
            set
            {
                ddlPrefHeadset.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }
        public int MicAttenuation
        {
            get
            {
                // Parsed straight from the text box, so empty or non-numeric text throws
                // FormatException. Page_Load sets the required and range validators for this box
                // to 0–30.
                return int.Parse(txtMicAttenuation.Text);
            }
            set
            {
                txtMicAttenuation.Text = value.ToString();
            }
        }
        public int SpeakerAttenuation
        {
            get
            {
                return int.Parse(txtSpkrAttenuation.Text);
            }
            set
            {
                txtSpkrAttenuation.Text = value.ToString();
            }
        }
        public int MicSquelch
        {
            get
            {
                return int.Parse(txtMicSquelch.Text);
            }
            set
            {
                txtMicSquelch.Text = value.ToString();
            }
        }
        public bool VoiceSwitching
        {
            get
            {
                return chkVoiceSwitching.Checked;
            }
            set
            {
                chkVoiceSwitching.Checked = value;
            }
        }
        public int HandsetMicAttenuation
        {
            get
            {
                return int.Parse(txtHandsetMicAttenuation.Text);
            }
            set
            {
                txtHandsetMicAttenuation.Text = value.ToString();
            }
        }
        public string iSeriesUserRowVersion
        {
            get
            {
                // Before SetUser has stored a row version, this returns an empty string.
                if (this.ViewState[iSeriesRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.ViewState[iSeriesRowVersion_ViewStateKey].ToString();
                }
            }
            set
            {
                this.ViewState[iSeriesRowVersion_ViewStateKey] = value;
            }
        }

        public string UserDeviceRowVersion
        {
            get
            {
                if (this.ViewState[UserDeviceRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.ViewState[UserDeviceRowVersion_ViewStateKey].ToString();
                }
            }
            set
            {
                this.ViewState[UserDeviceRowVersion_ViewStateKey] = value;
            }
        }

        private int UserId
        {
            get
            {
                // Returns -1 until SetUser stores a value; SetUser also sets -1 explicitly for a
                // null user. Page_PreRender passes this value as RecordId to the Change PIN
                // window.
                if (this.ViewState[UserId_ViewStateKey] == null)
                {
                    return -1;
                }
                else
                {
                    return (int)this.ViewState[UserId_ViewStateKey];
                }
            }
            set
            {
                this.ViewState[UserId_ViewStateKey] = value;
            }
        }

        public int SeatedDeviceId
        {
            get
            {
                // Returns -1 when nothing has been stored. SetUser stores 0 for a loaded user
                // without a seated device, and otherwise the preferences' DeskstationDeviceID.
                if (this.ViewState[SeatedDeviceId_ViewStateKey] == null)
                {
                    return -1;
                }
                else
                {
                    return (int)this.ViewState[SeatedDeviceId_ViewStateKey];
                }
            }
            set
            {
                this.ViewState[SeatedDeviceId_ViewStateKey] = value;
            }
        }

        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            // Write-only; the access-list delegate is passed straight on to ChangePINBtn.
            set
            {
                ChangePINBtn.GetDefaultAccessListMethod = value;
            }
        }

        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod
        {
            set 
            {
                GetContentPaneAjaxTarget = value; 
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Called on every load. Each Fill method adds items only when the list is empty, so
            // postbacks do not duplicate entries.
            FillCallWaiting();
            FillHSPref();
            FillHSPushButton();
            FillCBMicrophone();
            FillHeadsetPref();
            
            // Setup validation messages and min/max values
            validRangeMicAttenuation.MinimumValue = 0.ToString();
            validRangeMicAttenuation.MaximumValue = 30.ToString();
            validRangeMicAttenuation.ErrorMessage = BusinessModel.UserDevicePreferences.UserDeviceSettings.InvalidMicrophoneAttenuationMessage;
            validRequiredMicAttenuation.ErrorMessage = BusinessModel.UserDevicePreferences.UserDeviceSettings.InvalidMicrophoneAttenuationMessage;
            validRangeSpkrAttenuation.MinimumValue = 0.ToString();
            validRangeSpkrAttenuation.MaximumValue = 30.ToString();
            validRangeSpkrAttenuation.ErrorMessage = BusinessModel.UserDevicePreferences.UserDeviceSettings.InvalidSpeakerAttenuationMessage;
            validRequiredSpkrAttenuation.ErrorMessage = BusinessModel.UserDevicePreferences.UserDeviceSettings.InvalidSpeakerAttenuationMessage;
            validRangeMicSquelch.MinimumValue = 0.ToString();
            validRangeMicSquelch.MaximumValue = 20.ToString();
            validRangeMicSquelch.ErrorMessage = BusinessModel.UserDevicePreferences.UserDeviceSettings.InvalidMicrophoneSquelchMessage;
            validRequiredMicSquelch.ErrorMessage = BusinessModel.UserDevicePreferences.UserDeviceSettings.InvalidMicrophoneSquelchMessage;
            validRangeHandsetMicAttenuation.MinimumValue = 0.ToString();
            validRangeHandsetMicAttenuation.MaximumValue = 30.ToString();
            validRangeHandsetMicAttenuation.ErrorMessage = BusinessModel.UserDevicePreferences.UserDeviceSettings.InvalidHandsetMicAttenuationMessage;
            validRequiredHandsetMicAttenuation.ErrorMessage = BusinessModel.UserDevicePreferences.UserDeviceSettings.InvalidHandsetMicAttenuationMessage;

            // Maximum lengths come from the User column metadata. The confirm box uses the
            // LogonPin length so it can hold the same PIN.
            txtLogonId.MaxLength = DataColumnAttribute.GetLength(typeof(User), "LogonId");
            txtLogonPIN.MaxLength = DataColumnAttribute.GetLength(typeof(User), "LogonPin");
            txtLogonPINConfirm.MaxLength = DataColumnAttribute.GetLength(typeof(User), "LogonPin");
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Passes the client ids of the logon id box, the PIN box and both PIN rows into the
            // script file, so the script can reach those elements on the client.
            WebCommon.RegisterClientScriptBlockFormat(RequiredLogonPINField_ScriptBlockKey,
                "~/Scripts/RequiredLogonPINField.js",
                txtLogonId.ClientID,
                txtLogonPIN.ClientID,
                LoginPinRow.ClientID,
                LoginPinConfirmRow.ClientID);

            // The button is set up only when its row is visible, which happens for a non-template
            // user who already has a logon id. The click opens the window on the client and
            // returns false, so no postback happens.
            if (ChangePinRow.Visible)
            {
                ChangePINBtn.OnClientClick = string.Format
                    ("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                    "WindowType",
                    ChangePasswordWindow.WindowType.ISeriesPIN,
                    "RecordName",
                    WebCommon.EncodeJsString(LoginId),
                    "RecordId",
                    UserId,
                    "parentcontent",
                    ContentUrl.Users);
            }
        }

        private void FillCallWaiting()
        {
            if (ddlCallWaiting.Items.Count == 0)
            {
                foreach (eCallWaitingAlertMode callWaitingMode in Enum.GetValues(typeof(eCallWaitingAlertMode)))
                {
                    ddlCallWaiting.AddItemByEnum(callWaitingMode);
                }
            }
        }

        private void FillHSPref()
        {
            if (ddlHSPrefSwitch.Items.Count == 0)
            {
                // Iterates the underlying numbers from Off to On. Any HandsetMode member whose
                // value lies between them is included too.
                for (HandsetMode handsetMode = HandsetMode.Off; handsetMode <= HandsetMode.On; ++handsetMode)
                {
                    ddlHSPrefSwitch.AddItemByEnum(handsetMode);
                }
            }
        }

        private void FillHSPushButton()
        {
            if (ddlHSPrefPushButton.Items.Count == 0)
            {
                // Off first, then every value from PushToMute through PushToTalk.
                ddlHSPrefPushButton.AddItemByEnum(HandsetMode.Off);
                for (HandsetMode hsp = HandsetMode.PushToMute; hsp <= HandsetMode.PushToTalk; ++hsp)
                {
                    ddlHSPrefPushButton.AddItemByEnum(hsp);
                }
            }
        }

        private void FillCBMicrophone()
        {
            if (ddlHSPrefCBMic.Items.Count == 0)
            {
                ddlHSPrefCBMic.AddItemByEnum(HandsetMode.Off);
                // Off first, then every value from On through Channel4.
                for (HandsetMode hsp = HandsetMode.On; hsp <= HandsetMode.Channel4; ++hsp)
                {
                    ddlHSPrefCBMic.AddItemByEnum(hsp);
                }
            }
        }

        private void FillHeadsetPref()
        {
            if (ddlPrefHeadset.Items.Count == 0)
            {
                // The headset list offers only Off and PushToMute.
                ddlPrefHeadset.AddItemByEnum(HandsetMode.Off);
                ddlPrefHeadset.AddItemByEnum(HandsetMode.PushToMute);
            }
        }

        public void SetUser(User value, bool isTemplate)
        {
            // Becomes true only for device types whose preference rows are shown. It then turns on
            // the required logon id validator at the end of SetUser.
            bool cmdDeskstationDevicePresent = false;
            if (value == null)
            {
                // A null user resets the form to a blank entry. The dropdown defaults come from
                // the User column default-value metadata, and all device rows are hidden.
                UserId = -1;
                iSeriesUserRowVersion = string.Empty;
                LoginId = string.Empty;
                LoginPin = String.Empty;
                CallWaitingAlertMode =(eCallWaitingAlertMode) int.Parse(DataColumnAttribute.GetDefaultValue(typeof(User), "CallWaitingMode"));
                OnOffSwitchHSPreference = (BusinessModel.HandsetMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), "OnOffSwitchPreference"));
                PushButtonHSPreference = (BusinessModel.HandsetMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), "PushButtonPreference"));
                CBMicrophoneHSPreference = (BusinessModel.HandsetMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), "CBMicrophonePreference"));
                HeadsetPreference = (BusinessModel.HandsetMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), "HeadsetPreference"));
                trMicAttenuation.Visible = false;
                trMicSquelch.Visible = false;
                trVoiceSwitching.Visible = false;
                trHandsetMicAttenuation.Visible = false;
                trSpkrAttenuation.Visible = false;
                // Non-template users see the logon id and PIN entry rows. Change PIN stays hidden
                // because there is no stored logon yet.
                LogonIdRow.Visible = !isTemplate;
                LoginPinRow.Visible = !isTemplate;
                LoginPinConfirmRow.Visible = !isTemplate;
                ChangePinRow.Visible = false;
                ContentSplRow.Visible = !isTemplate;
            }
            else
            {
                UserId = value.Id;
                iSeriesUserRowVersion = value.iSeriesUserRowVersion;
                LoginId = value.LogonId;
                CallWaitingAlertMode = value.CallWaitingMode;
                OnOffSwitchHSPreference = value.OnOffSwitchPreference;
                PushButtonHSPreference = value.PushButtonPreference;
                CBMicrophoneHSPreference = value.CBMicrophonePreference;
                HeadsetPreference = value.HeadsetPreference;

                // All device rows are hidden before the switch, so rows made visible for a
                // previously loaded user do not carry over.
                trMicAttenuation.Visible = false;
                trMicSquelch.Visible = false;
                trVoiceSwitching.Visible = false;
                trHandsetMicAttenuation.Visible = false;
                trSpkrAttenuation.Visible = false;

                if (value.SeatedDeskstationDevice == null)
                {
                    // User does not have an associated seated device
                    UserDeviceRowVersion = string.Empty;
                    // 0 marks a loaded user without a seated device, which is different from the
                    // -1 that means nothing has been stored.
                    SeatedDeviceId = 0;
                }
                else
                {
                    // User has an associated seated device
                    UserDeviceRowVersion = value.DeskstationPreferences.RowVersion;
                    // The row version and device id come from DeskstationPreferences, not from the
                    // SeatedDeskstationDevice object that was null-checked above.
                    SeatedDeviceId = value.DeskstationPreferences.DeskstationDeviceID;

                    switch (value.SeatedDeskstationDevice.Type)
                    // Display values depending on device
                    {
                        // Unknown and MissionCritical devices show and fill all five audio rows.
                        case DeviceType.Unknown:
                        case DeviceType.MissionCritical:
                            {
                                trMicAttenuation.Visible = true;
                                trMicSquelch.Visible = true;
                                trVoiceSwitching.Visible = true;
                                trHandsetMicAttenuation.Visible = true;
                                trSpkrAttenuation.Visible = true;

                                cmdDeskstationDevicePresent = true;
                                SpeakerAttenuation = value.DeskstationPreferences.SpeakerPreferences.SpeakerAttenuation;
                                MicAttenuation = value.DeskstationPreferences.MicrophonePreferences.MicrophoneAttenuation;
                                MicSquelch = value.DeskstationPreferences.MicrophonePreferences.MicrophoneSquelch;
                                VoiceSwitching = value.DeskstationPreferences.MicrophonePreferences.VoiceSwitching;
                                HandsetMicAttenuation = value.DeskstationPreferences.HandsetPreferences.ExternalMicrophoneAttenuation;
                                break;
                            }
                        // Alarm devices show only speaker attenuation.
                        case DeviceType.Alarm:
                            {
                                trSpkrAttenuation.Visible = true;
                                cmdDeskstationDevicePresent = true;
                                SpeakerAttenuation = value.DeskstationPreferences.SpeakerPreferences.SpeakerAttenuation;
                                break;
                            }
                        // Other device types leave every audio row hidden and the logon id
                        // validator disabled.
                        default:
                            {
                                break;
                            }
                    }
                }

                LogonIdRow.Visible = !isTemplate;
                // PIN entry shows only when the user has no logon id. For example, a non-template
                // user with LogonId "" gets the PIN and confirm rows, while one with a non-empty
                // LogonId gets the Change PIN row instead. Templates get none of these rows.
                LoginPinRow.Visible = LoginId.Length == 0 && !isTemplate;
                LoginPinConfirmRow.Visible = LoginId.Length == 0 && !isTemplate;
                ChangePinRow.Visible = LoginId.Length > 0 && !isTemplate;
                ContentSplRow.Visible = !isTemplate;
            }

            // The logon id is required only when device preferences are shown, and never for a
            // null user.
            validReqLogonId.Enabled = cmdDeskstationDevicePresent;
        }

        public void SetLoginError(string error)
        {
            // Marking the custom validator invalid makes Page.IsValid false and shows the supplied
            // message.
            LogOnValidator.IsValid = false;
            LogOnValidator.ErrorMessage = error;
        }
    }
}
