/*
 * Edits a Preferences user policy as an ASP.NET user control. Each request fills the drop-downs
 * from enums and a 0 to 60 second list. LoadPolicy then pushes either an existing policy's values
 * or the column defaults into the controls through the typed properties. Create and update read
 * those properties back into a PreferencesParams, merging in the turret fields owned by the
 * PreferencesiTurretDataEntry child. The hoot latching checkbox controls three things: the
 * visibility of the period and warning rows, on the server and in client script; whether their
 * validators run; and the server check that pairs the period with the warning.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.UserPolicies
{
    /// <summary>
    /// Implements IOptionalValidation so that InitialiseOptionalValidators can switch the latching
    /// validators on or off to match the checkbox.
    /// </summary>
    public class PreferencesSettings : UserPolicySettings, IOptionalValidation
    {
        protected Label lblLedScheme;
        protected CMSDropDownList ddlLedScheme;
        protected Label lblSpeakerActivityIndicationTimeout;
        protected CMSNumericTextBox txtSpeakerActivityTimeout;
        protected RequiredFieldValidator valRequiredSpeakerActivityTimeout;
        protected RangeValidator valRangeSpeakerActivityTimeout;
        protected Label lblInterdigitTimeout;
        protected CMSDropDownList ddlInterdigitTimeout;
        protected Label lblEnableLargeCiscoProfile;
        protected CMSCheckBox chkEnableLargeCiscoProfile;
        protected Label lblLatchTO;
        protected CMSCheckBox chkLatchTO;
        protected HtmlTableRow trLatchTOPeriod;
        protected Label lblLatchTOPeriod;
        protected CMSNumericTextBox txtLatchTOPeriod;
        protected RequiredFieldValidator validRequiredLatchTOPeriod;
        protected RangeValidator validRangeLatchTOPeriod;
        protected HtmlTableRow trLatchWarningPeriod;
        protected Label lblLatchWarning;
        protected CMSDropDownList ddlLatchWarning;
        protected CustomValidator validCustomLatchWarning;
        protected Label lblPrivateWireMode;
        protected CMSDropDownList ddlPrivateWireMode;

        public int SpeakerChannelActivityIndicationTimeout
        {
            get
            {
                // Convert.ToInt32 throws FormatException on non-numeric text, so the required and
                // range validators on this box must have passed before the getter is used.
                return Convert.ToInt32(txtSpeakerActivityTimeout.Text);
            }
            set
            {
                txtSpeakerActivityTimeout.Text = value.ToString();
            }
        }

        public LedScheme LedScheme
        {
            get
            {
                // Casts the selected integer straight to the enum; the items come from
                // AddItemByEnum in PopulateLedScheme, so their values are the enum's underlying
                // integers.
                return (LedScheme) ddlLedScheme.SelectedValueAsInt32;
            }
            set
            {
                // Selects by the EnumHelper string form, which has to match the item values that
                // AddItemByEnum created.
                ddlLedScheme.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public PrivateWireMode PrivateWireMode
        {
            get
            {
                return (PrivateWireMode)ddlPrivateWireMode.SelectedValueAsInt32;
            }
            set
            {
                ddlPrivateWireMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public Boolean HootLatchingTimeout
        {
            get { return chkLatchTO.Checked; }
            set
            {
                chkLatchTO.Checked = value;
                // Keeps the server-rendered row visibility in step with the checkbox, so a policy
                // with latching off loads with its period and warning rows hidden.
                DisplayHootLatchingTimeout(value);
            }
        }

        public int HootLatchingTimeoutPeriod
        {
            get
            {
                // MakeNumericTextBoxes.js will explicitly set the value of the control to null 
                // if it does not happen to parse out to a decimal or integer by applying the default mask
                return this.txtLatchTOPeriod.Value.HasValue ? 
                    (int) this.txtLatchTOPeriod.Value.Value 
                    : Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Preferences),"HootLatchingTimeoutPeriod"));
            }
            set
            {
                txtLatchTOPeriod.Value = value ;
            }
        }

        public eHootLatchingWarningPeriod HootLatchingTimeoutWarning
        {
            get
            {
                return (eHootLatchingWarningPeriod) ddlLatchWarning.SelectedValueAsInt32;
            }
            set
            {
                ddlLatchWarning.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public int InterdigitTimeout
        {
             get { return ddlInterdigitTimeout.SelectedValueAsInt32; }
             // Selects by the integer's string, which matches the values "0" to "60" added in
             // PopulateInterdigitTimeoutList; this setter is private and only LoadPolicy uses it.
             private set { ddlInterdigitTimeout.SelectedValue = value.ToString(); }
        }

        public Boolean EnableLargeCiscoProfile
        {
           get { return chkEnableLargeCiscoProfile.Checked; }
           set { chkEnableLargeCiscoProfile.Checked = value; }
        }

        private PreferencesiTurretDataEntry iTurretDEC
        {
            get
            {
                // Returns the first data entry control of this type, or null when there is none;
                // LoadPolicy and GetPreferencesParams call members on it directly, so one must be
                // present.
                foreach (UserControl dec in GetDataEntryControls())
                {
                    if (dec is PreferencesiTurretDataEntry)
                    {
                        return dec as PreferencesiTurretDataEntry;
                    }
                }
                return null;
            }
        }

        private void PopulatePrivateWireMode()
        {
            // The empty-list guard keeps repeated calls, one per Page_Load, from adding every enum
            // value a second time when the items already exist.
            if (ddlPrivateWireMode.Items.Count == 0)
            {
                foreach (PrivateWireMode mode in Enum.GetValues(typeof(PrivateWireMode)))
                {
                    ddlPrivateWireMode.AddItemByEnum(mode);
                }
            }
        }

        private void PopulateLatchWarning()
        {
            if (ddlLatchWarning.Items.Count == 0)
            {
                foreach (eHootLatchingWarningPeriod warning in Enum.GetValues(typeof(eHootLatchingWarningPeriod)))
                {
                    ddlLatchWarning.AddItemByEnum(warning);
                }
            }
        }

        private void PopulateInterdigitTimeoutList()
        {
            // Builds 61 entries with values "0" to "60": value "0" shows the local resource
            // InterdigitTimeoutOff, "1" shows the singular second text, and for example "5" shows
            // "5 " followed by the plural seconds text.
            if (ddlInterdigitTimeout.Items.Count == 0)
            {
                for (int i = 0; i <= 60; i++)
                {
                    String sText;
                    if (i == 0)
                    {
                        sText = GetLocalResourceObject("InterdigitTimeoutOff").ToString();
                    }
                    else
                    {
                        sText = String.Format("{0} {1}", i.ToString(), i == 1 ? Resources.iManager.SecondText : Resources.iManager.SecondsText);
                    }
                    ddlInterdigitTimeout.AddItem(sText, i.ToString());
                }
            }
        }
        private void DisplayHootLatchingTimeout(Boolean bDisplay)
        {
            // An empty display style removes the inline hiding so the rows render normally; "none"
            // hides both the period row and the warning row together.
            if (bDisplay)
            {
                trLatchTOPeriod.Style["display"] = "";
                trLatchWarningPeriod.Style["display"] = "";
            }
             else
            {
                trLatchTOPeriod.Style["display"] = "none";
                trLatchWarningPeriod.Style["display"] = "none";
            }
        }

        // Load the form
        public override void LoadPolicy(object thePolicy)
        {
            // A non-null policy means edit mode and must be a Preferences; null means create mode,
            // and each field is then seeded from its DataColumn default through DefaultColumn.
            if (thePolicy != null)
            // Edit Policy form
            {
                Preferences pol = thePolicy as Preferences;

                SpeakerChannelActivityIndicationTimeout = pol.SpeakerChannelActivityIndicationTimeout;
                LedScheme = pol.LedScheme;
                InterdigitTimeout = pol.InterdigitTimeout;
                EnableLargeCiscoProfile = pol.EnableLargeCiscoProfile;
                // Setting HootLatchingTimeout also shows or hides the period and warning rows
                // before their values are filled in.
                HootLatchingTimeout = pol.HootLatchingTimeout;
                HootLatchingTimeoutPeriod = pol.HootLatchingTimeoutPeriod;
                HootLatchingTimeoutWarning = pol.HootLatchingWarningPeriod;
                PrivateWireMode = pol.PrivateWireMode;
                // The turret child loads its own fields from the same policy object; the create
                // branch passes null so that the child takes its create path too.
                iTurretDEC.LoadPolicy(pol);
            }
            else
            // Create Policy form
            {
                DefaultColumn<Preferences> defCol = new DefaultColumn<Preferences>();

                SpeakerChannelActivityIndicationTimeout = defCol.ToInt32("SpeakerChannelActivityIndicationTimeout");
                LedScheme = defCol.ToEnum<LedScheme>("LedScheme");
                InterdigitTimeout = defCol.ToInt32("InterdigitTimeout");
                EnableLargeCiscoProfile = defCol.ToBool("EnableLargeCiscoProfile");
                HootLatchingTimeout = defCol.ToBool("HootLatchingTimeout");
                HootLatchingTimeoutPeriod = defCol.ToInt32("HootLatchingTimeoutPeriod");
                HootLatchingTimeoutWarning = defCol.ToEnum<eHootLatchingWarningPeriod>("HootLatchingWarningPeriod");
                PrivateWireMode = defCol.ToEnum<PrivateWireMode>("PrivateWireMode");
                // Mirrors the edit branch's call, giving the turret child null so it fills its own
                // defaults.
                iTurretDEC.LoadPolicy(null);
            }
           
        }

        /*
         * There is far too many properties to put in the interface, which is capable of 
         * change yet considered core, and this method would extend indefinately if we did.    
         */
        private PreferencesParams GetPreferencesParams(string name)
        {
            // Reading these properties runs their getters, so the speaker timeout text must parse
            // as an integer, and a blank latching period falls back to its default; the turret
            // fields come from the child control.
            PreferencesParams thePreferences = new PreferencesParams
            {
                Name = name,
                PrivateWireMode = PrivateWireMode,
                HootLatchingTimeout = HootLatchingTimeout,
                HootLatchingTimeoutPeriod = HootLatchingTimeoutPeriod,
                HootLatchingWarningPeriod = HootLatchingTimeoutWarning,
                Language = iTurretDEC.Language,
                DisplayAllCallsOnDynamicKeys = iTurretDEC.DisplayAllCallsOnDynamicKeys,
                AutoRefreshDynamicKeys = iTurretDEC.AutoRefreshDynamicKeys,
                SpeakerChannelActivityIndicationTimeout = SpeakerChannelActivityIndicationTimeout,
                InterdigitTimeout = InterdigitTimeout,
                LedScheme = LedScheme,
                EnableLargeCiscoProfile = EnableLargeCiscoProfile,
                AddIntercomCallsToCallRegister = iTurretDEC.AddIntercomCallsToCallRegister,
                MWIForMissedCalls = iTurretDEC.MWIForMissedCalls,
                MuteButtonGangingEnabled = iTurretDEC.MuteButtonGangingEnabled,
                GroupButtonGangingEnabled = iTurretDEC.GroupButtonGangingEnabled,
                ConferenceMode = iTurretDEC.ConferenceMode,
                AutoExitScreenSaver = iTurretDEC.AutoExitScreenSaver,
                ScreenSaverTimeout = iTurretDEC.ScreenSaverTimeout,
                TimeFormat = iTurretDEC.TimeFormat,
                AutoExitScreenSaverDelay = iTurretDEC.ScreenSaverAutoExitDelay,
                FastFlashLedUnansweredCalls = iTurretDEC.FastFlashLedUnansweredCalls,
                AlternateFlashLedOnHoldCalls = iTurretDEC.AlternateFlashLedOnHoldCalls,
                SpeakerPlaybackDuration = iTurretDEC.SpeakerPlaybackDuration,
                RemotePartyName = iTurretDEC.RemotePartyName,
                PAssertedIdentity = iTurretDEC.PAssertedIdentity,
                FromDisplayName = iTurretDEC.FromDisplayName,
                ScreenSaverDayNightMode = iTurretDEC.ScreenSaverDayNightMode,
                ScreenSaverNightStart = iTurretDEC.ScreenSaverNightStart,
                ScreenSaverNightEnd = iTurretDEC.ScreenSaverNightEnd,
                UIMode = iTurretDEC.UIMode,
                AppearanceLabelFormat = iTurretDEC.AppearanceLabelFormat
            };
            return thePreferences;
        }

        public override object CreatePolicy(Velrarix.CMS.BusinessProcess.UserPolicies thePolicyDomain, String theName, UserPolicyType theType)
	    {
	        PreferencesParams thePreferences = GetPreferencesParams(theName);
            // Only the name and the form's current values are used; theType is not read.
            return thePolicyDomain.CreatePreferences(thePreferences);
		}

		public override Object UpdatePolicy(Velrarix.CMS.BusinessProcess.UserPolicies thePolicyDomain, Int32 theId, String theName, String theRowVersion)
		{
            PreferencesParams thePreferences = GetPreferencesParams(theName);
            // Passes the id and row version through unchanged, together with freshly gathered form
            // values.
            return thePolicyDomain.UpdatePreferences(theId, theRowVersion,thePreferences);
		}

		public override Object CopyPolicy(Velrarix.CMS.BusinessProcess.UserPolicies thePolicyDomain, Int32 theId)
		{
			// Copies by id alone; nothing on the form is read.
			return thePolicyDomain.CopyPreferences(theId);
		}

        private void PopulateLedScheme()
        {
            if (ddlLedScheme.Items.Count == 0)
            {
                foreach (LedScheme scheme in Enum.GetValues(typeof(LedScheme)))
                {
                    ddlLedScheme.AddItemByEnum(scheme);
                }
            }
        }

        /// <summary>
        /// Key passed to RegisterClientScriptBlockFormat in Page_PreRender for this control's
        /// script block.
        /// </summary>
        private const string PreferencesSettings_ScriptBlockKey = "PreferencesSettings";

        public override void InitialiseOptionalValidators()
        {
            // this could only be true via a javascript postback but that does not set the individual properties
            this.validRequiredLatchTOPeriod.Enabled = this.chkLatchTO.Checked;
            // ASP.NET skips disabled validators on the server as well, so when latching is off a
            // blank or out-of-range period does not block the save.
            this.validRangeLatchTOPeriod.Enabled = this.chkLatchTO.Checked;
            // Disabling the custom validator also stops validCustomLatchWarning_ServerValidate
            // from pairing the period with the warning when latching is off.
            this.validCustomLatchWarning.Enabled = this.chkLatchTO.Checked;
        }

        protected virtual void Page_Load(object sender, EventArgs e) 
        {
            // Runs on every request; the population guards keep postbacks from duplicating list
            // items.
            this.PopulateLedScheme();


            this.PopulatePrivateWireMode();
            this.PopulateLatchWarning();
            this.PopulateInterdigitTimeoutList();

            // Produces, for example, onHootTOutMode(document.getElementById('chkId').checked,
            // 'periodRowId', 'warningRowId'); so the live checkbox state is read on click and the
            // rows toggle in the browser the same way DisplayHootLatchingTimeout toggles them on
            // the server.
            string jsScript = String.Format("onHootTOutMode({0}, '{1}', '{2}');",
                string.Format("document.getElementById('{0}').checked", chkLatchTO.ClientID), trLatchTOPeriod.ClientID,
                trLatchWarningPeriod.ClientID);
           
            // Requires an onHootTOutMode function to be present on the page when the checkbox is
            // clicked.
            chkLatchTO.OnClientClick = jsScript;

            // The range and required validators share the same message, so an empty period and an
            // out-of-range period show the same text.
            this.validRangeLatchTOPeriod.ConfigureRangeValidator(CMS.BusinessModel.UserPolicies.Preferences.kMinLatchedHootTimeout, CMS.BusinessModel.UserPolicies.Preferences.kMaxLatchedHootTimeout, CMS.BusinessModel.UserPolicies.Preferences.InvalidLatchedHootTimeoutPeriodMessage);
            this.validRequiredLatchTOPeriod.ErrorMessage = CMS.BusinessModel.UserPolicies.Preferences.InvalidLatchedHootTimeoutPeriodMessage;
            this.validCustomLatchWarning.ErrorMessage = CMS.BusinessModel.UserPolicies.Preferences.InvalidLatchedHootWarningPeriodMessage;

            // The bounds are set as strings from the Preferences constants, and the range
            // validator compares against those strings.
            this.valRangeSpeakerActivityTimeout.MinimumValue = CMS.BusinessModel.UserPolicies.Preferences.kMinSpeakerChannelActivityIndicationTimeout.ToString();
            this.valRangeSpeakerActivityTimeout.MaximumValue = CMS.BusinessModel.UserPolicies.Preferences.kMaxSpeakerChannelActivityIndicationTimeout.ToString();
            this.valRangeSpeakerActivityTimeout.ErrorMessage = CMS.BusinessModel.UserPolicies.Preferences.InvalidSpeakerChannelActivityIndicationTimeoutMessage;
            this.valRequiredSpeakerActivityTimeout.ErrorMessage = CMS.BusinessModel.UserPolicies.Preferences.InvalidSpeakerChannelActivityIndicationTimeoutMessage;
      }
	    
        
        // Common code executed on every request that is specific to this control

        protected virtual void Page_PreRender(object sender, EventArgs e)
        {
            // Passes the client IDs of the period box and the warning drop-down as format
            // arguments for the script file, so the client code can locate those two elements.
            WebCommon.RegisterClientScriptBlockFormat(PreferencesSettings_ScriptBlockKey,
                "~/Scripts/UserPolicies_PreferencesSettings.js",
                txtLatchTOPeriod.ClientID , ddlLatchWarning.ClientID );

        }


        // SERVER SIDE VALIDATORS
        // Cross reference to the drop down to validate 
        protected void validCustomLatchWarning_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Validates the pair rather than either value alone. The period here goes through
            // HootLatchingTimeoutPeriod, so a blank box is checked as the default period. When the
            // pair is rejected, the InvalidLatchedHootWarningPeriodMessage set in Page_Load is
            // shown.
            args.IsValid = Preferences.IsWarningPeriodValidForTimeoutPeriod(HootLatchingTimeoutPeriod, HootLatchingTimeoutWarning);
       }
    }
}
