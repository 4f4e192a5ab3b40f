/*
 * Edits a user's general settings in an ASP.NET user control. A host page calls SetUser to fill
 * every field, either from a loaded User or, for a new record, from defaults: UserDefaults for the
 * privileges and preferences lists and column defaults on User for the rest. It reads the results
 * back through the typed properties. Page_Load fills the enum drop-downs and applies column
 * lengths and validator limits on every request. Page_PreRender wires the Ajax refresh pairs, the
 * password window and the local-dipping client script. The user id lives in ViewState across
 * postbacks, while the paired-user id is a plain field read by the paired-user query's Selecting
 * handler.
 */
#region Using Directives

using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Users.Defaults;
using User = Velrarix.CMS.BusinessModel.User;
using UserDefaults = Velrarix.CMS.Web.Users.Defaults.UserDefaults;
using ChangePasswordWindow = Velrarix.CMS.Web.Controls.ChangePasswordWindow;

#endregion

namespace Velrarix.CMS.Web.Users
{
    /// <summary>
    /// Each field is exposed as a typed property, so a host page can read and write values without
    /// touching the controls directly.
    /// </summary>
    public class UsersGeneralDataEntry : System.Web.UI.UserControl
    {
        #region Fields
        /// <summary>
        /// UserId is stored under this ViewState key so it survives postbacks. When the key is
        /// absent, the user id reads as -1.
        /// </summary>
        private const string UserId_ViewStateKey = "UserId";

        /// <summary>
        /// Registration keys for the client script block and the startup script. Registering under
        /// a fixed key keeps each script to one copy per page.
        /// </summary>
        private const string UserDetailsDataEntry_ScriptBlockKey = "UserDetailsDataEntry";
        private const string UserDetailsDataEntry_StartupScriptKey = "UserDetailsDataEntryStartup";

        /// <summary>
        /// The page framework assigns these protected fields from the matching control IDs in the
        /// markup. Renaming a field here needs the same change in the markup.
        /// </summary>
        protected Label lblUserName;
        protected CMSTextBox txtUserName;
        protected RequiredFieldValidator validRequiredName;
        protected Label lblPrivileges;
        protected CMSDropDownList ddlPrivileges;
        protected CMSLink urlPrivileges;
        protected CMSSqlDataSource PrivilegesList_SqlDS;
        protected Label lblPreferences;
        protected CMSDropDownList ddlPreferences;
        protected CMSLink urlPreferences;
        protected CMSSqlDataSource PreferencesList_SqlDS;
        protected Panel statusPanel;
        protected HtmlTableRow PBXAppTypeRow;
        protected Label lblPBXAppType;
        protected CMSDropDownList ddlPBXAppType;
        protected HtmlTableRow DefaultPBXAppRow;
        protected Label lblPBXApps;
        protected CMSDropDownList ddlPBXApps;
        protected CMSLink urlPBXAppearance;
        protected HtmlTableRow trQuietOfficeRow;
        protected Label lblQuietOffice;
        protected CMSDropDownList ddlQuietOffice;
        protected HtmlTableRow trCiscoDeviceNamePrefix;
        protected Label lblCiscoDeviceNamePrefix;
        protected CMSTextBox txtCiscoDeviceNamePrefix;
        protected RegularExpressionValidator validRegexCiscoDeviceNamePrefix;
        protected CustomValidator validCiscoDeviceNamePrefix;
        protected Label lblAdditionalInformationOne;
        protected CMSTextBox txtAdditionalInformationOne;
        protected Label lblAdditionalInformationTwo;
        protected CMSTextBox txtAdditionalInformationTwo;
        protected HtmlTableRow trAuthenticationName;
        protected Label lblAuthenticationName;
        protected CMSTextBox txtAuthenticationName;
        protected HtmlTableRow trSetAuthenticationPassword;
        protected FormButton btnSetAuthenticationPassword;
        protected CMSFieldSet fsSpeakerChannelSettings;
        protected Label lblLatchingType;
        protected CMSDropDownList ddlLatchingType;
        protected Label lblLocalDipping;
        protected CMSDropDownList ddlLocalDipping;
        protected HtmlTableRow trLocalDippingLevelReduction;
        protected Label lblLocalDippingLevelReduction;
        protected CMSDropDownList ddlLocalDippingLevelReduction;
        protected HtmlTableRow trAudioRestoreDelay;
        protected Label lblAudioRestoreDelay;
        protected CMSNumericTextBox txtAudioRestoreDelay;
        protected RequiredFieldValidator valRequiredAudioRestoreDelay;
        protected RangeValidator valRangeAudioRestoreDelay;
        protected HtmlTableRow trPairedUser;
        protected Label lblPairedUser;
        protected CMSDropDownList ddlPairedUser;
        protected CMSSqlDataSource PairedUserList_SqlDS;
        protected UserSeatingInformation UserSeatingInfo;
        protected CMSDropDownList ddlHandsetPushButtonMode;
        #endregion
        #region Properties

