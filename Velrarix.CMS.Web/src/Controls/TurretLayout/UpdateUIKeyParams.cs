/*
 * Carries the arguments for updating an existing key entry as public fields, including the entry's
 * current state and the row versions that the update needs.
 */
namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using System;

    using Velrarix.CMS.BusinessModel;

    /// <summary>
    /// This stores the various parameters that are used to call KeySettings.UpdateKeyEntry.
    /// Using this class, rather than passing a number of parameters to UpdateKeyEntry allows improved readability and
    /// maintainability of the code.
    /// </summary>
    public class UpdateUIKeyParams
    {
        public int KeyEntryId = -1;
        /// <summary>
        /// Row version of the key entry, passed with KeyEntryId to the domain update.
        /// </summary>
        public string RowVersion = string.Empty;
        /// <summary>
        /// The entry as it stood before the edit. The handset path reads its EntryType as the old
        /// type for the single-handset check and returns it unchanged when the page is invalid.
        /// </summary>
        public KeyEntry CurrentKeyEntry;
        public string PrimaryLinkEntryRowVersion = string.Empty;
        public string SecondaryLinkEntryRowVersion = string.Empty;
        public short KeyIndex = -1;
        public Nullable<int> UserId;
        public Nullable<int> KeyPageId;
        public UIKeyType KeyType = UIKeyType.Unassigned;
        public KeyLineMode LineMode = KeyLineMode.SingleLineMode;
        public short Page = 1;
        public bool ReadOnly = false;
        public bool PresenceOn;
        public KeyStyle Style = KeyStyle.Default;
        public short PagedKeyIdentity;
        public bool KeyLocatedOnBaseUnit = true;
        /// <summary>
        /// Here tileSize comes before tilePosition, the reverse of CreateUIKeyParams. The two have
        /// different types, so swapped arguments fail to compile.
        /// </summary>
        public Nullable<KeyTileSize> TileSize;
        public Nullable<KeyTilePosition> TilePosition;

        /// <summary>
        /// The only constructor assigns all eighteen fields, so the fields' initial values are
        /// always replaced.
        /// </summary>
        public UpdateUIKeyParams(KeyEntry currentKeyEntry, int keyEntryId, string rowVersion, string primaryLinkEntryRowVersion, string secondaryLinkEntryRowVersion, short keyIndex, Nullable<int> userId, Nullable<int> keyPageId, UIKeyType keyType, KeyLineMode lineMode, short page, bool readOnly, bool presenceOn, KeyStyle style, short pagedKeyIdentity, bool keyLocatedOnBaseUnit, Nullable<KeyTileSize> tileSize, Nullable<KeyTilePosition> tilePosition)
        {
            CurrentKeyEntry = currentKeyEntry;
            KeyEntryId = keyEntryId;
            RowVersion = rowVersion;
            PrimaryLinkEntryRowVersion = primaryLinkEntryRowVersion;
            SecondaryLinkEntryRowVersion = secondaryLinkEntryRowVersion;
            KeyIndex = keyIndex;
            UserId = userId;
            KeyPageId = keyPageId;
            KeyType = keyType;
            LineMode = lineMode;
            Page = page;
            ReadOnly = readOnly;
            PresenceOn = presenceOn;
            Style = style;
            PagedKeyIdentity = pagedKeyIdentity;
            KeyLocatedOnBaseUnit = keyLocatedOnBaseUnit;
            this.TileSize = tileSize;
            this.TilePosition = tilePosition;
        }
    }
}
