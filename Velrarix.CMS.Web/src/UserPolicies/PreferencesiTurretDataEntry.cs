/*
 * Edits one Preferences policy in a web form, where each public property reads or writes a single
 * control, so the properties are the form's state. LoadPolicy copies a Preferences object into
 * those properties, or the data column defaults when none is given. Page_Load fills the fixed
 * lists and sets up the LED validators, and Page_PreRender wires client scripts that show or hide
 * table rows. The screen saver timeout list is rebuilt from the auto-exit checkbox, so that
 * checkbox must be set before a timeout is assigned, and toggling it on postback rebuilds the list
 * again. The custom validator rejects night times less than six hours apart while day/night mode
 * is on.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Web;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public partial class PreferencesiTurretDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// Night start and end come from the pickers' SelectedDate through Value, with no fallback
        /// when nothing is picked; screenServerSetting_ServerValidate compares these two values.
        /// </summary>
        public DateTime ScreenSaverNightStart
        {
            get { 
                return dtpScreenSaverNightStart.SelectedDate.Value; 
            }
            set { 
                dtpScreenSaverNightStart.SelectedDate = value;
            }
        }

        public DateTime ScreenSaverNightEnd
        {
            get { 
                return dtpScreenSaverNightEnd.SelectedDate.Value; 
            }
            set { 
                dtpScreenSaverNightEnd.SelectedDate = value;
            }
        }

        /// <summary>
        /// This checkbox gates the six-hour check in screenServerSetting_ServerValidate, and its
        /// checked state is passed to the client-side ScreenSaverVisibility call set up in
        /// Page_PreRender.
        /// </summary>
        public bool ScreenSaverDayNightMode
        {
            get { 
                return chkScreenSaver.Checked;
            }
            set { 
                chkScreenSaver.Checked = value;
            }
        }

        /// <summary>
        /// These are the keys under which Page_PreRender registers its script block, its script
        /// include and its two startup scripts, one key per registration.
        /// </summary>
        private const string PreferencesITurret_ScriptBlockKey = "PreferencesITurret";
        private const string PreferencesITurret_StartupScriptKey = "PreferencesITurretStartup";
        
        private const string ScreenSaver_ScriptIncludeKey = "ScreenSaver";
        private const string ScreenSaverVisibility_StartupScriptKey = "ScreenSaverVisibility";
        
        /// <summary>
        /// The getter casts the selected item's integer value to the enum. The setter selects by
        /// the string from EnumHelper.ConvertToString, which has to match the item values
        /// AddItemByEnum produced in PopulateLanguage.
        /// </summary>
        public Language Language
        {
            get
            {
                return (Language)ddlLanguage.SelectedValueAsInt32;
            }

            set
            {
                ddlLanguage.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public TimeFormat TimeFormat
        {
            get
            {
                return (TimeFormat)ddlTimeFormat.SelectedValueAsInt32;
            }

            set
            {
                ddlTimeFormat.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public ConferenceMode ConferenceMode 
        {
            get
            {
                return (ConferenceMode)ddlConferenceMode.SelectedValueAsInt32;
            }

            set
            {
                ddlConferenceMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        /// <summary>
        /// Item values are Boolean.TrueString and Boolean.FalseString, so value.ToString() ("True"
        /// or "False") selects one of the two items added in PopulateCallsOnDynamicKeysList.
        /// </summary>
        public bool DisplayAllCallsOnDynamicKeys
        {
            get
            {
                return ddlCallsOnDynamicKeys.SelectedValueAsBoolean;
            }

            set
            {
                ddlCallsOnDynamicKeys.SelectedValue = value.ToString();
            }
        }

        public bool AutoRefreshDynamicKeys
        {
            get
            {
                return chkAutoRefreshDynamicKeys.Checked;
            }

            set
            {
                chkAutoRefreshDynamicKeys.Checked = value;
            }
        }

        /// <summary>
        /// PopulateScreenSaverTimeout reads this checkbox, so its checked state decides which
        /// timeout values exist in the list.
        /// </summary>
        public bool AutoExitScreenSaver
        {
            get
            {
                return chkAutoExitScreenSaver.Checked;
            }

            set
            {
                chkAutoExitScreenSaver.Checked = value;
            }
        }

        /// <summary>
        /// Every value in either timeout list is at most 240, so Convert.ToByte of the selected
        /// value always fits in a byte.
        /// </summary>
        public byte ScreenSaverTimeout
        {
            get
            {
                return Convert.ToByte(ddlScreenSaverTimeout.SelectedValue);
            }

            set
            {
                // The list is rebuilt for the current AutoExitScreenSaver state first, so the
                // value is matched against the right set: 1 to 60 minutes when auto exit is on,
                // and only 240 when it is off.
                PopulateScreenSaverTimeout();
                try
                {
                    ddlScreenSaverTimeout.SelectedValue = value.ToString();
                }
                catch (ArgumentOutOfRangeException)
                {
                    // KPI failsafe: should values get soiled, default to working behaviour
                    if (AutoExitScreenSaver)
                    {
                        // A value missing from the rebuilt list makes the list throw
                        // ArgumentOutOfRangeException, and that list's own default is chosen
                        // instead. For example, a stored 240 with auto exit on selects 60, and a
                        // stored 30 with auto exit off selects 240.
                        ddlScreenSaverTimeout.SelectedValue = ((byte)60).ToString();
                    }
                    else
                    {
                        ddlScreenSaverTimeout.SelectedValue = ((byte)240).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// This relies on PopulateScreenSaverAutoExitDelay having added the 0 to 4 second items,
        /// because unlike the timeout and playback setters it does not fill its list itself.
        /// </summary>
        public Int32 ScreenSaverAutoExitDelay
        {
            get
            {
                return Convert.ToInt32(ddlAutoExitScreenSaverDelay.SelectedValue);
            }

            set
            {
                ddlAutoExitScreenSaverDelay.SelectedValue = value.ToString();
            }
        }

        public bool AddIntercomCallsToCallRegister
        {
            get
            {
                return chkAddIntercomCallsToCallRegister.Checked;
            }

            set
            {
                chkAddIntercomCallsToCallRegister.Checked = value;
            }
        }

        public bool RemotePartyName
        {
            get
            {
                return chkRemotePartyName.Checked;
            }

            set
            {
                chkRemotePartyName.Checked = value;
            }
        }

        public bool PAssertedIdentity
        {
            get
            {
                return chkPAssertedIdentity.Checked;
            }

            set
            {
                chkPAssertedIdentity.Checked = value;
            }
        }

        public bool FromDisplayName
        {
            get
            {
                return chkFromDisplayName.Checked;
            }

            set
            {
                chkFromDisplayName.Checked = value;
            }
        }

        public bool MWIForMissedCalls
        {
            get
            {
                return chkMWIForMissedCalls.Checked;
            }

            set
            {
                chkMWIForMissedCalls.Checked = value;
            }
        }

        /// <summary>
        /// Convert.ToByte throws FormatException for empty or non-numeric text and
        /// OverflowException above 255, so read this only after the required and 0 to 240 range
        /// validators set in Page_Load have passed. Only LoadPolicy uses the private setter.
        /// </summary>
        public byte FastFlashLedUnansweredCalls
        {
            get
            {
                return Convert.ToByte(txtFastFlashLedUnansweredCalls.Text);
            }

            private set
            {
                txtFastFlashLedUnansweredCalls.Text = value.ToString();
            }
        }

        /// <summary>
        /// This is parsed the same way as FastFlashLedUnansweredCalls and guarded by its own
        /// required and range validators.
        /// </summary>
        public byte AlternateFlashLedOnHoldCalls
        {
            get
            {
                return Convert.ToByte(txtAlternateFlashLedOnHoldCalls.Text);
            }

            private set
            {
                txtAlternateFlashLedOnHoldCalls.Text = value.ToString();
            }
        }

        public int SpeakerPlaybackDuration
        {
            get
            {
                return Convert.ToInt32(ddlSpeakerPlaybackDuration.SelectedValue);
            }

            set
            {
                // The list is filled only if it is empty, then the value is selected. A value
                // outside 0, 5, 10 … 30 throws ArgumentOutOfRangeException, and the Preferences
                // column default for SpeakerPlaybackDuration is selected instead.
                PopulateSpeakerPlaybackDuration();
                try
                {
                    ddlSpeakerPlaybackDuration.SelectedValue = value.ToString();
                }
                catch (ArgumentOutOfRangeException)
                {
                    ddlSpeakerPlaybackDuration.SelectedValue = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Preferences), "SpeakerPlaybackDuration")).ToString();
                }
            }
        }

        public bool MuteButtonGangingEnabled
        {
            get
            {
                return chkMuteButtonGanging.Checked;
            }

            set
            {
                chkMuteButtonGanging.Checked = value;
            }
        }

        public bool GroupButtonGangingEnabled
        {
            get
            {
                return chkGroupButtonGanging.Checked;
            }

            set
            {
                chkGroupButtonGanging.Checked = value;
            }
        }

        public UIModeOptions UIMode
        {
            get
            {
                return (UIModeOptions)ddlUIMode.SelectedValueAsInt32;
            }

            set
            {
                ddlUIMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public AppearanceLabelFormat AppearanceLabelFormat
        {
            get
            {
                return (AppearanceLabelFormat)ddlAppearanceLabelFormat.SelectedValueAsInt32;
            }

            set
            {
                ddlAppearanceLabelFormat.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        private void PopulateLanguage()
        {
            // Lists like this are filled only when empty, so items already present, for instance
            // restored on postback, are not added a second time.
            if (ddlLanguage.Items.Count == 0)
            {
                foreach (Language lang in Enum.GetValues(typeof(Language)))
                {
                    ddlLanguage.AddItemByEnum(lang);
                }
                // sort items alphabetically
                ddlLanguage.SortItems();
            }

        }

        private void PopulateAppearanceLabelFormat()
        {
            if (ddlAppearanceLabelFormat.Items.Count == 0)
            {
                foreach (AppearanceLabelFormat label in Enum.GetValues(typeof(AppearanceLabelFormat)))
                {
                    ddlAppearanceLabelFormat.AddItemByEnum(label);
                }
            }
        }

        private void PopulateTimeFormat()
        {
            if (ddlTimeFormat.Items.Count == 0)
            {
                foreach (TimeFormat format in Enum.GetValues(typeof(TimeFormat)))
                {
                    ddlTimeFormat.AddItemByEnum(format);
                }
            }
        }

        private void PopulateCallsOnDynamicKeysList()
        {
            if (ddlCallsOnDynamicKeys.Items.Count == 0)
            {
                // Item texts come from the control's local resources, and the values are the two
                // boolean strings that DisplayAllCallsOnDynamicKeys converts to and from.
                ddlCallsOnDynamicKeys.AddItem(GetLocalResourceObject("CallsOnDynamicKeysAll").ToString(), Boolean.TrueString);
                ddlCallsOnDynamicKeys.AddItem(GetLocalResourceObject("CallsOnDynamicKeysHidden").ToString(), Boolean.FalseString);
            }
        }

        private void PopulateConferenceMode()
        {
            if (ddlConferenceMode.Items.Count == 0)
            {
                foreach (ConferenceMode mode in Enum.GetValues(typeof(ConferenceMode)))
                {
                    ddlConferenceMode.AddItemByEnum(mode);
                }
            }
        }

        private void PopulateScreenSaverTimeout()
        {
            // Unlike the other Populate methods, this clears and refills the list every time,
            // since its items depend on the auto-exit checkbox. It also resets the selection to
            // that list's default.
            ddlScreenSaverTimeout.Items.Clear();
            if (AutoExitScreenSaver)
            {
                // Auto exit on -> values from 1 to 60 minutes, default 60
                string formatTimeOut = "{1} {0}";
                // The format "{1} {0}" puts the number before the unit word, so the third item
                // reads "3" then MinutesText; only the 1 entry uses the singular MinuteText.
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinuteText, "1"), "1");
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, "2"), "2");
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, "3"), "3");
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, "5"), "5");
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, "10"), "10");
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, "15"), "15");
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, "20"), "20");
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, "30"), "30");
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, "45"), "45");
                // This passes the integer 60 rather than the string "60", but both format to the
                // text "60", so the item value matches the byte 60 selected next.
                ddlScreenSaverTimeout.AddItem(string.Format(formatTimeOut, Resources.iManager.MinutesText, 60), 60.ToString());
                ddlScreenSaverTimeout.SelectedValue = ((byte)60).ToString();
            }
            else
            {
                // Auto exit off -> Show only one value 240
                ddlScreenSaverTimeout.AddItem(GetLocalResourceObject("DefaultScreenSaverTimeoutForAutoExitOffText").ToString(), ((byte)240).ToString());
                ddlScreenSaverTimeout.SelectedValue = ((byte)240).ToString();
            }
            // The list is disabled whenever auto exit is off, when 240 is its only item.
            ddlScreenSaverTimeout.Enabled = AutoExitScreenSaver;
        }

        private void PopulateScreenSaverAutoExitDelay()
        {
            if (ddlAutoExitScreenSaverDelay.Items.Count == 0)
            {
                string secondsFormat = "{1} {0}";
                // The value 0 is shown with the localized "off" text, and 1 to 4 seconds follow.
                ddlAutoExitScreenSaverDelay.AddItem(GetLocalResourceObject("AutoExitScreenSaverDelayTextOff").ToString(), "0");
                ddlAutoExitScreenSaverDelay.AddItem(string.Format(secondsFormat, Resources.iManager.SecondText, "1"), "1");
                ddlAutoExitScreenSaverDelay.AddItem(string.Format(secondsFormat, Resources.iManager.SecondsText, "2"), "2");
                ddlAutoExitScreenSaverDelay.AddItem(string.Format(secondsFormat, Resources.iManager.SecondsText, "3"), "3");
                ddlAutoExitScreenSaverDelay.AddItem(string.Format(secondsFormat, Resources.iManager.SecondsText, "4"), "4");
                // The initial selection is the Preferences column default for
                // AutoExitScreenSaverDelay, formatted through Convert.ToInt32 to the plain integer
                // text used by the item values.
                ddlAutoExitScreenSaverDelay.SelectedValue = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Preferences), "AutoExitScreenSaverDelay")).ToString();
            }
        }

        private void PopulateSpeakerPlaybackDuration()
        {
            if (ddlSpeakerPlaybackDuration.Items.Count == 0)
            {
                string playbackDurationFormat = "{1} {0}";
                // This list has the same layout as the delay list: 0 with the off text, then 5 to
                // 30 seconds in steps of 5, with the column default selected.
                ddlSpeakerPlaybackDuration.AddItem(GetLocalResourceObject("SpeakerPlaybackDurationTextOff").ToString(), "0");
                ddlSpeakerPlaybackDuration.AddItem(string.Format(playbackDurationFormat, Resources.iManager.SecondText, "5"), "5");
                ddlSpeakerPlaybackDuration.AddItem(string.Format(playbackDurationFormat, Resources.iManager.SecondsText, "10"), "10");
                ddlSpeakerPlaybackDuration.AddItem(string.Format(playbackDurationFormat, Resources.iManager.SecondsText, "15"), "15");
                ddlSpeakerPlaybackDuration.AddItem(string.Format(playbackDurationFormat, Resources.iManager.SecondsText, "20"), "20");
                ddlSpeakerPlaybackDuration.AddItem(string.Format(playbackDurationFormat, Resources.iManager.SecondsText, "25"), "25");
                ddlSpeakerPlaybackDuration.AddItem(string.Format(playbackDurationFormat, Resources.iManager.SecondsText, "30"), "30");
                ddlSpeakerPlaybackDuration.SelectedValue = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Preferences), "SpeakerPlaybackDuration")).ToString();
            }
        }

        private void PopulateUIMode()
        {
            if (ddlUIMode.Items.Count == 0)
            {
                foreach (UIModeOptions uiMode in Enum.GetValues(typeof(UIModeOptions)))
                {
                    ddlUIMode.AddItemByEnum(uiMode);
                }
            }
        }

        /// <summary>
        /// Both branches set AutoExitScreenSaver before ScreenSaverTimeout, because the timeout
        /// setter rebuilds its list from that checkbox. Swapping them would match the timeout
        /// against the wrong list and fall back to 60 or 240.
        /// </summary>
        public void LoadPolicy(Preferences thePolicy)
        {
            if (thePolicy == null)
            {
                // With no policy, each field takes the default declared on the Preferences data
                // columns, looked up by column name. Some names differ from the property, such as
                // AutoExitScreenSaverDelay for ScreenSaverAutoExitDelay and ScreenSaverMode for
                // ScreenSaverDayNightMode.
                DefaultColumn<Preferences> defaultValue = new DefaultColumn<Preferences>();

                this.Language = defaultValue.ToEnum<Language>("Language");
                this.TimeFormat = defaultValue.ToEnum<TimeFormat>("TimeFormat");
                this.DisplayAllCallsOnDynamicKeys = defaultValue.ToBool("DisplayAllCallsOnDynamicKeys");
                this.AutoRefreshDynamicKeys = defaultValue.ToBool("AutoRefreshDynamicKeys");
                // ConferenceMode takes the enum's zero value instead of a column default.
                this.ConferenceMode = 0;
                this.AddIntercomCallsToCallRegister = defaultValue.ToBool("AddIntercomCallsToCallRegister");
                this.MWIForMissedCalls = defaultValue.ToBool("MWIForMissedCalls");
                this.AutoExitScreenSaver = defaultValue.ToBool("AutoExitScreenSaver");
                this.ScreenSaverTimeout = defaultValue.ToByte("ScreenSaverTimeout");
                this.ScreenSaverAutoExitDelay = defaultValue.ToInt32("AutoExitScreenSaverDelay");
                this.FastFlashLedUnansweredCalls = defaultValue.ToByte("FastFlashLedUnansweredCalls");
                this.AlternateFlashLedOnHoldCalls = defaultValue.ToByte("AlternateFlashLedOnHoldCalls");
                this.SpeakerPlaybackDuration = defaultValue.ToInt32("SpeakerPlaybackDuration");
                this.MuteButtonGangingEnabled = defaultValue.ToBool("MuteButtonGangingEnabled");
                this.GroupButtonGangingEnabled = defaultValue.ToBool("GroupButtonGangingEnabled");
                this.RemotePartyName = defaultValue.ToBool("RemotePartyName");
                this.PAssertedIdentity = defaultValue.ToBool("PAssertedIdentity");
                this.FromDisplayName = defaultValue.ToBool("FromDisplayName");
                this.ScreenSaverDayNightMode = defaultValue.ToBool("ScreenSaverMode");
                this.ScreenSaverNightStart = defaultValue.ToDateTime("ScreenSaverNightStart");
                this.ScreenSaverNightEnd = defaultValue.ToDateTime("ScreenSaverNightEnd");
                this.UIMode = defaultValue.ToEnum<UIModeOptions>("UIMode");
                this.AppearanceLabelFormat = defaultValue.ToEnum<AppearanceLabelFormat>("AppearanceLabelFormat");
            }
            else
            {
                this.Language = thePolicy.Language;
                this.TimeFormat = thePolicy.TimeFormat;
                this.DisplayAllCallsOnDynamicKeys = thePolicy.DisplayAllCallsOnDynamicKeys;
                this.AutoRefreshDynamicKeys = thePolicy.AutoRefreshDynamicKeys;
                this.ConferenceMode = thePolicy.ConferenceMode;
                this.AddIntercomCallsToCallRegister = thePolicy.AddIntercomCallsToCallRegister;
                this.MWIForMissedCalls = thePolicy.MWIForMissedCalls;
                this.AutoExitScreenSaver = thePolicy.AutoExitScreenSaver;
                this.ScreenSaverTimeout = thePolicy.ScreenSaverTimeout;
                this.ScreenSaverAutoExitDelay = thePolicy.AutoExitScreenSaverDelay;
                this.FastFlashLedUnansweredCalls = thePolicy.FastFlashLedUnansweredCalls;
                this.AlternateFlashLedOnHoldCalls = thePolicy.AlternateFlashLedOnHoldCalls;
                this.SpeakerPlaybackDuration = thePolicy.SpeakerPlaybackDuration;
                this.MuteButtonGangingEnabled = thePolicy.MuteButtonGangingEnabled;
                this.GroupButtonGangingEnabled = thePolicy.GroupButtonGangingEnabled;
                this.RemotePartyName = thePolicy.RemotePartyName;
                this.PAssertedIdentity = thePolicy.PAssertedIdentity;
                this.FromDisplayName = thePolicy.FromDisplayName;
                this.ScreenSaverDayNightMode = thePolicy.ScreenSaverMode;
                this.ScreenSaverNightStart = thePolicy.ScreenSaverNightStart;
                this.ScreenSaverNightEnd = thePolicy.ScreenSaverNightEnd;
                this.UIMode = thePolicy.UIMode;
                this.AppearanceLabelFormat = thePolicy.AppearanceLabelFormat;
            }
        }

        /// <summary>
        /// This runs on every request, and each Populate call here skips a list that already has
        /// items. The screen saver timeout list is not filled here but by the ScreenSaverTimeout
        /// setter and chkAutoExitScreenSaver_CheckedChanged.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateLanguage();
            PopulateTimeFormat();
            PopulateCallsOnDynamicKeysList();
            PopulateConferenceMode();
            PopulateScreenSaverAutoExitDelay();
            PopulateSpeakerPlaybackDuration();
            PopulateUIMode();
            PopulateAppearanceLabelFormat();

            // Both LED counts are required and limited to 0 to 240, which keeps the Convert.ToByte
            // getters within byte range once validation passes.
            valRequiredFastFlashLedUnansweredCalls.ErrorMessage = Preferences.InvalidFastFlashLedUnansweredCallsMessage;
            valRangeFastFlashLedUnansweredCalls.ConfigureRangeValidator(
                0,
                240,
                Preferences.InvalidFastFlashLedUnansweredCallsMessage);

            valRequiredAlternateFlashLedOnHoldCalls.ErrorMessage = Preferences.InvalidAlternateFlashLedOnHoldCallsMessage;
            valRangeAlternateFlashLedOnHoldCalls.ConfigureRangeValidator(
                0,
                240,
                Preferences.InvalidAlternateFlashLedOnHoldCallsMessage);
        }

        /// <summary>
        /// Both client handlers are built from the controls' ClientIDs. The day/night handler
        /// becomes ScreenSaverVisibility with three arguments: the checked expression from
        /// ScreenSaverMode and the two row elements from ScreenSaverStartEnd. Each handler is also
        /// registered as a startup script, so the rows match the checkboxes when the page first
        /// shows.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // This links the auto-exit checkbox to the timeout list for the AJAX update, so the
            // CheckedChanged postback refreshes that list.
            WebCommon.AddAjaxSetting(chkAutoExitScreenSaver, ddlScreenSaverTimeout, LoadingPanelType.SingleControl);

            // The script block is formatted with the client ID of the auto-exit delay row. The
            // click handler built after it renders as
            // ScreenSaverAutoExitClicked(document.getElementById('id').checked); with the
            // checkbox's own ID.
            WebCommon.RegisterClientScriptBlockFormat(
                PreferencesITurret_ScriptBlockKey,
                "~/Scripts/PreferencesITurretDataEntry.js",
                trAutoExitScreenSaverDelay.ClientID);

            // checkbox on-click fn
            chkAutoExitScreenSaver.OnClientClick = string.Format(
                "ScreenSaverAutoExitClicked({0});",
                string.Format("document.getElementById('{0}').checked",
                chkAutoExitScreenSaver.ClientID));

            // register page on-load call to on-click fn using the checkbox-state.
            WebCommon.RegisterClientStartupScript(PreferencesITurret_StartupScriptKey, chkAutoExitScreenSaver.OnClientClick, true);

            //day night mode init function setting up initial setting, the reset and next time use
            WebCommon.RegisterClientScriptInclude(ScreenSaver_ScriptIncludeKey, "~/Scripts/ScreenSaverMode.js");

            //add on click event 
            chkScreenSaver.OnClientClick = string.Format("ScreenSaverVisibility({0}, {1});", ScreenSaverMode(), ScreenSaverStartEnd());

            //register startup script
            WebCommon.RegisterClientStartupScript(ScreenSaverVisibility_StartupScriptKey, chkScreenSaver.OnClientClick, true);
        }

        /// <summary>
        /// This returns JavaScript text rather than a value: for checkbox ID x it is
        /// document.getElementById('x').checked, which the browser evaluates when the handler runs.
        /// </summary>
        private string ScreenSaverMode()
        {
            return string.Format("document.getElementById('{0}').checked", chkScreenSaver.ClientID);
        }

        /// <summary>
        /// The comma inside the returned text makes it fill two arguments of ScreenSaverVisibility,
        /// the night start row element and the night end row element.
        /// </summary>
        private string ScreenSaverStartEnd()
        {
            return string.Format(
                "document.getElementById('{0}'), document.getElementById('{1}')",
                trScreenSaverNightStart.ClientID,
                trScreenSaverNightEnd.ClientID);
        }

        /// <summary>
        /// The timeout list is rebuilt for the new checkbox state, which also resets the selection
        /// to 60 or 240 and enables or disables the list.
        /// </summary>
        protected void chkAutoExitScreenSaver_CheckedChanged(object sender, EventArgs e)
        {
            PopulateScreenSaverTimeout();
        }

        /// <summary>
        /// Validation for screensaver settings, visibility depends on Day and Sleep mode checkbox and also is used to show server validation
        /// </summary>
        /// <param name="source"></param>
        /// <param name="args"></param>
        protected void screenServerSetting_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Validation starts as valid, so with day/night mode off the night times are never
            // checked. It fails only when ScreenSaverTimeComparer finds start and end less than
            // six hours apart.
            args.IsValid = true;
            if (ScreenSaverDayNightMode)
            {
                if (!ScreenSaverTimeComparer.HasMinimumOfSixHoursDifference(ScreenSaverNightStart, ScreenSaverNightEnd))
                {
                    args.IsValid = false;
                }
            }
        }
    }
}
