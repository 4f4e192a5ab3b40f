/*
 * Holds a key's tile width and height; KeyEntry.IsValidTileSizeForType accepts, for example, 2 by
 * 1 for speaker channels.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Width and Height data type of a KeyEntry.
    /// </summary>
    [Serializable]
    public struct KeyTileSize : IEquatable<KeyTileSize>
    {
        public short Width;
        public short Height;

        public KeyTileSize(short width, short height) : this()
        {
            this.Width = width;
            this.Height = height;
        }
        #region Logic Methods

        /// <summary>
        /// Sizes are equal only when both fields match, so 2x1 differs from 1x2.
        /// </summary>
        public bool Equals(KeyTileSize other)
        {
            return other.Width == this.Width && other.Height == this.Height;
        }

        #endregion
    }
}