        /// <summary>
        /// This property is write-only and forwards the delegate straight to the password button.
        /// The control itself never reads it.
        /// </summary>
        public Velrarix.CMS.Web.Security.GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { btnSetAuthenticationPassword.GetDefaultAccessListMethod = value; }
        }

        /// <summary>
        /// -1 means no saved user, either a new record or none at all. The setter removes the
        /// ViewState key for -1 rather than storing it, so the getter's null check gives -1 back.
        /// PopulateAppearancesCombo and the paired-user query both depend on this value.
        /// </summary>
        private int UserId
        {
            get
            {
                if (ViewState[UserId_ViewStateKey] == null)
                {
                    return -1;
                }

                return (int)ViewState[UserId_ViewStateKey];
            }

            set
            {
                if (value == -1)
                {
                    ViewState.Remove(UserId_ViewStateKey);
                }
                else
                {
                    ViewState[UserId_ViewStateKey] = value;
                }
            }
        }

        public string Name
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        /// <summary>
        /// The setter selects by the id's string form. SetUser binds ddlPrivileges before
        /// assigning, so the value it sets has matching items.
        /// </summary>
        public int PrivilegesId
        {
            get { return ddlPrivileges.SelectedValueAsInt32; }
            set { ddlPrivileges.SelectedValue = value.ToString(); }
        }

        public int PreferencesId
        {
            get { return ddlPreferences.SelectedValueAsInt32; }
            set { ddlPreferences.SelectedValue = value.ToString(); }
        }

