/*
 * Turns a KeyEntry into a flat TileInfo record that the tile layout displays.
 * CreateTileInfoFromKeyEntry takes page, position and size from the key's stored position for the
 * requested page, while CreateVirtualTileFromKey takes them from the caller and always marks the
 * tile locked. Both share GetKeyLabel, which reads iE801Factory labels from the user's
 * expansion-unit parameters and asks the key itself for every other type. Ids start at -1 and Type
 * at Unassigned until a factory fills them.
 */
using System;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// Info to be displayed about a tile in the tile layout.  This includes KeyEntry data as well as positional information.
    /// </summary>
    public class TileInfo
    {
        public int Id = -1;
        public int PositionId = -1;
        public bool IsPinned;
        public bool IsSpeakerPinned;
        public bool IsLocked;
        public KeyStyle Style;
        public KeyEntryType Type = KeyEntryType.Unassigned;
        public string Label = string.Empty;
        public KeyTilePosition Position;
        public KeyTileSize Size;
        public short Page;
        public int KeyIndex;

        /// <summary>
        /// Create a <see cref="TileInfo"/> from a given <see cref="KeyEntry"/>.  This specifically handles KeyEntries that may contain a null KeyTileInfo
        /// and need to utilize the default tile info.
        /// </summary>
        public static TileInfo CreateTileInfoFromKeyEntry(User user, KeyEntry key, short page)
        {
            
            KeyPosition keyPosition = key.GetKeyPositionForPageOrFirst(page);
            // Page is read from the returned position rather than the page argument, and Position
            // and Size are read from that position's TilePosition and TileSize values, so the
            // position must carry both.
            TileInfo info = new TileInfo()
            {
                Id = key.Id,
                PositionId = keyPosition.Id,
                Page = keyPosition.Page,
                Type = key.EntryType,
                Style = key.Style,
                IsPinned = key.IsFixedKey(),                
                IsLocked = key.IsUserPolicyKey,                
                Position = keyPosition.TilePosition.Value,
                Size = keyPosition.TileSize.Value,                
                Label = GetKeyLabel(user, key),
                KeyIndex = keyPosition.KeyIndex
            };

            return info;


        }

        /// <summary>
        /// The iE801Factory label depends on the key's Shortcut, which picks both the expansion
        /// unit and the button group within it.
        /// </summary>
        private static string GetKeyLabel(User user, KeyEntry key)
        {
            if (key.EntryType == KeyEntryType.iE801Factory)
            {
                // Custom iE801        
                int index = key.Shortcut + 1;
                // Shortcut is treated as 0-based, so index runs from 1 upward: indexes 1 and 2 map
                // to the first unit and every other value to the second.
                iE801UserParams user801 = user.GetiE801UserParams(
                        index == 1 || index == 2? iE801ExpansionUnit.FirstUnit :
                                                  iE801ExpansionUnit.SecondUnit);  
                // convert to a 1-based index.

                switch (index)
                {
                    // Indexes 1 and 3 give the Group1 label and every other index gives Group2, so
                    // Shortcut 2 (index 3) yields the second unit's Group1ButtonLabel and Shortcut
                    // 1 (index 2) yields the first unit's Group2ButtonLabel.
                    case 1:
                    case 3:
                        return user801.Group1ButtonLabel;
                    default:
                        return user801.Group2ButtonLabel;
                }
            } else {
                return key.GetLabel();
            }

        }

        /// <summary>
        /// The stored position still supplies PositionId and KeyIndex, but placement comes from the
        /// arguments. The label stays empty unless isFullKeyEntryLoaded is true, so GetKeyLabel is
        /// only called on fully loaded keys.
        /// </summary>
        public static TileInfo CreateVirtualTileFromKey(User user, KeyEntry key, short page, KeyTilePosition tilePosition, KeyTileSize tileSize, bool isFullKeyEntryLoaded)
        {
            KeyPosition keyPosition = key.GetKeyPositionForPageOrFirst(page);
            TileInfo info = new TileInfo()
            {
                Id = key.Id,
                PositionId = keyPosition.Id,
                Type = key.EntryType,
                Style = key.Style,
                IsPinned = key.IsFixedKey(),
                IsLocked = true,
                Position = tilePosition,
                Size = tileSize,
                Label = isFullKeyEntryLoaded ? TileInfo.GetKeyLabel(user, key) : string.Empty,
                Page = page,
                KeyIndex = keyPosition.KeyIndex
            };

            return info;


        }

    }
}
