namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.SoftClient;
    using Velrarix.CMS.Web.Classes;

    using FieldSet = CMSFieldSet;

    /// <summary>
    /// This handles key settings for handset keys. They must be on page 1000, off the base unit,
    /// and limited to one per user.
    /// </summary>
    public class HandsetKeySettings : KeySettings
    {
        protected System.Web.UI.WebControls.CustomValidator validHandsetLocationError;
        protected System.Web.UI.WebControls.CustomValidator validSingleHandsetError;
        protected System.Web.UI.WebControls.CustomValidator validType;

        /// <summary>
        /// Ensures hanset must be placed on Page 1000 (Configured via Direct Directories).
        /// </summary>
        /// <param name="bIsFixedPage"></param>
        private void ValidateHandsetLocation(bool bIsFixedPage)
        {
            if (!bIsFixedPage)
            {
                this.validHandsetLocationError.IsValid = false;
            }
        }

        /// <summary>
        /// Ensures that this dialog can only handle handset - i.e. not keys on the base device (IPP80x or IPP160x).
        /// </summary>
        /// <param name="theKeyLocatedOnBaseUnit">Defines if the key is configured on the base unit false (i.e. handset config).</param>
        private void ValidateType(bool theKeyLocatedOnBaseUnit)
        {
            // This fails when the key is not on the base unit. It runs together with the handset
            // checks.
            if (!theKeyLocatedOnBaseUnit)
            {
                this.validType.IsValid = false;
            }
        }

        public void SetHandsetErrorMessage(OperationResponse operationResponse)
        {
            this.validSingleHandsetError.IsValid = false;
            this.validSingleHandsetError.ErrorMessage = operationResponse.GetErrorMessage();
        }
        
        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // This Sub Class actually does not load settings.
        }

        public void ValidateHandset(KeyEntryType? oldType, KeyEntryType newType)
        {
            OperationResponse operationResponse = HandsetValidator.ValidateOnlyOneHandset(this.UserID, oldType, newType);

            if (!operationResponse.IsValid())
            {
                this.validSingleHandsetError.IsValid = false;
                this.validSingleHandsetError.ErrorMessage = operationResponse.GetErrorMessage();
            }
        }

        /// <summary>
        /// Create a new Key Entry.
        /// </summary>
        /// <param name="createKeyParams">The parameters of the key being created.</param>
        /// <returns>The new Directory Key Entry Database domain object class instance or null if Page invalid.</returns>
        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            KeyEntryType keyEntryType = TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(createKeyParams.KeyType);

            // All three validators run before Page.IsValid is checked, so every error is reported
            // at once.
            ValidateHandsetLocation(createKeyParams.Page == KeyEntry.kFixedKeysPage);
            // A null old type means the key is new, so any existing handset of the user counts
            // against the one-handset rule.
            ValidateHandset(null, keyEntryType);
            ValidateType(createKeyParams.KeyLocatedOnBaseUnit);

            if (this.Page.IsValid)
            {
                using (var settings = new RequestSettings())
                {
                    DirectoryKeySetup directoryKeySetupDomain = settings.GetDirectoryKeySetupDomain(); 

                    return directoryKeySetupDomain.CreateKeyEntry_Normal(
                        createKeyParams.KeyIndex,
                        createKeyParams.UserId,
                        createKeyParams.KeyPageId,
                        (short)0, // This parameter is DEPRECATED and is no longer used, always pass Blank.
                        keyEntryType,
                        createKeyParams.LineMode,
                        createKeyParams.Page,
                        createKeyParams.ReadOnly,
                        (short)0, // This parameter is DEPRECATED and is no longer used, always pass None.
                        createKeyParams.PresenceOn,
                        false, // This parameter is DEPRECATED and is no longer used, always pass false.
                        createKeyParams.Style,
                        createKeyParams.PagedKeyIdentity,
                        createKeyParams.TilePosition,
                        // This parameter is DEPRECATED and is no longer used, always pass the Large tile size.
                        TurretLayoutHelper.ConvertTileSizeToKeyTileSize(TileSize.Large), 
                        (short)0, // This parameter is deprecated for flexi-tiles, always pass 0.
                        null);
                }
            }

            return null;
        }

        /// <summary>
        /// Updates the specified key entry.
        /// </summary>
        /// <param name="updateKeyParams">The parameters of the key being updated.</param>
        /// <returns>The updated Directory Key Entry Database domain object class instance or the original one supplied
        /// if the Page is invalid.</returns>
        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            KeyEntryType keyEntryType = TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(updateKeyParams.KeyType);

            ValidateHandsetLocation(updateKeyParams.Page == KeyEntry.kFixedKeysPage);
            // The current entry type is passed so that a key which is already a handset does not
            // count against itself.
            ValidateHandset(updateKeyParams.CurrentKeyEntry.EntryType, keyEntryType);
            ValidateType(updateKeyParams.KeyLocatedOnBaseUnit);

            if (this.Page.IsValid)
            {
                using (var updateKeySettings = new RequestSettings())
                {
                    DirectoryKeySetup directoryKeySetupDomain = updateKeySettings.GetDirectoryKeySetupDomain();

                    return directoryKeySetupDomain.UpdateKeyEntry(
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
                        (short)0, // This parameter is DEPRECATED and is no longer used, always pass Blank.
                        keyEntryType,
                        updateKeyParams.LineMode,
                        KeyEntry.kFixedKeysPage,
                        updateKeyParams.ReadOnly,
                        0, // This parameter is DEPRECATED and is no longer used, always pass 0.
                        (short)0, // This parameter is DEPRECATED and is no longer used, always pass zero.
                        updateKeyParams.PresenceOn,
                        false, // This parameter is DEPRECATED and is no longer used, always pass false.
                        updateKeyParams.Style,
                        false, // This parameter is DEPRECATED and is no longer used, always pass false.
                        // This parameter is DEPRECATED and is no longer used, always pass the Large tile size.
                        TurretLayoutHelper.ConvertTileSizeToKeyTileSize(TileSize.Large));
                }
            }

            // When the page is invalid, the unchanged entry is returned instead of null.
            return updateKeyParams.CurrentKeyEntry;
        }
    }
}
