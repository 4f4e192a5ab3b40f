/*
 * Edits a soft-function key, which has no settings of its own, so loading from an entry does
 * nothing. Create and Update write a SoftFunction entry with a shortcut value of 0, and only when
 * the page passes validation. Otherwise Create returns null and Update returns the key entry it
 * was given, unchanged.
 */
#region Imports

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

#endregion Imports

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class SoftFunctionKeySettings : KeySettings
    {
        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            // When validation fails, nothing is written and the method returns null.
            if (Page.IsValid)
            {
                using (var settings = new RequestSettings())
                {
                    var directorySetup = settings.GetDirectoryKeySetupDomain();
                    // The entry type is fixed as SoftFunction, and the shortcut value is fixed as
                    // 0.
                    return directorySetup.CreateKeyEntry_Normal(
                        createKeyParams.KeyIndex,
                        createKeyParams.UserId,
                        createKeyParams.KeyPageId,
                        0,
                        KeyEntryType.SoftFunction,
                        createKeyParams.LineMode,
                        createKeyParams.Page,
                        createKeyParams.ReadOnly,
                        0,
                        createKeyParams.PresenceOn,
                        false,
                        createKeyParams.Style,
                        createKeyParams.PagedKeyIdentity,
                        createKeyParams.TilePosition,
                        createKeyParams.TileSize);
                }
            }

            return null;
        }

        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            // If validation fails, the current key entry from the parameters is returned as it
            // was, so the caller never receives null from this method.
            if (Page.IsValid)
            {
                using (var settings = new RequestSettings())
                {
                    var directorySetup = settings.GetDirectoryKeySetupDomain();
                    // As in CreateKeyEntry, only the position, mode, page, read-only flag,
                    // presence flag, style and tile size come from the parameters.
                    return directorySetup.UpdateKeyEntry(
                        updateKeyParams.KeyEntryId,
                        updateKeyParams.RowVersion,
                        null, string.Empty,
                        null,
                        null,
                        null,
                        string.Empty,
                        null,
                        string.Empty,
                        updateKeyParams.KeyIndex,
                        0,
                        KeyEntryType.SoftFunction,
                        updateKeyParams.LineMode,
                        updateKeyParams.Page,
                        updateKeyParams.ReadOnly,
                        0,
                        0,
                        updateKeyParams.PresenceOn,
                        false,
                        updateKeyParams.Style,
                        false,
                        updateKeyParams.TileSize);
                }
            }

            return updateKeyParams.CurrentKeyEntry;
        }

        public override void Initialise(UIKeyType theKeyType)
        {
            base.Initialise(theKeyType);
        }
    }
}
