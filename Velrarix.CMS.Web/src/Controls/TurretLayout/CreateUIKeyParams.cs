/*
 * Carries the arguments for creating a key entry as public fields. The key settings classes read
 * KeyType, Page, KeyIndex and KeyLocatedOnBaseUnit from it, and the handset path checks Page
 * against the fixed-keys page.
 */
namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using System;

    using Velrarix.CMS.BusinessModel;

    /// <summary>
    /// This stores the various parameters that are used to call KeySettings.CreateKeyEntry.
    /// Using this class, rather than passing a number of parameters to CreateKeyEntry allows improved readability and
    /// maintainability of the code.
    /// </summary>
    public class CreateUIKeyParams
    {
        /// <summary>
        /// Initial values such as -1, Unassigned and page 1 are replaced by the only constructor,
        /// which assigns all thirteen fields. The fields stay public and can be changed afterwards.
        /// </summary>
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
        /// Both tile values are nullable, so a caller can leave them unset.
        /// </summary>
        public Nullable<KeyTilePosition> TilePosition;
        public Nullable<KeyTileSize> TileSize;

        public CreateUIKeyParams(short keyIndex, Nullable<int> userId, Nullable<int> keyPageId, UIKeyType keyType, KeyLineMode lineMode, short page, bool readOnly, bool presenceOn, KeyStyle style, short pagedKeyIdentity, bool keyLocatedOnBaseUnit, Nullable<KeyTilePosition> tilePosition, Nullable<KeyTileSize> tileSize)
        {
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
            this.TilePosition = tilePosition;
            this.TileSize = tileSize;
        }
    }
}
