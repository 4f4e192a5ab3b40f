using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess.Parameters
{
    /// <summary>
    /// One position of a paged key as a device reports it: page, key index, sub index and ARIA
    /// click position, with an optional tile placement. The tile is kept only when both of its
    /// values are given.
    /// </summary>
    public class KeyPositionParams
    {
        public readonly short ARIAClickKeyPosition;
        public readonly short SubIndex;
        public readonly short PageNumber;
        public readonly short KeyIndex;

        public KeyPositionParams(short ariaClickKeyPosition, short subIndex, short pageNumber, short keyIndex)
        {
            ARIAClickKeyPosition = ariaClickKeyPosition;
            SubIndex = subIndex;
            PageNumber = pageNumber;
            KeyIndex = keyIndex;
        }

        public KeyTilePosition? TilePosition { get; private set; }

        public KeyTileSize? TileSize { get; private set; }

        public short? TileX => TilePosition?.X;

        public short? TileY => TilePosition?.Y;

        public short? TileWidth => TileSize?.Width;

        public short? TileHeight => TileSize?.Height;

        public void SetTilePosition(short? x, short? y)
        {
            TilePosition = x.HasValue && y.HasValue ? new KeyTilePosition(x.Value, y.Value) : (KeyTilePosition?)null;
        }

        public void SetTileSize(short? width, short? height)
        {
            TileSize = width.HasValue && height.HasValue ? new KeyTileSize(width.Value, height.Value) : (KeyTileSize?)null;
        }
    }

    /// <summary>
    /// Where one of two paged keys being swapped ends up: its identity, page, key index, sub
    /// index and tile placement.
    /// </summary>
    public class SwapKeyParams
    {
        public short PagedKeyIdentity { get; set; }
        public short KeyIndex { get; set; }
        public short Page { get; set; }
        public short SubIndex { get; set; }
        public short? TileX { get; set; }
        public short? TileY { get; set; }
        public short? TileWidth { get; set; }
        public short? TileHeight { get; set; }
    }
}
