/*
 * Edits one user's logon details, voicemail, call-handling options, expansion-unit group buttons
 * and seated-device audio settings through an ASP.NET user control. OnInit fills the enum
 * dropdowns. The hosting page then calls SetUser to load an existing user, a template or a blank
 * new user into the controls, and reads the edited values back through the public properties and
 * GetiE801UserParams. Ids and row versions that must survive postbacks are kept in ViewState
 * rather than in fields. Page_Load sets input limits and validator rules, and Page_PreRender
 * registers client scripts and wires the change-password button for existing users.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Users.Defaults;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.DataAccess.Models;
using Newtonsoft.Json.Linq;
using User = Velrarix.CMS.BusinessModel.User;
using UserDefaults = Velrarix.CMS.Web.Users.Defaults.UserDefaults;
using ChangePasswordWindow = Velrarix.CMS.Web.Controls.ChangePasswordWindow;



namespace Velrarix.CMS.Web.Users
{
    public partial class UsersITurretDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// ViewState keys; values stored under them persist across postbacks, so the ids and row
        /// versions loaded by SetUser are still present when edited values are read back on a later
        /// request.
        /// </summary>
        private const string SIPRowVersion_ViewStateKey = "SIPUserRowVersion";
        private const string UserId_ViewStateKey = "UserId";
        /// <summary>
        /// Format pattern whose {0} is filled with an iE801ExpansionUnit value, giving each
        /// expansion unit its own key; FirstUnit yields "iE801RowVersionFirstUnit".
        /// </summary>
        private const string iE801RowVersion_ViewStateKey = "iE801RowVersion{0}";

        private const string UserDeviceRowVersion_ViewStateKey = "UserDeviceRowVersion";
        private const string SeatedDeviceId_ViewStateKey = "SeatedDeviceId";


        /// <summary>
        /// Keys used in Page_PreRender to register the password scripts once per page, even if the
        /// control is present more than once.
        /// </summary>
        private const string RequiredLogonPasswordField_ScriptBlockKey = "RequiredLogonPasswordField";
        private const string PasswordValidation_ScriptIncludeKey = "PasswordValidation";

        private WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;

        /// <summary>
        /// Row version of the seated device's settings, recorded by SetDeskstationPreferences; an
        /// empty string means none was loaded.
        /// </summary>
        public string UserDeviceRowVersion
        {
            get 
            {
                if (ViewState[UserDeviceRowVersion_ViewStateKey] != null)
                    return ViewState[UserDeviceRowVersion_ViewStateKey].ToString();
                
                return string.Empty;
            }
            set
            {
                ViewState[UserDeviceRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Id of the device whose settings are shown; -1 means no ID808 or ID924 settings were
        /// loaded.
        /// </summary>
        public int SeatedDeviceId
        {
            get
            {
                // ViewState holds the value boxed as an int, so the cast only succeeds if it was
                // stored through this setter.
                if (ViewState[SeatedDeviceId_ViewStateKey] == null)
                {
                    return -1;
                }
                return (int)ViewState[SeatedDeviceId_ViewStateKey];
            }
            set
            {
                ViewState[SeatedDeviceId_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Reads and writes the text box directly, so the value already includes any edits the user
        /// made before the postback.
        /// </summary>
        public string LogonName { get { return this.txtLogonName.Text; } set { this.txtLogonName.Text = value; } }

        /// <summary>
        /// Contains the logon password of newly created user only. Password of existing user cannot be changed in this payload.
        /// </summary>
        public string LogonPassword
        {
            get
            {
                // The password row is visible only for a non-template user who had no logon name
                // when SetUser ran, so an existing user's password is never returned here; a blank
                // logon name also yields an empty password.
                if (LogonPasswordRow.Visible && LogonName.Length > 0)
                    return this.txtLogonPassword.Text;
                return string.Empty;
            }
            set
            {
                this.txtLogonPassword.Text = value;
            }
        }

        public int? VoicemailId
        {
            get { return this.ddlVoicemail.SelectedValueAsNullableInt32; }
            set { ddlVoicemail.SelectedValueAsNullableInt32 = value; }
        }

        /// <summary>
        /// The enum properties below cast the selected item's integer value in the getter and
        /// select by EnumHelper.ConvertToString in the setter; both depend on the dropdown having
        /// been filled in OnInit before they are used.
        /// </summary>
        public MoveToIdleHandset MoveToIdleHandset
        {
            get { return (MoveToIdleHandset)this.ddlMoveToIdleHandset.SelectedValueAsInt32; }
            set { this.ddlMoveToIdleHandset.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public HandsetVolume HandsetOneVolume
        {
            get { return (HandsetVolume)this.ddlHandsetOneVolume.SelectedValueAsInt32; }
            set { this.ddlHandsetOneVolume.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public HandsetVolume HandsetTwoVolume
        {
            get { return (HandsetVolume)this.ddlHandsetTwoVolume.SelectedValueAsInt32; }
            set { this.ddlHandsetTwoVolume.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public Id808MicrophoneType MicrophoneType
        {
            get { return (Id808MicrophoneType)this.ddlSpeakerSource.SelectedValueAsInt32; }
            set { this.ddlSpeakerSource.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public AutoHoldClearMode AutoHoldClearMode
        {
            get { return (AutoHoldClearMode)this.ddlAutoHoldMode.SelectedValueAsInt32; }
            set { this.ddlAutoHoldMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public AnswerOnIdleHandset AnswerOnIdleHandset
        {
            get { return (AnswerOnIdleHandset)this.ddlAnswerOnIdleHandset.SelectedValueAsInt32; }
            set { this.ddlAnswerOnIdleHandset.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public HandsetPrivacyDefault HandsetPrivacyDefault
        {
            get { return (HandsetPrivacyDefault)this.ddlHandsetPrivacyDefault.SelectedValueAsInt32; }
            set { this.ddlHandsetPrivacyDefault.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public bool DoubleTapSpeakerToHandset
        {
            get { return this.chkDoubleTapSpeakerToHandset.Checked; }
            set { this.chkDoubleTapSpeakerToHandset.Checked = value; }
        }

        public bool AutoHideMenu
        {
            get { return this.chkAutoHideMenu.Checked; }
            set { this.chkAutoHideMenu.Checked = value; }
        }

        public bool KeyPressTones
        {
            get { return this.chkKeyPressTones.Checked; }
            set { this.chkKeyPressTones.Checked = value; }
        }

        public bool LoudListen
        {
            get { return this.chkLoudListen.Checked; }
            set { this.chkLoudListen.Checked = value; }
        }

        public Id808IntercomAudioDevice IntercomAudioDevice
        {
            get { return (Id808IntercomAudioDevice)this.ddlIntercomAudioDevice.SelectedValueAsInt32; }
            set { this.ddlIntercomAudioDevice.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public bool AcousticShockProtection
        {
            get { return this.chkAcousticShockProtection.Checked; }
            set { this.chkAcousticShockProtection.Checked = value; }
        }

        public Id808HandsFreeMicrophoneType HandsFreeMicrophoneType
        {
            get { return (Id808HandsFreeMicrophoneType)this.ddlHandsFreeMicrophoneType.SelectedValueAsInt32; }
            set { this.ddlHandsFreeMicrophoneType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public bool HeadsetMicPreferred
        {
            get { return this.chkHeadsetMicPreferred.Checked; }
            set { this.chkHeadsetMicPreferred.Checked = value; }
        }

        public Id924HeadsetHandsetAssociation HeadsetHandsetAssociation
        {
            get { return (Id924HeadsetHandsetAssociation)this.ddlHeadsetHandsetAssociation.SelectedValueAsInt32; }
            set { this.ddlHeadsetHandsetAssociation.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        public bool MonoSpeakersEnabled
        {
            get { return this.chkMonoSpeakersEnabled.Checked; }
            set { this.chkMonoSpeakersEnabled.Checked = value; }
        }

        /// <summary>
        /// Row version copied from the user by SetUser; empty for a new user or when nothing has
        /// been stored yet.
        /// </summary>
        public string SIPUserRowVersion
        {
            get {
                    if (ViewState[SIPRowVersion_ViewStateKey] == null) 
                        {
                            return string.Empty;
                        }
                    return ViewState[SIPRowVersion_ViewStateKey].ToString(); 
                }
            set { ViewState[SIPRowVersion_ViewStateKey] = value; }
        }

        /// <summary>
        /// Private; -1 marks a new user. The boxed -1 from the null-coalescing operator lets the
        /// cast to int succeed when ViewState has no entry.
        /// </summary>
        private int UserId { get { return (int)(ViewState[UserId_ViewStateKey] ?? -1); } set { ViewState[UserId_ViewStateKey] = value; } }

        /// <summary>
        /// Write-only; passes the access-list delegate straight through to the change-password
        /// button.
        /// </summary>
        public Velrarix.CMS.Web.Security.GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { this.ChangePasswordBtn.GetDefaultAccessListMethod = value; }
        }

        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod
        {
            set { this.GetContentPaneAjaxTarget = value; }
        }

        /// <summary>
        /// Shared by both handset volume dropdowns. The item-count guard keeps the list from being
        /// filled twice, so a dropdown that already has items is left as it is.
        /// </summary>
        private void PopulateHandsetVolume(Velrarix.CMS.Web.Controls.CMSDropDownList dropDownList)
        {
            if (dropDownList.Items.Count > 0)
            {
                return;
            }

            // Items are added in the order Enum.GetValues returns them, which is sorted by the
            // enum's underlying value.
            foreach (HandsetVolume handsetVolume in Enum.GetValues(typeof(HandsetVolume)))
            {
                dropDownList.AddItemByEnum(handsetVolume);
            }
        }

        /// <summary>
        /// Every Populate method below follows the same rule: fill once from Enum.GetValues, and
        /// skip if the dropdown already holds items.
        /// </summary>
        private void PopulateMicrophoneType()
        {
            if (ddlSpeakerSource.Items.Count > 0)
            {
                return;
            }

            foreach (Id808MicrophoneType MicrophoneType in Enum.GetValues(typeof(Id808MicrophoneType)))
            {
                ddlSpeakerSource.AddItemByEnum(MicrophoneType);
            }
        }

        private void PopulateAutoHoldClearMode()
        {
            if (ddlAutoHoldMode.Items.Count > 0)
            {
                return;
            }

            foreach (AutoHoldClearMode autoHoldClearMode in Enum.GetValues(typeof(AutoHoldClearMode)))
            {
                ddlAutoHoldMode.AddItemByEnum(autoHoldClearMode);
            }
        }


        private void PopulateAnswerOnIdleHandset()
        {
            if (ddlAnswerOnIdleHandset.Items.Count > 0)
            {
                return;
            }

            foreach (AnswerOnIdleHandset answerOnIdleHandset in Enum.GetValues(typeof(AnswerOnIdleHandset)))
            {
                 ddlAnswerOnIdleHandset.AddItemByEnum(answerOnIdleHandset);
            }
        }

        private void PopulateHandsetPrivacyDefault()
        {
            if (ddlHandsetPrivacyDefault.Items.Count > 0)
            {
                return;
            }

            foreach (HandsetPrivacyDefault handsetPrivacyDefault in Enum.GetValues(typeof(HandsetPrivacyDefault)))
            {
                ddlHandsetPrivacyDefault.AddItemByEnum(handsetPrivacyDefault);
            }
        }

        /// <summary>
        /// Same fill-once rule written as a positive check instead of an early return.
        /// </summary>
        private void PopulateMoveToIdleHandset()
        {
            if (ddlMoveToIdleHandset.Items.Count == 0)
            {
                foreach (MoveToIdleHandset val in Enum.GetValues(typeof(MoveToIdleHandset)))
                {
                    ddlMoveToIdleHandset.AddItemByEnum(val);
                }
            }
        }

        private void PopulateIntercomAudioDevice()
        {
            if (ddlIntercomAudioDevice.Items.Count > 0)
            {
                return;
            }

            foreach (Id808IntercomAudioDevice val in Enum.GetValues(typeof(Id808IntercomAudioDevice)))
            {
                ddlIntercomAudioDevice.AddItemByEnum(val);
            }
        }

        private void PopulateHandsFreeMicrophoneType()
        {
            if (ddlHandsFreeMicrophoneType.Items.Count > 0)
            {
                return;
            }

            foreach (Id808HandsFreeMicrophoneType val in Enum.GetValues(typeof(Id808HandsFreeMicrophoneType)))
            {
                ddlHandsFreeMicrophoneType.AddItemByEnum(val);
            }
        }

        private void PopulateHeadsetHandsetAssociation()
        {
            if (ddlHeadsetHandsetAssociation.Items.Count > 0)
            {
                return;
            }

            foreach (Id924HeadsetHandsetAssociation val in Enum.GetValues(typeof(Id924HeadsetHandsetAssociation)))
            {
                ddlHeadsetHandsetAssociation.AddItemByEnum(val);
            }
        }

        /// <summary>
        /// This method renders the user device attributes
        /// </summary>
        /// <param name="user"></param>
        private void SetDeskstationPreferences(User user)
        {
            // Hidden first so that a user without an ID808 or ID924 device, or a null user, ends
            // with the device settings panel hidden.
            this.fsDeviceSettings.Visible = false;

            // The new-user path of SetUser passes null here, so nothing below runs for a new user.
            if (user == null)
                return;

            // Reset before the type check so that a user with no matching device is left with an
            // empty row version and a device id of -1.
            this.UserDeviceRowVersion = string.Empty;
            this.SeatedDeviceId = -1;

            // ID808 is checked on SeatedDeskstationDevice and ID924 on SeatedDevice, so the two
            // checks may look at different device objects.
            if (((user.SeatedDeskstationDevice is ID808) || (user.SeatedDevice is ID924)))
            {
                this.fsDeviceSettings.Visible = true;

                // Each row is shown only for the device type it applies to; for example, an ID924
                // without an ID808 shows the headset rows and hides both handset volume rows.
                this.trHandsetOneVolume.Visible = (user.SeatedDeskstationDevice is ID808);
                this.trHandsetTwoVolume.Visible = (user.SeatedDeskstationDevice is ID808);
                this.trAcousticShockProtection.Visible = (user.SeatedDeskstationDevice is ID808);
                this.trHeadsetMicPreferred.Visible = (user.SeatedDevice is ID924);
                this.trHeadsetHandsetAssociation.Visible = (user.SeatedDevice is ID924);
                this.trMonoSpeakersEnabled.Visible = (user.SeatedDevice is ID924);
                // Inside this block one of the two checks always holds, so these two rows are
                // always visible here.
                this.trHandsFreeMicrophoneType.Visible = (user.SeatedDeskstationDevice is ID808) || (user.SeatedDevice is ID924);
                this.trSpeakerSource.Visible = (user.SeatedDeskstationDevice is ID808) || (user.SeatedDevice is ID924);

                var userDevicePreferences = user.TurretUserDeviceSettings;
                // Stored in ViewState together with the device id so they can be read back on the
                // postback that saves the settings.
                this.UserDeviceRowVersion = userDevicePreferences.RowVersion;
                this.SeatedDeviceId = userDevicePreferences.DeviceId;

                // The numeric speaker levels are cast directly to HandsetVolume, so a level with
                // no matching enum member would have no matching dropdown item.
                this.HandsetOneVolume = (HandsetVolume)userDevicePreferences.Handset1SpeakerLevel;
                this.HandsetTwoVolume = (HandsetVolume)userDevicePreferences.Handset2SpeakerLevel;
                this.MicrophoneType = userDevicePreferences.MicrophoneType;
                this.AcousticShockProtection = userDevicePreferences.AcousticShockProtection;
                this.HandsFreeMicrophoneType = userDevicePreferences.HandsfreeMicrophoneType;
                this.HeadsetMicPreferred = userDevicePreferences.HeadsetMicPreferred;
                this.HeadsetHandsetAssociation = userDevicePreferences.HeadsetHandsetAssociation;
                this.MonoSpeakersEnabled = userDevicePreferences.MonoSpeakersEnabled;
            }
        }

        /// <summary>
        /// Loads the controls from a user, or from defaults when value is null; isTemplate hides
        /// the logon and content rows. Call after OnInit, since the enum dropdowns must already
        /// hold items before their values are selected.
        /// </summary>
        public void SetUser(User value, bool isTemplate)
        {
            // ddlVoicemail has to DataBind so that the code below won't log errors about the
            // ddlVoicemail.SelectedValue not existing.
            ddlVoicemail.DataBind();

            if (value != null)
            {
                this.UserId = value.Id;
                this.SIPUserRowVersion = value.SipUserRowVersion;

                // Must be set before the visibility rules below, which test this.LogonName rather
                // than value; a name that is only whitespace trims to empty and is treated like a
                // new login.
                this.LogonName = value.LogonName.Trim();

                this.VoicemailId = value.VoicemailId;

                MoveToIdleHandset = value.MoveToIdleHandset;

                AutoHoldClearMode = value.AutoHoldClearMode;

                AnswerOnIdleHandset = value.AnswerOnIdleHandset;

                HandsetPrivacyDefault = value.HandsetPrivacyDefault;

                DoubleTapSpeakerToHandset = value.DoubleTapSpeakerToHandset;

                AutoHideMenu = value.AutoHideMenu;

                KeyPressTones = value.KeyPressTones;

                LoudListen = value.LoudListen;

                IntercomAudioDevice = value.IntercomAudioDevice;

                this.LogonNameRow.Visible = !isTemplate;
                // Users with no logon name get the new-password and confirm rows; users with one
                // get the change-password row instead. Templates get neither.
                this.LogonPasswordRow.Visible = (this.LogonName.Length == 0 && !isTemplate);
                this.LogonPasswordConfirmRow.Visible = (this.LogonName.Length == 0 && !isTemplate);
                this.ChangePasswordRow.Visible = (this.LogonName.Length > 0 && !isTemplate);

                this.LockedOutRow.Visible = value.LockedOut;

                this.ContentSplRow.Visible = !isTemplate;

                // Can't change u/p for a turret
                txtLogonName.Enabled = ! (value.SeatedDeskstationDevice is Turret);

                // The first expansion unit fills group controls 1 and 2, and the second unit fills
                // 3 and 4; GetiE801UserParams uses the same mapping when reading them back.
                iE801UserParams turretIE801UserParams = value.GetiE801UserParams(iE801ExpansionUnit.FirstUnit);
                iE801UserParams e801UserParams = value.GetiE801UserParams(iE801ExpansionUnit.SecondUnit);

                chkGroup1.Checked = turretIE801UserParams.Group1ButtonLatchingEnabled;
                chkGroup2.Checked = turretIE801UserParams.Group2ButtonLatchingEnabled;

                chkGroup3.Checked = e801UserParams.Group1ButtonLatchingEnabled;
                chkGroup4.Checked = e801UserParams.Group2ButtonLatchingEnabled;

                txtGroup1.Text = turretIE801UserParams.Group1ButtonLabel;
                txtGroup2.Text = turretIE801UserParams.Group2ButtonLabel;

                txtGroup3.Text = e801UserParams.Group1ButtonLabel;
                txtGroup4.Text = e801UserParams.Group2ButtonLabel;

                // Each unit's row version is saved under its own ViewState key so
                // GetiE801UserParams can return it with the edited values.
                SetRowVersion(turretIE801UserParams.iE801UnitNumber, turretIE801UserParams.RowVersion);
                SetRowVersion(e801UserParams.iE801UnitNumber, e801UserParams.RowVersion);
            }
            else
            {
                //
                // New User
                //

                this.UserId = -1;
                this.SIPUserRowVersion = string.Empty;

                this.LogonName = string.Empty;
                this.LogonPassword = string.Empty;

                // A new user takes the defaults that DataColumnAttribute declares on the User
                // columns, converted from object to the matching enum or bool.
                this.VoicemailId = UserDefaults.GetDefaultVoicemailId();
            
                MoveToIdleHandset = (MoveToIdleHandset)Convert.ToInt32(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "MoveToIdleHandset"));

                AutoHoldClearMode = (AutoHoldClearMode)Convert.ToInt32(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "AutoHoldClearMode"));

                // This default is converted to bool first and then to int, so a true default
                // selects enum value 1 and a false one selects 0.
                AnswerOnIdleHandset = (AnswerOnIdleHandset)Convert.ToInt32(Convert.ToBoolean(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "AnswerOnIdleHandset")));

                DoubleTapSpeakerToHandset = Convert.ToBoolean(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "DoubleTapSpeakerToHandset"));

                HandsetPrivacyDefault = (HandsetPrivacyDefault)Convert.ToInt32(Convert.ToBoolean(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "HandsetPrivacyDefault")));

                AutoHideMenu = Convert.ToBoolean(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "AutoHideMenu"));

                KeyPressTones = Convert.ToBoolean(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "KeyPressTones"));

                LoudListen = Convert.ToBoolean(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "LoudListen"));

                IntercomAudioDevice = (Id808IntercomAudioDevice)Convert.ToInt32(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(User), "IntercomAudioDevice"));

                this.LogonNameRow.Visible = !isTemplate;
                this.txtLogonName.Enabled = true;
                this.LockedOutRow.Visible = false;
                this.LogonPasswordRow.Visible = !isTemplate;
                this.LogonPasswordConfirmRow.Visible = !isTemplate;
                this.ChangePasswordRow.Visible = false;

                this.ContentSplRow.Visible = !isTemplate;

                // Defaults for a new user: all four group buttons latch, and the labels come from
                // GetDefaultGroupTalkLabel for groups 1 to 4.
                chkGroup1.Checked = true;
                chkGroup2.Checked = true;

                chkGroup3.Checked = true;
                chkGroup4.Checked = true;

                txtGroup1.Text = iE801User.GetDefaultGroupTalkLabel(1);
                txtGroup2.Text = iE801User.GetDefaultGroupTalkLabel(2);

                txtGroup3.Text = iE801User.GetDefaultGroupTalkLabel(3);
                txtGroup4.Text = iE801User.GetDefaultGroupTalkLabel(4);

                // Empty row versions are stored so that later reads return an empty string rather
                // than a value left from a previously loaded user.
                SetRowVersion(iE801ExpansionUnit.FirstUnit, string.Empty);
                SetRowVersion(iE801ExpansionUnit.SecondUnit, string.Empty);
            }


            // Runs for both branches; for a null value it only hides the device settings panel.
            this.SetDeskstationPreferences(value);
        }

        /// <summary>
        /// Marks the logon-name custom validator invalid so the page shows the message beside the
        /// field, for example when the logon name is rejected during save.
        /// </summary>
        public void SetLogonError(string message)
        {
            cusName.IsValid = false;
            cusName.ErrorMessage = message;
        }

        /// <summary>
        /// Returns an empty string when no row version has been stored for the unit.
        /// </summary>
        private string GetRowVersion(iE801ExpansionUnit theiE80Unit)
        {
            if (ViewState[string.Format(iE801RowVersion_ViewStateKey, theiE80Unit)] == null)
            {
                return string.Empty;
            }
            else
            {
                return ViewState[string.Format(iE801RowVersion_ViewStateKey, theiE80Unit)].ToString();
            }
        }

        private void SetRowVersion(iE801ExpansionUnit theiE80Unit, string theRowVersion)
        {
            ViewState[string.Format(iE801RowVersion_ViewStateKey, theiE80Unit)] = theRowVersion;
        }

        /// <summary>
        /// Builds the group settings for one expansion unit from the current control values and the
        /// stored row version. Any value other than the two units throws BadLogicException.
        /// </summary>
        public iE801UserParams GetiE801UserParams(iE801ExpansionUnit theIE801Unit)
        {
            switch (theIE801Unit)
            {
                case iE801ExpansionUnit.FirstUnit:
                    return new iE801UserParams(theIE801Unit, this.GetRowVersion(theIE801Unit), chkGroup1.Checked, chkGroup2.Checked, txtGroup1.Text, txtGroup2.Text);

                case iE801ExpansionUnit.SecondUnit:
                    return new iE801UserParams(theIE801Unit, this.GetRowVersion(theIE801Unit), chkGroup3.Checked, chkGroup4.Checked, txtGroup3.Text, txtGroup4.Text);

                default:
                    throw (new BadLogicException("Invalid iE801UserExpansionUnit value"));
            }
        }

        /// <summary>
        /// The dropdowns are filled during Init, which runs before ViewState and posted values are
        /// loaded, so selections made on earlier requests can be restored to items that already
        /// exist.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            PopulateMoveToIdleHandset();

            PopulateHandsetVolume(ddlHandsetOneVolume);
            PopulateHandsetVolume(ddlHandsetTwoVolume);
            PopulateMicrophoneType();

            PopulateAutoHoldClearMode();
            PopulateAnswerOnIdleHandset();
            PopulateHandsetPrivacyDefault();
            PopulateIntercomAudioDevice();

            PopulateHandsFreeMicrophoneType();
            PopulateHeadsetHandsetAssociation();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The limit of 16 matches the upper bound of the logon-name pattern below.
            txtLogonName.MaxLength = 16;
            // Accepts 8 to 16 characters drawn from letters, digits and the listed punctuation and
            // currency symbols; any other character, or any other length, fails validation.
            validRegexName.ValidationExpression = "^([a-zA-Z0-9\\.@_,'?!\\-()/:;+%=\\*$£¥€]){8,16}$";
            validRegexName.ErrorMessage = Constants.InvalidUserLogonNameMessage;

            txtLogonPassword.MaxLength = 16;
            validLogonPassword.ErrorMessage = Constants.InvalidUserLogonPasswordMessage;

            txtLogonPasswordConfirm.MaxLength = 16;

            // Both units use the same label columns; txtGroup3 and txtGroup4 are the second unit's
            // Group1 and Group2 labels, so they share the limits of txtGroup1 and txtGroup2.
            txtGroup1.MaxLength = DataModelProperty.GetMaxLength(typeof(IE801user), "Group1ButtonLabel");
            txtGroup2.MaxLength = DataModelProperty.GetMaxLength(typeof(IE801user), "Group2ButtonLabel");
            txtGroup3.MaxLength = DataModelProperty.GetMaxLength(typeof(IE801user), "Group1ButtonLabel");
            txtGroup4.MaxLength = DataModelProperty.GetMaxLength(typeof(IE801user), "Group2ButtonLabel");
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Registers the voicemail dropdown as an AJAX trigger that updates urlVoicemail, with
            // no loading panel.
            WebCommon.AddAjaxSetting(ddlVoicemail, urlVoicemail, LoadingPanelType.None);
            WebCommon.RegisterClientScriptInclude(PasswordValidation_ScriptIncludeKey, "~/Scripts/PasswordValidation.js");
            // Passes the client IDs of the logon name box, the password box and both password rows
            // into the script block so the script can find those elements.
            WebCommon.RegisterClientScriptBlockFormat(RequiredLogonPasswordField_ScriptBlockKey, "~/Scripts/RequiredLogonPasswordField.js", this.txtLogonName.ClientID, this.txtLogonPassword.ClientID, this.LogonPasswordRow.ClientID, this.LogonPasswordConfirmRow.ClientID);

            // The button is wired only when the row is visible, which SetUser allows only for an
            // existing, non-template user with a logon name.
            if (this.ChangePasswordRow.Visible)
            {
                // The click opens ChangePasswordWindow with the window type, the script-escaped
                // logon name, the user id and the parent content in the query string; the trailing
                // "return false" cancels the postback.
                this.ChangePasswordBtn.OnClientClick = String.Format(
                    "OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                    "WindowType",
                    ChangePasswordWindow.WindowType.TurretLogon,
                    "RecordName",
                    WebCommon.EncodeJsString(this.LogonName),
                    "RecordId",
                    UserId,
                    "parentcontent",
                    ContentUrl.Users.ToString());
            }
        }
    }
}