        /// <summary>
        /// Is local dipping enabled for this user.
        /// </summary>
        public LocalMuting LocalDipping
        {
            // The getter casts the selected integer value back to the enum. The setter selects by
            // the string EnumHelper produces, so the list must already be filled; Page_Load's
            // PopulateLocalMuting does that.
            get { return (LocalMuting)ddlLocalDipping.SelectedValueAsInt32; }
            set { ddlLocalDipping.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// How much to reduce audio by when Local Dipping is enabled.
        /// </summary>
        public LocalDippingLevelReduction LocalDippingLevelReduction
        {
            get { return (LocalDippingLevelReduction) ddlLocalDippingLevelReduction.SelectedValueAsInt32; }
            set { ddlLocalDippingLevelReduction.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Which mode the handset operates in.
        /// </summary>
        public HandsetPreference HandsetPushButtonMode
        {
            get { return (HandsetPreference)ddlHandsetPushButtonMode.SelectedValueAsInt32; }
            set
            {
                ddlHandsetPushButtonMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        /// <summary>
        /// How long to wait (in seconds) before starting to listen audio when pairing occurs.
        /// </summary>
        public int AudioRestoreDelay
        {
            // Value is nullable, so reading this while the box is empty throws. The required and
            // range validators keep the box filled and within
            // kMinAudioRestoreDelay..kMaxAudioRestoreDelay before a host should read it.
            get { return (int)txtAudioRestoreDelay.Value.Value; }
            set { txtAudioRestoreDelay.Text = value.ToString(); }
        }

        /// <summary>
        /// Gets or sets the paired user.
        /// </summary>
        /// <value>
        /// The paired user.
        /// </value>
        public int? PairedUser
        {
            // Returns the id only when the selection parses as an integer and is not the
            // no-selection item. The second check matters when the no-selection value itself
            // parses as a number.
            get
            {
                int id;

                if (Int32.TryParse(ddlPairedUser.SelectedValue, out id) &&
                    (ddlPairedUser.SelectedValue != ddlPairedUser.NoSelectionItemValue))
                {
                    return id;
                }

                return null;
            }
            // A null value selects the no-selection item, so PairedUser then reads back as null.
            set { ddlPairedUser.SelectedValue = value == null ? ddlPairedUser.NoSelectionItemValue : value.ToString(); }
        }

        /// <summary>
        /// Device latching preference
        /// </summary>
        public LatchingType LatchingType
        {
            get { return (LatchingType)ddlLatchingType.SelectedValueAsInt32; }
            set { ddlLatchingType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Preference for which Device (if any) should be locked when this user is in the only occupied office of a suite.
        /// </summary>
        public QuietOfficeDevice QuietOfficeDevice
        {
            get { return (QuietOfficeDevice)ddlQuietOffice.SelectedValueAsInt32; }
            set { ddlQuietOffice.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Exposes the preferences list and its status panel so a host page can attach its own Ajax
        /// handling to them.
        /// </summary>
        public CMSDropDownList PreferencesDDL
        {
            get { return ddlPreferences; }
        }

        public Panel PreferenceAjaxStatusPanel
        {
            get { return statusPanel; }
        }

        public string AuthenticationName
        {
            get { return txtAuthenticationName.Text; }
            set { txtAuthenticationName.Text = value; }
        }

        /// <summary>
        /// Read-only. Gives null when the no-selection item is chosen or the value is not numeric,
        /// for example when the list was cleared for a user without an id.
        /// </summary>
        public int? DefaultAppearanceEntry
        {
            get
            {
                int id;

                if (Int32.TryParse(ddlPBXApps.SelectedValue, out id) &&
                    (!ddlPBXApps.IsNoSelectionItemSelected))
                {
                    return id;
                }

                return null;
            }
        }

        public string CiscoDeviceNamePrefix
        {
            get { return txtCiscoDeviceNamePrefix.Text; }
            set { txtCiscoDeviceNamePrefix.Text = value; }
        }

        public string AdditionalInformationOne
        {
            get { return txtAdditionalInformationOne.Text; }
            set { txtAdditionalInformationOne.Text = value; }
        }

        public string AdditionalInformationTwo
        {
            get { return txtAdditionalInformationTwo.Text; }
            set { txtAdditionalInformationTwo.Text = value; }
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Subscriptions go directly onto ddlPreferences, so handlers receive that drop-down as the
        /// sender.
        /// </summary>
        public event EventHandler PreferencesSelectedIndexChanged
        {
            add { ddlPreferences.SelectedIndexChanged += value; }
            remove { ddlPreferences.SelectedIndexChanged -= value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Order matters here. Privileges and preferences are bound before their values are set,
        /// and UserId and the paired-user id are set before ddlPairedUser.DataBind, because
        /// PairedUserList_SqlDS_Selecting reads both while the list binds. isTemplate hides fields
        /// that belong to one person.
        /// </summary>
        public void SetUser(User user, bool isTemplate)
        {
            ddlPrivileges.DataBind();
            ddlPreferences.DataBind();

            if (user != null)
            {
                UserId = user.Id;

                SetCurrentPairedUserId(user.PairedUserId);
                ddlPairedUser.DataBind();

                Name = user.Name;
                PrivilegesId = user.PrivilegesId;
                PreferencesId = user.PreferencesId;

                // The appearance rows are shown only for a saved user, since the appearance list
                // is queried by that user's id.
                PBXAppTypeRow.Visible = true;
                DefaultPBXAppRow.Visible = true;

                LocalDipping = user.LocalDipping;
                LocalDippingLevelReduction = user.LocalDippingLevelReduction;
                AudioRestoreDelay = user.AudioRestoreDelay;
                LatchingType = user.LatchingType;
                QuietOfficeDevice = user.QuietOfficeDevice;
                AuthenticationName = user.MasterAppearanceAuthenticationName;
                HandsetPushButtonMode = user.HandsetPreference;
                CiscoDeviceNamePrefix = user.CiscoDeviceNamePrefix;
                PairedUser = user.PairedUserId;

                AdditionalInformationOne = user.AdditionalInformationOne;
                AdditionalInformationTwo = user.AdditionalInformationTwo;

                // A template hides the device prefix, authentication and pairing rows; a real user
                // shows them.
                trCiscoDeviceNamePrefix.Visible = !isTemplate;
                trAuthenticationName.Visible = !isTemplate;
                trSetAuthenticationPassword.Visible = !isTemplate;
                trPairedUser.Visible = !isTemplate;
            }
            else
            {
                // Default prefrences
                UserId = -1;

                // A new user has no pairing, so the paired-user query receives -1 for both
                // parameters.
                SetCurrentPairedUserId(null);
                ddlPairedUser.DataBind();

                Name = String.Empty;
                PrivilegesId = UserDefaults.GetDefaultPrivilegesId();
                PreferencesId = UserDefaults.GetDefaultPreferencesId();

                PBXAppTypeRow.Visible = false;
                DefaultPBXAppRow.Visible = false;

                // The defaults come back as strings from the column metadata. Int32.Parse throws
                // if one is missing or non-numeric, while Convert.ToInt32 in the lines below turns
                // a null string into 0.
                LocalDipping = (LocalMuting)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(User), "LocalDipping"));
                LocalDippingLevelReduction = (LocalDippingLevelReduction)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(User), "LocalDippingLevelReduction"));
                AudioRestoreDelay = Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(User), "AudioRestoreDelay"));
                LatchingType = (LatchingType)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), "LatchingType"));
                QuietOfficeDevice = (QuietOfficeDevice)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), "QuietOfficeDevice"));

                AuthenticationName = String.Empty;

                HandsetPushButtonMode = (HandsetPreference)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), "HandsetPreference"));
                CiscoDeviceNamePrefix = String.Empty;
                PairedUser = null;
                AdditionalInformationOne = String.Empty;
                AdditionalInformationTwo = String.Empty;

