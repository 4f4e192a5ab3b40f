using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.Users
{
    /// <summary>
    /// Holds where a key entry sits: the page, the index, the sub-index, and the tile geometry.
    /// Every effective change raises keyEntryUpdate with the owning KeyEntryId.
    /// </summary>
    public class KeyPosition : BaseObject, IKeyEntryUpdater
    {
        /// <summary>
        /// Class data member for determining the sub-index of the key.
        /// </summary>
        public const short kCalculateSubIndex = 0;

        /// <summary>
        /// Class data member for checking the default&min value of device sub-index of the key .
        /// </summary>
        public const short kDeviceFirstSubIndex = 1;

        /// <summary>
        /// Class data member for determining the ARIA Click Key position.
        /// </summary>
        public const short kCalculateARIAClickKeyPosition = 0;

        private readonly DirectoryKeySetupDataSet.KeyPositionRow keyPositionRow;

        public KeyPosition(DirectoryKeySetupDataSet.KeyPositionRow row)
        {
            keyPositionRow = row;
        }

        internal DirectoryKeySetupDataSet.KeyPositionRow KeyPositionRow
        {
            get
            {
                return keyPositionRow;
            }
        }

        /// <summary>
        /// Gets the unique id of this key position.
        /// </summary>
        public int Id
        {
            get { return keyPositionRow.ID; }
        }

        /// <summary>
        /// Gets the unique id of this key entry.
        /// </summary>
        public int KeyEntryId
        {
            get { return keyPositionRow.KeyEntryID; }
        }

        /// <summary>
        /// Gets or sets the key entry's page.
        /// </summary>
        public short Page
        {
            get
            {
                return keyPositionRow.Page;
            }
            set
            {
                if (Page != value)
                {
                    // Check both private and public range of pages are valid
                    if (value < KeyEntry.kFirstPage || value > KeyEntry.kMaxKeyPage)
                    {
                        if (value != KeyEntry.kFixedKeysPage && value != KeyEntry.kPolicyKeysPage)
                        {
                            throw new BadLogicException(Constants.KeyPageNumberOutOfRange);
                        }
                    }
                    // The index is checked against the new page, because moving to or from page
                    // 1000 changes the allowed range from 0 to 79 into 0 to 151.
                    ValidateKeyPositionSettings(KeyIndex, value);
                    keyPositionRow.Page = value;
                    OnKeyPositionUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the position of the Key within a page of keys.
        /// </summary>
        public short KeyIndex
        {
            get
            {
                return keyPositionRow.KeyIndex;
            }
            set
            {
                if (KeyIndex != value)
                {
                    // The new index is checked against the page already stored.
                    ValidateKeyPositionSettings(value, Page);
                    keyPositionRow.KeyIndex = value;
                    OnKeyPositionUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the key sub index.
        /// </summary>
        public short SubIndex
        {
            get
            {
                // A null sub-index reads as kCalculateSubIndex (0). Writing 0 to a null column is
                // therefore ignored.
                return keyPositionRow.IsSubIndexNull()
                    ? kCalculateSubIndex
                    : keyPositionRow.SubIndex;
            }
            private set
            {
                if (value != SubIndex)
                {
                    keyPositionRow.SubIndex = value;
                    OnKeyPositionUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Key position on the monitor. This needs to be a value that the device supports.
        /// </summary>
        public short? ARIAClickKeyPosition
        {
            get
            {
                return keyPositionRow.IsARIAClickKeyPositionNull()
                    ? (short?)null
                    : keyPositionRow.ARIAClickKeyPosition;
            }
            internal set
            {
                // Null is ignored, so once a position has been set this setter can never clear it.
                if (value != null)
                {
                    if (value != ARIAClickKeyPosition)
                    {
                        keyPositionRow.ARIAClickKeyPosition = value.Value;
                        OnKeyPositionUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this key is a softkey i.e. it has a tile position set.
        /// </summary>
        public bool HasTilePosition
        {
            get { return !keyPositionRow.IsTileXNull() && !keyPositionRow.IsTileYNull(); }
        }

        /// <summary>
        /// Gets or sets the position the tile for this key.
        /// </summary>
        public KeyTilePosition? TilePosition
        {
            get
            {
                if (HasTilePosition)
                {
                    return new KeyTilePosition(keyPositionRow.TileX, keyPositionRow.TileY);
                }

                return null;
            }

            set
            {
                // This raises the update only on a real change: when one side is null and the
                // other is not, or when both are set and differ.
                if ((TilePosition.HasValue != value.HasValue) || (TilePosition.HasValue && value.HasValue && !TilePosition.Equals(value.Value)))
                {
                    if (!value.HasValue)
                    {
                        keyPositionRow.SetTileXNull();
                        keyPositionRow.SetTileYNull();
                    }
                    else
                    {
                        keyPositionRow.TileX = value.Value.X;
                        keyPositionRow.TileY = value.Value.Y;
                    }
                    OnKeyPositionUpdate();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this key has a tile size i.e. it has a tile size set.
        /// </summary>
        public bool HasTileSize
        {
            get { return !keyPositionRow.IsTileWidthNull() && !keyPositionRow.IsTileHeightNull(); }
        }

        /// <summary>
        /// Gets or sets the size the tile for this key. Tiles can only span the whole width of the tile
        /// view and HeightSpan number of rows.
        /// </summary>
        public KeyTileSize? TileSize
        {
            get
            {
                if (HasTileSize)
                {
                    return new KeyTileSize(keyPositionRow.TileWidth, keyPositionRow.TileHeight);
                }

                return null;
            }

            private set
            {
                if ((TileSize.HasValue != value.HasValue) || (TileSize.HasValue && value.HasValue && !TileSize.Equals(value.Value)))
                {
                    if (!value.HasValue)
                    {
                        keyPositionRow.SetTileWidthNull();
                        keyPositionRow.SetTileHeightNull();
                    }
                    else
                    {
                        keyPositionRow.TileWidth = value.Value.Width;
                        keyPositionRow.TileHeight = value.Value.Height;
                    }
                    OnKeyPositionUpdate();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this kepozition has been set up to be on the same KeyPage.
        /// </summary>
        public bool OnAKeyPagePolicy
        {
            get { return keyPositionRow.OnKeyPagePolicy; }
        }

        public string RowVersion
        {
            get { return ConvertRowVersionToString(keyPositionRow.rv); }
        }

        /// <summary>
        /// Checks whether the key index is in range for the paged or fixed keyset of the given page.
        /// </summary>
        /// <param name="keyIndex"></param>
        /// <param name="page"></param>
        private void ValidateKeyPositionSettings(short keyIndex, short page)
        {
            // The page decides whether a key counts as fixed. Only page 1000 is fixed.
            bool isFixedKey = IsFixedKey(page);
            KeyEntryValidation.EnsurePagedKeyIndexIsValid(keyIndex, isFixedKey);
            KeyEntryValidation.EnsureFixedKeyIndexIsValid(keyIndex, isFixedKey);
        }

        /// <summary>
        /// Determines whether the given page is the fixed key page.
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        internal bool IsFixedKey(short page)
        {
            const short fixedKeyPage = 1000;
            return page == fixedKeyPage;
        }

        internal void SetTileSize(KeyEntryType entryType, KeyTileSize? tileSize)
        {
            // The size is validated against the entry type before it is stored. A rejected size
            // leaves the row unchanged.
            if (!KeyEntry.IsValidTileSizeForType(tileSize, entryType))
            {
                throw new VelrarixException(Velrarix.CMS.Business.Properties.Resources.InvalidTileSizeForKeyEntryType);
            }

            TileSize = tileSize;
        }

        internal void SetSubIndex(short subIndex)
        {
            SubIndex = subIndex;
        }

        #region Events

        public event EventHandler<KeyEntryUpdateEventArgs> keyEntryUpdate;

        protected void OnKeyPositionUpdate()
        {
            if (keyEntryUpdate != null)
            {
                keyEntryUpdate(this, new KeyEntryUpdateEventArgs(KeyEntryId));
            }
        }
        #endregion
    }
}
