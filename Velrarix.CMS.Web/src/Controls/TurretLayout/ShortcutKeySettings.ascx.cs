/*
 * Edits a turret key that jumps to a shortcut, using a type drop-down and a shortcut drop-down
 * whose contents depend on the type. For Page, it lists the user's pages for the layout type, with
 * the page number as each value. For Menu, it lists every MenuShortcut value. The selected
 * shortcut value is converted to Int16 and stored on the key when it is created or updated, and
 * the chosen type sets the entry type. Initialise and LoadSettingsFromKeyEntry both set the type
 * before filling the shortcut list, because the list is built from the type.
 */
#region Imports

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

#endregion Imports

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class ShortcutKeySettings : KeySettings
    {
        private const string KeyEntryShortcutType_ScriptBlockKey = "KeyEntryShortcutType";
        private const string KeyShortcutTypeChanged_StartupScriptKey = "KeyShortcutTypeChanged";

        public override KeyEntryType EntryType
        {
            get
            {
                // Maps the selected UI shortcut type to its key entry type; the selected value is
                // cast without a range check.
                return TurretLayoutHelper.ConvertUIShortcutTypeToKeyEntryType(ShortcutType);
            }
        }

        private UIShortcutType ShortcutType => (UIShortcutType)ddlShortcutType.SelectedValueAsInt32;

        /// <summary>
        /// Lists every UIShortcutType value and starts on Page, so a new key opens with the user's
        /// pages and the Page defaults. It also tells the client script which type is current.
        /// </summary>
        private void PopulateTypeCombo()
        {
            ddlShortcutType.Items.Clear();

            foreach (UIShortcutType theShortcutType in Enum.GetValues(typeof(UIShortcutType)))
            {
                ddlShortcutType.AddItemByEnum(theShortcutType);
            }

            ddlShortcutType.SelectedValue = ((int)UIShortcutType.Page).ToString();
            PopulateShortcutsList(UserID);
            ApplyKeyDefaults(EntryType);
            WebCommon.RegisterClientStartupScript(
                KeyShortcutTypeChanged_StartupScriptKey,
                $"KeyShortcutTypeChanged('{ddlShortcutType.SelectedValue}');");
        }

        private void PopulateShortcutsList(int? userId)
        {
            ddlShortcuts.Items.Clear();

            using (var settings = new RequestSettings())
            {
                var directorySetup = settings.GetDirectoryKeySetupDomain();

                // Any type other than Page or Menu leaves the shortcut list empty.
                switch (ShortcutType)
                {
                    case UIShortcutType.Page:
                        // The page list depends on both the user and the layout type returned by
                        // GetLayoutType.
                        var pageList = directorySetup.ListPagesForUser(userId, GetLayoutType());
                        PopulatePageShortcutsCombo(pageList);
                        break;

                    case UIShortcutType.Menu:
                        PopulateMenuShortcutsCombo();
                        break;
                }
            }
        }

        private void PopulateMenuShortcutsCombo()
        {
            foreach (MenuShortcut item in Enum.GetValues(typeof(MenuShortcut)))
            {
                ddlShortcuts.AddItemByEnum(item);
            }
        }

        private void PopulatePageShortcutsCombo(IEnumerable<IPage> thePageList)
        {
            foreach (var page in thePageList)
            {
                // The page number, not the page name, is the value that is later converted to
                // Int16.
                ddlShortcuts.AddItem(page.PageName, page.PageNumber.ToString());
            }
        }

        public override void Initialise(UIKeyType theKeyType)
        {
            PopulateTypeCombo();
            base.Initialise(theKeyType);
        }

        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // Maps the stored entry type back to a UI shortcut type, rebuilds the list for the
            // entry's own user, and then selects the stored shortcut value.
            ddlShortcutType.SelectedValue = ((int)TurretLayoutHelper.ConvertKeyEntryTypeToUIShortcutType(theKeyEntry.EntryType)).ToString();
            PopulateShortcutsList(theKeyEntry.UserID);
            ddlShortcuts.SelectedValue = theKeyEntry.Shortcut.ToString();
            WebCommon.RegisterClientStartupScript(
                KeyShortcutTypeChanged_StartupScriptKey,
                $"KeyShortcutTypeChanged('{ddlShortcutType.SelectedValue}');");
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            using (var settings = new RequestSettings())
            {
                var directorySetup = settings.GetDirectoryKeySetupDomain();

                // Takes the entry type and shortcut value from the drop-downs and the rest from
                // the parameters; the remaining arguments are fixed zeros and false.
                return directorySetup.CreateKeyEntry_Normal(
                    createKeyParams.KeyIndex,
                    createKeyParams.UserId,
                    createKeyParams.KeyPageId,
                    0,
                    EntryType,
                    createKeyParams.LineMode,
                    createKeyParams.Page,
                    createKeyParams.ReadOnly,
                    Convert.ToInt16(ddlShortcuts.SelectedValue),
                    createKeyParams.PresenceOn,
                    false,
                    createKeyParams.Style,
                    createKeyParams.PagedKeyIdentity,
                    createKeyParams.TilePosition,
                    createKeyParams.TileSize);
            }
        }

        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            using (var settings = new RequestSettings())
            {
                var directorySetup = settings.GetDirectoryKeySetupDomain();
                // All arguments except the key's index, entry type, line mode, page, read-only
                // flag, shortcut value, presence flag, style and tile size are fixed nulls, empty
                // strings, zeros or false.
                return directorySetup.UpdateKeyEntry(
                    updateKeyParams.KeyEntryId,
                    updateKeyParams.RowVersion,
                    null,
                    string.Empty,
                    null,
                    null,
                    null,
                    string.Empty,
                    null,
                    string.Empty,
                    updateKeyParams.KeyIndex,
                    0,
                    EntryType,
                    updateKeyParams.LineMode,
                    updateKeyParams.Page,
                    updateKeyParams.ReadOnly,
                    0,
                    Convert.ToInt16(ddlShortcuts.SelectedValue),
                    updateKeyParams.PresenceOn,
                    false,
                    updateKeyParams.Style,
                    false,
                    updateKeyParams.TileSize);
            }
        }

        #region Event Handlers

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // A type change refreshes the shortcut list and every AJAX target the base class
            // supplies.
            WebCommon.AddAjaxSetting(ddlShortcutType, ddlShortcuts, LoadingPanelType.SingleControl);

            foreach (var ajaxTarget in GetAjaxTargets())
            {
                WebCommon.AddAjaxSetting(ddlShortcutType, ajaxTarget, LoadingPanelType.SingleControl);
            }

            WebCommon.RegisterClientScriptBlockFormat(
                KeyEntryShortcutType_ScriptBlockKey,
                "~/Scripts/KeyEntryShortcutType.js",
                ddlShortcutType.NoSelectionItemValue);
        }

        /// <summary>
        /// Rebuilds the shortcuts for the newly chosen type; defaults are reapplied only when the
        /// selection is not the no-selection item.
        /// </summary>
        protected void ddlShortcutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateShortcutsList(UserID);
            ProcessingKeySettingsAjaxRequest(true);

            if (!ddlShortcutType.IsNoSelectionItemSelected)
            {
                ApplyKeyDefaults(EntryType);
            }
        }

        #endregion Event Handlers
    }
}
