namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using System.Collections.ObjectModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common.Exceptions;

    using FieldSet = CMSFieldSet;

    /// <summary>
    /// Class for a Hidden type of Key
    /// </summary>
    public class HiddenKeySettings : KeySettings
    {
        private const string KeyEntryHiddenKeys_ScriptBlockKey = "KeyEntryHiddenKeys";
        private const string KeyHiddenKeysChanged_StartupScriptKey = "KeyHiddenKeysChanged";
        private const string HiddenKey_SetKeyStylingSettingsVisibility_StartupScriptKey = "HiddenKey_SetKeyStylingSettingsVisibility";

        /// <summary>
        /// The dropdown value is stored as "id,rowversion". Any value without a comma makes the row
        /// version read throw IndexOutOfRangeException.
        /// </summary>
        private int SelectedHiddenKeyId
        {
            get { return int.Parse(ddlHiddenKeys.SelectedValue.Split(',')[0]); }
        }

        private string SelectedHiddenKeyRowVersion
        {
            get { return ddlHiddenKeys.SelectedValue.Split(',')[1]; }
        }

        public override KeyEntryType EntryType
        {
            get
            {
                // An id of -1 is treated as no selection. A key that has been deleted also falls
                // back to Normal.
                if (this.SelectedHiddenKeyId != -1)
                {
                    using (var settings = new RequestSettings())
                    {
                        try
                        {
                            return settings.GetDirectoryKeySetupDomain().LoadKeyEntry(this.SelectedHiddenKeyId).EntryType;
                        }
                        catch (DataAccess.Exceptions.RowDoesNotExistException)
                        {
                            // Assume the key is a none-hidden type.
                        }
                    }
                }
                
                return KeyEntryType.Unassigned;
            }
        }

        protected CMSFieldSet keySettingsGroupBox;
        protected Label lblHiddenKeys;
        protected CMSDropDownList ddlHiddenKeys;
        protected RequiredFieldValidator validRequiredType;

        /// <summary>
        /// Initialises the object and adds the hidden keys to the GUI control.
        /// </summary>
        /// <param name="theKeyType">The key type.</param>
        public override void Initialise(UIKeyType theKeyType)
        {
            // The list is filled before base initialisation, so the selection exists when the base
            // runs.
            this.PopulateHiddenKeysList();

            base.Initialise(theKeyType);
        }
        
        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // This Sub Class actually does not load settings.
        }

        /// <summary>
        /// Populate the list of hidden keys for the particular user.
        /// </summary>
        private void PopulateHiddenKeysList()
        {
            ddlHiddenKeys.Items.Clear();

            using (var settings = new RequestSettings())
            {
                DirectoryKeySetup directoryKeySetupDomain = settings.GetDirectoryKeySetupDomain();

                // Get all Fixed Keys in the range.
                ReadOnlyCollection<KeyEntry> hiddenKeyEntryList = directoryKeySetupDomain.ListFixedKeyEntriesByRange(
                    UserID,
                    null,
                    (short)72,
                    KeyEntry.kMaxVirtualFixedKeyIndex,
                    true);

                // Get all Ref records and corresponding Tables for each Key Entry.
                hiddenKeyEntryList = directoryKeySetupDomain.ListRefForKeyEntries(hiddenKeyEntryList);

                // Display each Key Entry.
                foreach (var keyEntry in hiddenKeyEntryList)
                {
                    // Both the id and the row version go into the value. The move then uses the
                    // row version seen when the list was loaded.
                    this.ddlHiddenKeys.AddItem(
                        keyEntry.GetLabel(), string.Format("{0},{1}", keyEntry.Id, keyEntry.RowVersion));
                }
            }

            // The client is told the initial selection after the list is rebuilt.
            WebCommon.RegisterClientStartupScript(
                KeyHiddenKeysChanged_StartupScriptKey,
                string.Format(
                "KeyHiddenKeysChanged('{0}');",
                    this.ddlHiddenKeys.SelectedValue),
                    true,
                    0);
        }

        /// <summary>
        /// Create a new Key Entry using the Hidden Type selected in the GUI dropdown control.
        /// </summary>
        /// <param name="createKeyParams">The parameters of the key being created.</param>
        /// <returns>The new Directory Key Entry Database domain object class instance.</returns>
        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            if (this.Page.IsValid)
            {
                using (var settings = new RequestSettings())
                {
                    DirectoryKeySetup directoryKeySetupDomain = settings.GetDirectoryKeySetupDomain();

                    // Creating a hidden key does not insert a new row. It moves the existing
                    // hidden key to the chosen index and page, and then reloads it.
                    directoryKeySetupDomain.MoveHiddenKey(
                        this.SelectedHiddenKeyId,
                        this.SelectedHiddenKeyRowVersion,
                        createKeyParams.KeyIndex,
                        createKeyParams.Page,
                        null,
                        string.Empty,
                        string.Empty);

                    return directoryKeySetupDomain.LoadKeyEntry(this.SelectedHiddenKeyId);
                }
            }

            // An invalid page returns null and nothing is moved.
            return null;
        }

        /// <summary>
        /// Updating hidden keys is not supported.
        /// </summary>
        /// <param name="updateKeyParams">The parameters of the key being updated.</param>
        /// <returns>Never returns.</returns>
        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            throw new BadLogicException("Updating hidden keys is not supported!");
        }

        /// <summary>
        /// Page pre-render event handler.
        /// </summary>
        /// <param name="sender">Object source.</param>
        /// <param name="e">Event arguments.</param>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // AddAjaxSetting does not appear to work with a control that is hidden from a previous update.
            // Therefore these settings are added here - to cover the scenario where the control is hidden from the
            // start due to a TurretLayoutHelper setting.
            foreach (Control target in this.GetAjaxTargets.Invoke())
            {
                WebCommon.AddAjaxSetting(ddlHiddenKeys, target, LoadingPanelType.SingleControl);
            }

            WebCommon.RegisterClientScriptBlockFormat(
                KeyEntryHiddenKeys_ScriptBlockKey,
                "~/Scripts/KeyEntryHiddenType.js",
                new object[] { this.ddlHiddenKeys.NoSelectionItemValue });
        }

        /// <summary>
        /// Selected Index changed handler for the Hidden Key Types dropdown list.
        /// </summary>
        /// <param name="sender">Object source.</param>
        /// <param name="e">Event arguments.</param>
        protected void ddlHiddenKeys_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Show the Key Styling Settings - until we can load the key style to configure.
            this.ProcessingKeySettingsAjaxRequest(true);

            // Styles load only for a real selection. The placeholder item would fail to parse as
            // "id,rowversion".
            if (!this.ddlHiddenKeys.IsNoSelectionItemSelected)
            {
                using (var settings = new RequestSettings())
                {
                    // Load the new hidden key selected.
                    var selectedKeyEntry = settings.GetDirectoryKeySetupDomain().LoadKeyEntry(this.SelectedHiddenKeyId);
                    this.ApplyKeyStyle(selectedKeyEntry.Style, selectedKeyEntry.LineMode);
                }
            }

            // The styling settings are shown only when a key is selected.
            WebCommon.RegisterClientStartupScript(
                HiddenKey_SetKeyStylingSettingsVisibility_StartupScriptKey,
                string.Format(
                    "SetKeyStylingSettingsVisibility({0}, false);",
                    (!this.ddlHiddenKeys.IsNoSelectionItemSelected).ToString().ToLower()),
                true,
                0);
        }
    }
}
