/*
 * Edits a turret key that shows a PBX appearance, using three cascading drop-downs: appearance
 * type, then appearance, then appearance number. Each list is rebuilt from the directory key setup
 * domain, filtered by the selection in the list before it, so the lists must be filled in that
 * order. Initialise, LoadSettingsFromKeyEntry and the two change handlers all follow that order,
 * and Create and Update then read the final selections back. PreRender wires the AJAX refreshes
 * between the lists and passes client IDs and the current type to the client script.
 */
#region Imports

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Web.UI.WebControls;

#endregion Imports

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class AppearanceKeySettings : KeySettings
    {
        /// <summary>
        /// Registration keys for the client script block and the two startup scripts that PreRender
        /// and the type-change handler register.
        /// </summary>
        private const string KeyEntryPBXAppearanceType_ScriptBlockKey = "KeyEntryPBXAppearanceType";
        private const string KeyPBXAppTypeChanged_StartupScriptKey = "KeyPBXAppTypeChanged";
        private const string CheckAlert_StartupScriptKey = "AlertChecked";

        public override KeyEntryType EntryType
        {
            get
            {
                // With no type chosen the key counts as Unassigned; otherwise the chosen line type
                // is mapped to the matching key entry type.
                if (ddlPBXAppType.IsNoSelectionItemSelected)
                {
                    return KeyEntryType.Unassigned;
                }

                return TurretLayoutHelper.ConvertPBXLineTypeToKeyEntryType(PBXAppearanceType);
            }
        }

        /// <summary>
        /// Casts the selected item's integer value straight to the enum, with no range check;
        /// callers guard with IsNoSelectionItemSelected where it matters.
        /// </summary>
        private PBXLineType PBXAppearanceType => (PBXLineType)ddlPBXAppType.SelectedValueAsInt32;

        /// <summary>
        /// Offers four appearance types and leaves the no-selection item chosen, so the appearance
        /// list below is requested with the cast of that item's value. Defaults are applied for
        /// LineAppearance whatever the type.
        /// </summary>
        private void PopulateTypeList(int? theUserId, int? theKeyPageId, int? theKeyEntryId)
        {
            ddlPBXAppType.Items.Clear();

            ddlPBXAppType.AddItemByEnum(PBXLineType.LineAppearance);
            ddlPBXAppType.AddItemByEnum(PBXLineType.CallAppearance);
            ddlPBXAppType.AddItemByEnum(PBXLineType.AnonymousCallAppearance);
            ddlPBXAppType.AddItemByEnum(PBXLineType.AvayaPWAppearance);

            ddlPBXAppType.SetSelectedItemToNoSelectionItem();

            PopulateAppearancesList(theUserId, theKeyPageId, theKeyEntryId);
            PopulateAppearanceNumbersList(theUserId, theKeyPageId, theKeyEntryId);
            ApplyKeyDefaults(KeyEntryType.LineAppearance);
        }

        /// <summary>
        /// Filters by the type currently selected in ddlPBXAppType, so the type must be set before
        /// this runs. Each entry's Id becomes the item value that Create and Update later read as
        /// an Int32.
        /// </summary>
        private void PopulateAppearancesList(int? theUserId, int? theKeyPageId, int? theKeyEntryId)
        {
            ddlPBXApps.Items.Clear();

            using (var settings = new RequestSettings())
            {
                var directorySetup = settings.GetDirectoryKeySetupDomain();

                foreach (var appearance in directorySetup.ListAvailableAppearances(theUserId, theKeyPageId, theKeyEntryId, PBXAppearanceType))
                {
                    ddlPBXApps.AddItem(appearance.Name, appearance.Id.ToString());
                }
            }
        }

        /// <summary>
        /// Runs only when an appearance is chosen, and it reads that choice, so
        /// PopulateAppearancesList and the appearance selection must come first.
        /// </summary>
        private void PopulateAppearanceNumbersList(int? theUserId, int? theKeyPageId, int? theKeyEntryId)
        {
            ddlAppNo.Items.Clear();
            if (!ddlPBXApps.IsNoSelectionItemSelected)
            {
                var appearanceId = ddlPBXApps.SelectedValueAsInt32;

                using (var settings = new RequestSettings())
                {
                    var directorySetup = settings.GetDirectoryKeySetupDomain();

                    foreach (var appNo in directorySetup.ListAvailableAppearanceNumbers(theUserId, theKeyPageId, theKeyEntryId, appearanceId))
                    {
                        // An appearance number of 0 is shown with the default text, but its value
                        // stays "0".
                        var appNoText = appNo == 0 ? Resources.iManager.DefaultText : appNo.ToString();
                        // Each item is inserted at index 0, so the list ends in reverse order:
                        // numbers returned as 0, 1, 2 appear as 2, 1, then the default entry.
                        ddlAppNo.Items.Insert(0, new ListItem(appNoText, appNo.ToString()));
                    }

                    // Only an existing entry gets its stored number preselected. The change
                    // handlers pass null here, so the user's new choice is not overridden. The
                    // cast requires the loaded reference to be a PBXAppearanceKeyEntry.
                    if (theKeyEntryId.HasValue)
                    {
                        var keyEntry = directorySetup.LoadKeyEntry(theKeyEntryId.Value);
                        var appearanceKeyEntry = (PBXAppearanceKeyEntry)directorySetup.LoadRefForKeyEntry(keyEntry);
                        ddlAppNo.SelectedValue = appearanceKeyEntry.AppearanceNumber.ToString();
                    }
                }
            }

            // If no appearance was chosen or no numbers came back, a single no-selection item is
            // added so the list is never empty.
            if (ddlAppNo.Items.Count == 0)
            {
                ddlAppNo.Items.Insert(0, new ListItem(Resources.iManager.Default_NoSelectionText,
                                                      Resources.iManager.Default_NoSelectionValue));
            }
        }

        /// <summary>
        /// The order matters: set the type, rebuild the appearances for it, select the stored
        /// appearance, then rebuild the numbers, which read that selection. Any key entry of
        /// another kind throws BadLogicException.
        /// </summary>
        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            if (theKeyEntry is PBXAppearanceKeyEntry appearanceKeyEntry)
            {
                ddlPBXAppType.SelectedValue = ((int)appearanceKeyEntry.AppearanceType).ToString();
                PopulateAppearancesList(theKeyEntry.UserID, theKeyEntry.KeyPageID, theKeyEntry.Id);
                ddlPBXApps.SelectedValue = appearanceKeyEntry.AppearanceId.ToString();
                PopulateAppearanceNumbersList(theKeyEntry.UserID, theKeyEntry.KeyPageID, theKeyEntry.Id);

                alertDataEntry.LoadDataControls(theKeyEntry);
            }
            else
            {
                throw new BadLogicException("Invalid key type in LoadSettingsFromKeyEntry");
            }
        }

        /// <summary>
        /// The selected appearance is passed as an Int32 and the appearance number is converted to
        /// Int16 from the selected value of ddlAppNo. The entry type comes from the type list
        /// through EntryType.
        /// </summary>
        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            using (var settings = new RequestSettings())
            {
                var directorySetup = settings.GetDirectoryKeySetupDomain();

                return directorySetup.CreateKeyEntry_PBXAppearance(EntryType,
                    createKeyParams.UserId,
                    createKeyParams.KeyPageId,
                    createKeyParams.Page,
                    createKeyParams.KeyIndex,
                    createKeyParams.PagedKeyIdentity,
                    createKeyParams.Style,
                    createKeyParams.LineMode,
                    createKeyParams.ReadOnly,
                    alertDataEntry.AlertEnabled,
                    alertDataEntry.AlertNumber,
                    ddlPBXApps.SelectedValueAsInt32,
                    Convert.ToInt16(ddlAppNo.SelectedValue),
                    createKeyParams.TilePosition,
                    createKeyParams.TileSize);
            }
        }

        /// <summary>
        /// Writes back the same selections as CreateKeyEntry, along with the key's current and
        /// primary-link row versions taken from the parameters.
        /// </summary>
        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            using (var settings = new RequestSettings())
            {
                var directorySetup = settings.GetDirectoryKeySetupDomain();

                return directorySetup.UpdateKeyEntry_PBXAppearance(updateKeyParams.KeyEntryId,
                    EntryType,
                    updateKeyParams.RowVersion,
                    updateKeyParams.PrimaryLinkEntryRowVersion,
                    updateKeyParams.Style,
                    updateKeyParams.LineMode,
                    updateKeyParams.ReadOnly,
                    alertDataEntry.AlertEnabled,
                    alertDataEntry.AlertNumber,
                    ddlPBXApps.SelectedValueAsInt32,
                    Convert.ToInt16(ddlAppNo.SelectedValue),
                    updateKeyParams.KeyIndex,
                    updateKeyParams.Page,
                    updateKeyParams.TileSize);
            }
        }

        /// <summary>
        /// Changes only the alert number and alert-enabled flag of an existing entry; the
        /// drop-downs are not read.
        /// </summary>
        public override KeyEntry UpdateKeyEntryAlert(int keyEntryId, string rowVersion)
        {
            using (var settings = new RequestSettings())
            {
                var directorySetup = settings.GetDirectoryKeySetupDomain();
                return directorySetup.UpdateKeyEntryAlert(keyEntryId, alertDataEntry.AlertNumber,
                    alertDataEntry.AlertEnabled, rowVersion);
            }
        }

        /// <summary>
        /// Fills the type list, with its dependent lists and defaults, before the base
        /// initialisation runs.
        /// </summary>
        public override void Initialise(UIKeyType theKeyType)
        {
            PopulateTypeList(UserID, KeyPageID, KeyEntryID);

            base.Initialise(theKeyType);
        }

        public override void SetAlertProfile(short theAlertNumber)
        {
            alertDataEntry.AlertNumber = theAlertNumber;
        }

        #region Event Handlers

        /// <summary>
        /// Gives the alert control delegates instead of values, so it reads the user ID and the
        /// alert-override setting when it needs them.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            alertDataEntry.GetUserIDMethod = () => UserID;
            alertDataEntry.GetAllowAlertOverridesMethod = () => GetAllowAlertOverrides();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // A type change refreshes the appearance list, the number list, the link, the alert
            // selection and the base class's targets; an appearance change refreshes only the
            // number list and the link.
            WebCommon.AddAjaxSetting(ddlPBXAppType, ddlPBXApps, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlPBXApps, ddlAppNo, LoadingPanelType.SingleControl);

            WebCommon.AddAjaxSetting(ddlPBXAppType, urlPBXApps);
            WebCommon.AddAjaxSetting(ddlPBXApps, urlPBXApps);

            WebCommon.AddAjaxSetting(ddlPBXAppType, ddlAppNo, LoadingPanelType.SingleControl);

            WebCommon.AddAjaxSetting(ddlPBXAppType, alertDataEntry.AlertSelectionAjaxTarget);

            foreach (var ajaxTarget in GetAjaxTargets())
            {
                WebCommon.AddAjaxSetting(ddlPBXAppType, ajaxTarget, LoadingPanelType.SingleControl);
            }

            // Passes the current type value to the client on every render, so the client script
            // can show or hide rows to match it.
            WebCommon.RegisterClientStartupScript(
                KeyPBXAppTypeChanged_StartupScriptKey,
                $"KeyPBXAppTypeChanged('{ddlPBXAppType.SelectedValue}');");

            // The script file is formatted with the no-selection value and the client IDs of the
            // alert rows and checkbox that it controls.
            WebCommon.RegisterClientScriptBlockFormat(
                KeyEntryPBXAppearanceType_ScriptBlockKey,
                "~/Scripts/KeyEntryPBXAppearanceType.js",
                ddlPBXAppType.NoSelectionItemValue,
                alertDataEntry.AlertEnabledRow.ClientID,
                alertDataEntry.AlertSelectionRow.ClientID,
                alertDataEntry.AlertEnabledAjaxTarget.ClientID);
        }

        /// <summary>
        /// Passes null as the key entry, so neither list preselects anything from a stored entry.
        /// </summary>
        protected void ddlPBXAppType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateAppearancesList(UserID, KeyPageID, null);
            PopulateAppearanceNumbersList(UserID, KeyPageID, null);
            ProcessingKeySettingsAjaxRequest(true);

            // Choosing a real type resets the key defaults and turns the alert on both on the
            // server and in the rendered checkbox.
            if (!ddlPBXAppType.IsNoSelectionItemSelected)
            {
                ApplyKeyDefaults(EntryType);
                alertDataEntry.AlertEnabled = true;
                WebCommon.RegisterClientStartupScript(
                    CheckAlert_StartupScriptKey,
                    $"document.getElementById('{alertDataEntry.AlertEnabledAjaxTarget.ClientID}').checked = " +
                    $"{"true"};");

                WebCommon.RegisterClientStartupScript(
            KeyPBXAppTypeChanged_StartupScriptKey,
            $"KeyPBXAppTypeChanged('{ddlPBXAppType.SelectedValue}');");
            }
        }

        /// <summary>
        /// Only the number list depends on the appearance, so it alone is rebuilt.
        /// </summary>
        protected void ddlPBXApps_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateAppearanceNumbersList(UserID, KeyPageID, null);
            ProcessingKeySettingsAjaxRequest(true);
        }

        #endregion Event Handlers
    }
}