                trCiscoDeviceNamePrefix.Visible = !isTemplate;
                // These rows stay hidden for a new user whatever isTemplate is. The password link
                // carries UserId, which is -1 at this point.
                trAuthenticationName.Visible = false;
                trSetAuthenticationPassword.Visible = false;
                trPairedUser.Visible = false;
            }

            // With a null user, the type combo is not rebuilt and the appearance list is only
            // cleared, because UserId is -1.
            SetDefaultAppearance(user);
        }

        /// <summary>
        /// With a null user the panel is hidden; otherwise seating is loaded through the given
        /// settings' user domain by the user's id.
        /// </summary>
        public void SetSeatingInformationForUser(Settings settings, User user)
        {
            if (user == null)
            {
                UserSeatingInfo.HideInfo();
            }
            else
            {
                Velrarix.CMS.BusinessModel.Users.UserSeatingInformation  seating = settings.GetUserDomain().LoadUserSeatingInformation(user.Id);

                UserSeatingInfo.ShowInfo(seating);
            }
        }

        public void SetSeatingInformationForNewUser()
        {
            UserSeatingInfo.HideInfo();
        }

        public void SetSeatingInformationForTemplate()
        {
            UserSeatingInfo.HideInfo();
        }

        /// <summary>
        /// Fills the list only while it is empty. When items already exist, such as items restored
        /// on a postback, running it again adds no duplicates. The other enum Populate methods
        /// follow the same rule.
        /// </summary>
        private void PopulateLocalMuting()
        {
            if (ddlLocalDipping.Items.Count == 0)
            {
                foreach (LocalMuting localMuting in Enum.GetValues(typeof(LocalMuting)))
                {
                    ddlLocalDipping.AddItemByEnum(localMuting);
                }
            }
        }

        private void PopulateLocalDippingLevelReduction()
        {
            if (ddlLocalDippingLevelReduction.Items.Count == 0)
            {
                foreach (LocalDippingLevelReduction localDippingLevelReduction in Enum.GetValues(typeof(LocalDippingLevelReduction)))
                {
                    ddlLocalDippingLevelReduction.AddItemByEnum(localDippingLevelReduction);
                }
            }
        }

        private void PopulateLatchingType()
        {
            if (ddlLatchingType.Items.Count == 0)
            {
                foreach (LatchingType value in Enum.GetValues(typeof(Velrarix.CMS.BusinessModel.LatchingType)))
                {
                    ddlLatchingType.AddItemByEnum(value);
                }
            }
        }

        /// <summary>
        /// Same guard as the other enum lists, written as an early return.
        /// </summary>
        private void PopulateQuietOfficeDevice()
        {
            if (ddlQuietOffice.Items.Count > 0)
            {
                return;
            }

            foreach (QuietOfficeDevice value in Enum.GetValues(typeof(QuietOfficeDevice)))
            {
                ddlQuietOffice.AddItemByEnum(value);
            }
        }
        
        /// <summary>
        /// Unlike the enum lists, this always clears and adds exactly two types, LineAppearance
        /// then CallAppearance, so any selection is lost. SetDefaultAppearance sets the type after
        /// calling this.
        /// </summary>
        private void PopulateTypeCombo()
        {
            ddlPBXAppType.Items.Clear();
            ddlPBXAppType.AddItemByEnum(PBXLineType.LineAppearance);
            ddlPBXAppType.AddItemByEnum(PBXLineType.CallAppearance);
        }

        /// <summary>
        /// Always clears first. Items are added only for a saved user (UserId &gt; -1) with a type
        /// chosen, using each appearance's name as text and its id as value. A RequestSettings is
        /// opened per call and disposed by the using block.
        /// </summary>
        private void PopulateAppearancesCombo()
        {
            ddlPBXApps.Items.Clear();

            if (UserId > -1)
            {
                if (!ddlPBXAppType.IsNoSelectionItemSelected)
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        SIP_PBX sip_pbx = settings.GetSIP_PBXDomain();

                        PBXLineType type = (PBXLineType)ddlPBXAppType.SelectedValueAsInt32;

                        foreach (IDatabaseRecord appearance in sip_pbx.ListAvailableDefaultAppearances(UserId, type))
                        {
                            ddlPBXApps.AddItem(appearance.Name, appearance.Id.ToString());
                        }
                    }
                }
            }
        }

        private void PopulateHandsetPushButtonMode()
        {
            if (ddlHandsetPushButtonMode.Items.Count == 0)
            {
                foreach (HandsetPreference handsetMode in Enum.GetValues(typeof(HandsetPreference)))
                {
                    ddlHandsetPushButtonMode.AddItemByEnum(handsetMode);
                }
            }
        }

        /// <summary>
        /// For a user with a default appearance, the steps run in a fixed order. The appearance is
        /// loaded, its type is selected, the list is built for that type, and then the appearance
        /// id is selected. Selecting the id before building the list would target an empty list.
        /// Without a default appearance, the list is rebuilt for whatever type is currently
        /// selected.
        /// </summary>
        public void SetDefaultAppearance(User value)
        {
            if (value != null)
            {
                PopulateTypeCombo();
            }

            if (value != null && value.DefaultAppearanceEntry != null)
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    SIP_PBX sip_pbx = settings.GetSIP_PBXDomain();

                    PBXAppearance pbxAppearance = sip_pbx.LoadPBXAppearance(value.DefaultAppearanceEntry.Value);

                    ddlPBXAppType.SelectedValue = ((int) pbxAppearance.Type).ToString();
                    PopulateAppearancesCombo();
                    ddlPBXApps.SelectedValue = pbxAppearance.Id.ToString();
                }
            }
            else
            {
                PopulateAppearancesCombo();
            }
        }

        /// <summary>
        /// Lets the owning page report a server-side prefix error through the custom validator. The
        /// regular expression validator checks only the format.
        /// </summary>
        public void SetCiscoDeviceNamePrefixError(string error)
        {
            validCiscoDeviceNamePrefix.IsValid = false;
            validCiscoDeviceNamePrefix.ErrorMessage = error;
        }

        /// <summary>
        /// Sets the current paired user id.
        /// </summary>
        /// <param name="pairedUserId">The paired user id.</param>
        private void SetCurrentPairedUserId(int? pairedUserId)
        {
            // A null id maps to -1, so the query parameter always gets an integer.
            if (pairedUserId != null)
            {
                _currentPairedUserId = pairedUserId.Value;
            }
            else
            {
                _currentPairedUserId = -1;
            }
        }
        #endregion

        #region Page events

        /// <summary>
        /// Runs on every request, so lengths and validator settings are reapplied each time.
        /// MaxLength comes from the User column metadata, which keeps input within each column's
        /// length.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateLocalMuting();
            PopulateLocalDippingLevelReduction();
            PopulateLatchingType();
            PopulateQuietOfficeDevice();
            PopulateHandsetPushButtonMode();
            txtAdditionalInformationOne.MaxLength = DataColumnAttribute.GetLength(typeof(User), "AdditionalInformationOne");
            txtAdditionalInformationTwo.MaxLength = DataColumnAttribute.GetLength(typeof(User), "AdditionalInformationTwo");
            txtUserName.MaxLength = DataColumnAttribute.GetLength(typeof(User), "Name");
            txtCiscoDeviceNamePrefix.MaxLength = DataColumnAttribute.GetLength(typeof(User), "CiscoDeviceNamePrefix");

            // set range limits
            valRangeAudioRestoreDelay.MinimumValue = User.kMinAudioRestoreDelay.ToString();
            valRangeAudioRestoreDelay.MaximumValue = User.kMaxAudioRestoreDelay.ToString();
            // The range and required validators take their messages from User, so the wording
            // stays with the model's limits.
            valRangeAudioRestoreDelay.ErrorMessage = User.InvalidAudioRestoreDelayMessage;
            valRequiredAudioRestoreDelay.ErrorMessage = User.AudioRestoreDelayRequiredMessage;

            // Gets the a non-empty string that is alphanumeric, plus '.', '_' and '-' that is at most 13 char long.
            // It cannot be empty, contain more than 13 characters or special characters apart from '.', '_' and '-'.
            validRegexCiscoDeviceNamePrefix.ValidationExpression = "^([a-zA-Z0-9\\._-]){1,13}$";
            // This message shows for any value the pattern rejects. For example, "SEP_01.a"
            // passes, "SEP 01" fails on the space, and a 14-character value fails on length.
            validRegexCiscoDeviceNamePrefix.ErrorMessage = Constants.InvalidCiscoDeviceNamePrefixMessage;
        }

        /// <summary>
        /// Ajax pairs refresh the linked control when a list changes. A type change reloads the
        /// appearance list with its own loading panel and also updates the appearance link. The
        /// client script is formatted with the local-dipping list's client id, the two dependent
        /// rows' client ids and the Duplex value. The startup script calls
        /// LocalDippingSettingsVisibility on load, so the rows match the initial selection before
        /// any change.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlPrivileges, urlPrivileges, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlPreferences, urlPreferences, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlPBXAppType, ddlPBXApps, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlPBXAppType, urlPBXAppearance, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlPBXApps, urlPBXAppearance, LoadingPanelType.None);

            // The click script is built only while the row is visible. It opens the password
            // window with the window type, the JavaScript-encoded authentication name, UserId and
            // the users content, and its "return false" stops the button from posting back.
            if (trSetAuthenticationPassword.Visible)
            {
                btnSetAuthenticationPassword.OnClientClick = String.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                    "WindowType", ChangePasswordWindow.WindowType.MasterAuthentication,
                    "RecordName", WebCommon.EncodeJsString(AuthenticationName),
                    "RecordId", UserId,
                    "parentcontent", ContentUrl.Users.ToString());
            }

            // Register scripttag.
            WebCommon.RegisterClientScriptBlockFormat(UserDetailsDataEntry_ScriptBlockKey, "~/Scripts/UserDetailsDataEntry.js",
                ddlLocalDipping.ClientID,
                trLocalDippingLevelReduction.ClientID,
                trAudioRestoreDelay.ClientID,
                (int)LocalMuting.Duplex);

            //set the onselectedindexchanged event to call LocalDippingSettingsVisibility().
            ddlLocalDipping.OnClientSelectedIndexChanged = "LocalDippingSettingsVisibility();";

            //register the startup script to fire onload.
            WebCommon.RegisterClientStartupScript(UserDetailsDataEntry_StartupScriptKey, ddlLocalDipping.OnClientSelectedIndexChanged);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Rebuilds the appearance list for the new type. It then selects the second entry when
        /// there are at least two items; with one or none, the selection is left as it is.
        /// </summary>
        protected void ddlPBXAppType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateAppearancesCombo();

            if (ddlPBXApps.Items.Count > 1)
            {
                ddlPBXApps.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Handles the Selecting event of the PairedUserList_SqlDS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.SqlDataSourceCommandEventArgs"/> instance containing the event data.</param>
        protected void PairedUserList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // UserId is -1 for a new user. _currentPairedUserId is set by SetUser just before the
            // bind, and if no SetUser ran in the request, it keeps its initial -1.
            e.Command.Parameters["@CurrentUserId"].Value = UserId;
            e.Command.Parameters["@CurrentPairedUserId"].Value = _currentPairedUserId;
        }

        /// <summary>
        /// Holds the paired user id.
        /// </summary>
        private int _currentPairedUserId = -1;
        #endregion
    }
} // namespace Velrarix.CMS.Web.Users
