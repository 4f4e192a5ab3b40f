using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Data type that holds X,Y positions of KeyEntry objects.
    /// </summary>
    [Serializable]
    public struct KeyTilePosition
    {
        public short X;
        public short Y;

        /// <summary>
        /// The coordinates are stored without any range check.
        /// </summary>
        public KeyTilePosition(short x, short y)
            : this()
        {
            this.X = x;
            this.Y = y;
        }
    }
}
