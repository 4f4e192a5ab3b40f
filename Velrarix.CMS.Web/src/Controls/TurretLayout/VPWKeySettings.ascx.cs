/*
 * Edits VPW appearance keys. A dropdown lists the PBX appearances that the directory key setup
 * domain reports as available, by name with the id as value. An alert sub-control holds the alert
 * settings. Loading an entry keeps its appearance-link row version in view state, so a later
 * update postback can send it together with the key entry's own row version. Changing the dropdown
 * starts a key-settings AJAX request, and PreRender ties the dropdown to the urlPBXApps link.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public class VPWKeySettings : KeySettings
    {
        #region Html Elements

        protected global::System.Web.UI.WebControls.Label lblPBXApps;
        protected CMSDropDownList ddlPBXApps;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredEntry;
        protected CMSLink urlPBXApps;
        protected AlertDataEntry alertDataEntry;

        #endregion

        private const String EntryID_ViewStateKey = "KeyEntryID";
        private const String PbxAppearanceLinkRowVersions_ViewStateKey = "PbxAppLinkRV";

        public override KeyEntryType EntryType
        {
            get { return KeyEntryType.VPWAppearance; }
        }

        /// <summary>
        /// Empty string until an entry is loaded, so an update without a prior load sends an empty
        /// link row version.
        /// </summary>
        private String PbxAppearanceLinkRowVersion
        {
            get
            {
                if (ViewState[PbxAppearanceLinkRowVersions_ViewStateKey] != null)
                {
                    return (String)ViewState[PbxAppearanceLinkRowVersions_ViewStateKey];
                }

                return String.Empty;
            }
            set
            {
                ViewState[PbxAppearanceLinkRowVersions_ViewStateKey] = value;
            }
        }

        private void PopulateAppearancesList(Int32? theUserId, Int32? theKeyPageId, Int32? theKeyEntryId)
        {
            // Cleared first so repopulating does not duplicate items; null ids are passed to the
            // domain as given.
            ddlPBXApps.Items.Clear();

            using (RequestSettings s = new RequestSettings())
            {
                foreach (IDatabaseRecord pbxAppearancesInfo in s.GetDirectoryKeySetupDomain().ListAvailableVpwKeys(theUserId, theKeyPageId, theKeyEntryId))
                {
                    // The record id becomes the item value, which the write methods read back with
                    // SelectedValueAsInt32.
                    ddlPBXApps.AddItem(pbxAppearancesInfo.Name, pbxAppearancesInfo.Id.ToString());
                }
            }
        }

        #region Abstract methods

        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // Casts to VpwKeyEntry, so any other entry type throws InvalidCastException; the link
            // row version is saved before the list is rebuilt.
            PbxAppearanceLinkRowVersion = ((VpwKeyEntry)theKeyEntry).PbxAppearanceLinkRowVersion;

            PopulateAppearancesList(theKeyEntry.UserID, theKeyEntry.KeyPageID, theKeyEntry.Id);
            // Selecting after the rebuild lets the entry's appearance id be found among the fresh
            // items.
            ddlPBXApps.SelectedValue = ((VpwKeyEntry)theKeyEntry).PbxAppearanceId.ToString();
            alertDataEntry.LoadDataControls(theKeyEntry);
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            using (RequestSettings s = new RequestSettings())
            {
                return s.GetDirectoryKeySetupDomain().CreateKeyEntry_VPW(
                    createKeyParams.UserId, 
                    createKeyParams.KeyPageId,
                    createKeyParams.Page,
                    createKeyParams.KeyIndex,
                    0,
                    createKeyParams.Style,
                    createKeyParams.LineMode, 
                    createKeyParams.ReadOnly,
                    ddlPBXApps.SelectedValueAsInt32,
                    alertDataEntry.AlertEnabled,
                    alertDataEntry.AlertNumber,
                    createKeyParams.TilePosition,
                    createKeyParams.TileSize,
                    0);
            }
        }

        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            using (RequestSettings s = new RequestSettings())
            {
                // Sends both row versions: the key entry's from the update parameters and the
                // link's from view state.
                return s.GetDirectoryKeySetupDomain().UpdateKeyEntry_VPW(
                    updateKeyParams.KeyEntryId,
                    updateKeyParams.RowVersion,
                    PbxAppearanceLinkRowVersion,
                    updateKeyParams.Style,
                    updateKeyParams.LineMode,
                    updateKeyParams.ReadOnly,
                    ddlPBXApps.SelectedValueAsInt32,
                    alertDataEntry.AlertEnabled,
                    alertDataEntry.AlertNumber,
                    updateKeyParams.KeyIndex,
                    updateKeyParams.Page,
                    updateKeyParams.TileSize);
            }
        }

        public override KeyEntry UpdateKeyEntryAlert(Int32 keyEntryId, String rowVersion)
        {
            using (RequestSettings s = new RequestSettings())
            {
                // Alert-only write: just the alert number and enabled flag, with the given row
                // version.
                return s.GetDirectoryKeySetupDomain().UpdateKeyEntryAlert(
                    keyEntryId,
                    alertDataEntry.AlertNumber,
                    alertDataEntry.AlertEnabled,
                    rowVersion);
            }
        }

        public override void Initialise(UIKeyType theKeyType)
        {
            // Fills the list from this control's own user, page and entry ids before base
            // initialisation.
            PopulateAppearancesList(UserID, KeyPageID, KeyEntryID);

            base.Initialise(theKeyType);
        }

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // The lambdas read UserID and the override flag at call time, and are reassigned on
            // every load.
            alertDataEntry.GetUserIDMethod = new GetNullableIntegerDelegate(() => { return UserID; });
            alertDataEntry.GetAllowAlertOverridesMethod = new GetBooleanDelegate(() => { return GetAllowAlertOverrides(); });
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Registered on every PreRender so that the dropdown keeps updating urlPBXApps, with
            // no loading panel.
            WebCommon.AddAjaxSetting(ddlPBXApps, urlPBXApps, LoadingPanelType.None);
        }

        protected void ddlPBXApps_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Each selection change hands off to the shared key-settings AJAX handling, passing
            // true.
            this.ProcessingKeySettingsAjaxRequest(true);
        }
    }
}
