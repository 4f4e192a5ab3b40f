using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using VoiceService = Velrarix.CMS.BusinessProcess.VoiceService;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// Settings control for a voice service appearance key. The mode chosen here decides the key
    /// entry type and which voice services are offered, and hoot modes never carry an alert.
    /// </summary>
    public class VoiceServiceKeySettings : KeySettings
    {
        protected Panel vsSettingsPanel;
        protected Label lblVoiceServiceMode;
        protected CMSDropDownList ddlVoiceServiceMode;
        protected Label lblVoiceServices;
        protected CMSDropDownList ddlVoiceServices;
        protected RequiredFieldValidator validRequiredEntry;
        protected CMSLink urlVoiceServices;
        protected AlertDataEntry alertDataEntry;

        // This is an explicit, non-auto property, as we don't want to change the container's value by setting it 
        // to 'None' if the container selects 'No Selection'
        public override KeyEntryType EntryType
        {
            // Read only, so the container's own entry type is left alone when the user picks the
            // 'No Selection' item instead of being overwritten with None.
            get
            {
                // If the 'No Selection' item is selected, return 'None'
                if (ddlVoiceServiceMode.IsNoSelectionItemSelected)
                {
                    return KeyEntryType.None;
                }

                // Otherwise, convert the voice service mode to a key entry type
                return TurretLayoutHelper.ConvertVoiceServiceModeToKeyEntryType(VoiceServiceMode);
            }
        }

        private const string EntryID_ViewStateKey = "KeyEntryID";

        private const string KeyEntryVoiceServiceMode_ScriptBlockKey = "KeyEntryVoiceServiceMode";
        private const string KeyVSModeChanged_StartupScriptKey = "KeyVSModeChanged";
        private const string CheckAlert_StartupScriptKey = "AlertChecked";

        private int EntryID
        {
            get
            {
                // A missing entry reads as -1, the same value Initialise stores for a key that has
                // not been saved yet.
                if (ViewState[EntryID_ViewStateKey] != null)
                    return Convert.ToInt32(ViewState[EntryID_ViewStateKey]);

                return -1;
            }
            set
            {
                ViewState[EntryID_ViewStateKey] = value;
            }
        }

        private eVoiceServiceMode VoiceServiceMode
        {
            get
            {
                // Reads the dropdown directly, so the value always follows the current UI
                // selection and has no state of its own.
                return (eVoiceServiceMode)ddlVoiceServiceMode.SelectedValueAsInt32;
            }
            set
            {
                ddlVoiceServiceMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        private int VoiceServiceID
        {
            get
            {
                return ddlVoiceServices.SelectedValueAsInt32;
            }
        }

        /// <summary>
        /// Offers only the four real modes. The 'No Selection' item is managed by the dropdown
        /// itself, and EntryType maps it to None.
        /// </summary>
        private void PopulateModeCombo()
        {
            ddlVoiceServiceMode.Items.Clear();
            ddlVoiceServiceMode.AddItemByEnum(eVoiceServiceMode.ARD);
            ddlVoiceServiceMode.AddItemByEnum(eVoiceServiceMode.MRD);
            ddlVoiceServiceMode.AddItemByEnum(eVoiceServiceMode.Hoot);
            ddlVoiceServiceMode.AddItemByEnum(eVoiceServiceMode.Intercom);

            // Apply the key defaults for the current key mode
            ApplyKeyDefaults(KeyEntryType.VoiceServiceAppearance);
        }

        /// <summary>
        /// Rebuilds the service list for the current mode. With no mode chosen the list stays
        /// empty, which leaves the required-entry validator to reject a save.
        /// </summary>
        private void PopulateVoiceServicesList(int? theUserId, int? theKeyPageId, int? theKeyEntryId)
        {
            ddlVoiceServices.Items.Clear();

            // Depends on the mode being set first: LoadSettingsFromKeyEntry assigns
            // VoiceServiceMode before calling this method.
            if (VoiceServiceMode != eVoiceServiceMode.None)
            {
                using (RequestSettings theSettings = new RequestSettings())
                {
                    foreach (IDatabaseRecord voiceService in theSettings.GetDirectoryKeySetupDomain().ListAvailableVoiceServiceAppearances(
                        theUserId, theKeyPageId, theKeyEntryId, VoiceServiceMode))
                    {
                        this.ddlVoiceServices.AddItem(voiceService.Name, voiceService.Id.ToString());
                    }
                } // end using
            }
        }

        /// <summary>
        /// Resets the control for a new key. EntryID goes back to -1 before the lists are rebuilt,
        /// and the base class runs last, after the combos are filled.
        /// </summary>
        public override void Initialise(UIKeyType theKeyType)
        {
            EntryID = -1;
            PopulateModeCombo();

            PopulateVoiceServicesList(UserID, KeyPageID, KeyEntryID);

            // Call the base version of the function
            base.Initialise(theKeyType);
        }

        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            VoiceServiceAppearanceKeyEntry theVoiceServiceKeyEntry = theKeyEntry as VoiceServiceAppearanceKeyEntry;
            if (theVoiceServiceKeyEntry == null)
            {
                // Only voice service appearance entries can be loaded here. Any other entry type
                // means the container chose the wrong settings control.
                throw new BadLogicException("Invalid key type in LoadSettingsFromKeyEntry");
            }

            EntryID = theKeyEntry.Id;

            VoiceServiceMode = theVoiceServiceKeyEntry.VoiceServiceMode;
            // Order matters here. The mode must be set before the list is built, and the list must
            // be built before its selected value is restored, or the value would not match any
            // item.
            PopulateVoiceServicesList(theKeyEntry.UserID, theKeyEntry.KeyPageID, theKeyEntry.Id);
            ddlVoiceServices.SelectedValue = theVoiceServiceKeyEntry.VoiceServiceId.ToString();

            alertDataEntry.LoadDataControls(theKeyEntry);
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            // If validation failed, null is returned and nothing is created, so callers must
            // handle a null entry.
            if (Page.IsValid)
            {
                using (RequestSettings theSettings = new RequestSettings())
                {
                    // For hoot modes the alert is stored as disabled with alert number 0, whatever
                    // the alert controls show.
                    eVoiceServiceMode theVSMode = VoiceServiceMode;

                    return theSettings.GetDirectoryKeySetupDomain().CreateKeyEntry_VoiceServiceAppearance(
                        EntryType,
                        createKeyParams.UserId,
                        createKeyParams.KeyPageId,
                        createKeyParams.Page,
                        createKeyParams.KeyIndex,
                        createKeyParams.PagedKeyIdentity,
                        createKeyParams.Style,
                        createKeyParams.LineMode,
                        createKeyParams.ReadOnly,
                        !VoiceService.IsHootMode(theVSMode) && alertDataEntry.AlertEnabled,
                        VoiceService.IsHootMode(theVSMode) ? (short)0 : alertDataEntry.AlertNumber,
                        VoiceServiceID,
                        createKeyParams.TilePosition,
                        createKeyParams.TileSize
                        );
                }
            }
            else
            {
                return null;
            }
        }

        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            // If validation failed, the unchanged current entry is returned instead of null, so
            // the caller keeps its existing data.
            if (Page.IsValid)
            {
                using (RequestSettings theSettings = new RequestSettings())
                {
                    return theSettings.GetDirectoryKeySetupDomain().UpdateKeyEntry_VoiceServiceAppearance(
                        updateKeyParams.KeyEntryId,
                        EntryType,
                        updateKeyParams.RowVersion,
                        updateKeyParams.PrimaryLinkEntryRowVersion,
                        updateKeyParams.Style,
                        updateKeyParams.LineMode,
                        updateKeyParams.ReadOnly,
                        !VoiceService.IsHootMode(VoiceServiceMode) && alertDataEntry.AlertEnabled,
                        VoiceService.IsHootMode(VoiceServiceMode) ? (short)0 : alertDataEntry.AlertNumber,
                        VoiceServiceID,
                        updateKeyParams.KeyIndex,
                        updateKeyParams.Page,
                        updateKeyParams.TileSize
                        );
                }
            }
            else
            {
                return updateKeyParams.CurrentKeyEntry;
            }
        }

        /// <summary>
        /// Writes only the alert settings. Page validation and the hoot-mode alert override are not
        /// applied on this path.
        /// </summary>
        public override KeyEntry UpdateKeyEntryAlert(int keyEntryId, string rowVersion)
        {           
            using (RequestSettings theSettings = new RequestSettings())
            {
                return theSettings.GetDirectoryKeySetupDomain().UpdateKeyEntryAlert(
                    keyEntryId,
                    alertDataEntry.AlertNumber,
                    alertDataEntry.AlertEnabled,
                    rowVersion);
            }
        }

        public override void SetAlertProfile(short theAlertNumber)
        {
            alertDataEntry.AlertNumber = theAlertNumber;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // These delegates are passed in on every load, so the alert control always reads the
            // current UserID and override setting lazily instead of a captured copy.
            alertDataEntry.GetUserIDMethod = new GetNullableIntegerDelegate(delegate() { return UserID; });
            alertDataEntry.GetAllowAlertOverridesMethod = new GetBooleanDelegate(delegate() { return GetAllowAlertOverrides(); });
        }

        /// <summary>
        /// Call after all click events are fired for all controls.  If you have custom logic to determine if a 
        /// control is visible do it here.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Voice Service Mode Selection
            WebCommon.AddAjaxSetting(ddlVoiceServiceMode, ddlVoiceServices, LoadingPanelType.SingleControl);
            // A change of mode rebuilds the service list and alters the alert rows, so all of
            // those controls must be refreshed by the same AJAX request.
            WebCommon.AddAjaxSetting(ddlVoiceServiceMode, urlVoiceServices, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlVoiceServices, urlVoiceServices, LoadingPanelType.None);

            WebCommon.AddAjaxSetting(ddlVoiceServiceMode, alertDataEntry.AlertSelectionAjaxTarget, LoadingPanelType.None);

            // Register the client script setting target, this is called when the generic modification controls
            // need to update their client side script to make sure no full page refresh occurs from 
            // CMSRadAsyncPostBack_OnResponseEnd

            // Get the configured ajax targets
            Control[] theAjaxTargets = GetAjaxTargets();

            // Every container-supplied target also refreshes on a mode change, because EntryType,
            // and with it the key defaults, follows the mode.
            for (int i = 0; i < theAjaxTargets.Length; i++)
            {
                // Each target is updated when the voice service mode changes
                WebCommon.AddAjaxSetting(ddlVoiceServiceMode, theAjaxTargets[i], LoadingPanelType.SingleControl);
            } // end for (int i = 0; i < theAjaxTargets.Length; i++)

            // The user has changed the vs mode so we need to disable th key type ui there is currently sitting on the voice
            // service settings page, in ascx, from the last key type selected at design time.  This script does that.
            // Setup the 'KeyVSModeChanged' javascript startup script
            WebCommon.RegisterClientStartupScript(KeyVSModeChanged_StartupScriptKey,
                string.Format(
                    @"KeyVSModeChanged('{0}');",
                    ddlVoiceServiceMode.SelectedValue
                    ),
                true,
                (int)ScriptLocation.Bottom
                );

            // Register the client script block that handles voice service mode changes
            WebCommon.RegisterClientScriptBlockFormat(KeyEntryVoiceServiceMode_ScriptBlockKey,
                "~/Scripts/KeyEntryVoiceServiceMode.js",
                ddlVoiceServiceMode.NoSelectionItemValue,
                ((int)eVoiceServiceMode.ARD).ToString(),
                alertDataEntry.AlertEnabledRow.ClientID,
                alertDataEntry.AlertSelectionRow.ClientID,
                ((int)eVoiceServiceMode.MRD).ToString(),
                alertDataEntry.AlertEnabledAjaxTarget.ClientID
                );
        }

        /// <summary>
        /// Runs after the form has been posted back, so any server-side changes made here reach the
        /// browser only through refreshed AJAX targets or startup scripts.
        /// </summary>
        protected void ddlVoiceServiceMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reload the list of available voice services
            PopulateVoiceServicesList(UserID, KeyPageID, KeyEntryID);

            // Set this flag so any settings controls are aware of what the hell is going on
            ProcessingKeySettingsAjaxRequest(true);

            // See if they chose something
            if (ddlVoiceServiceMode.IsNoSelectionItemSelected == false)
            {
                // apply defaults
                ApplyKeyDefaults(EntryType);

                // If it is a ring down type, force Alert enabled settings
                if (VoiceService.IsRingdownMode(VoiceServiceMode))
                {
                    // force alert enabled
                    alertDataEntry.AlertEnabled = true;

                    // This is kind of a hack to be able to update the UI on the client with the checked setting that we just changed on the 
                    // server - since the form is done being submitted by the time this handler is called - on an ajax postback.
                    WebCommon.RegisterClientStartupScript(CheckAlert_StartupScriptKey,
                        string.Format(
                            @"document.getElementById('{0}').checked = {1};",
                            alertDataEntry.AlertEnabledAjaxTarget.ClientID,
                            "true"
                            ),
                        true,
                        (int)ScriptLocation.Bottom);

                    // Setup the 'KeyVSModeChanged' javascript startup script
                    WebCommon.RegisterClientStartupScript(KeyVSModeChanged_StartupScriptKey,
                        string.Format(
                            @"KeyVSModeChanged('{0}');",
                            ddlVoiceServiceMode.SelectedValue
                            ),
                        true,
                        (int)ScriptLocation.Bottom);

                } // end if
            }
        }

        /// <summary>
        /// This only flags the request. The chosen service is read again through VoiceServiceID
        /// when the entry is saved.
        /// </summary>
        protected void ddlVoiceServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Let all of the key settings controls know that an ajax request has been made
            ProcessingKeySettingsAjaxRequest(true);
        }
    }
}
