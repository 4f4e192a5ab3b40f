using System;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// The tile size a new tile of a UIKeyType member gets, for example [DefaultTileSize(TileSize.Wide)].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class DefaultTileSizeAttribute : Attribute
    {
        public DefaultTileSizeAttribute(TileSize size)
        {
            Size = size;
        }

        public TileSize Size { get; private set; }

        /// <summary>The key type's default tile size; TileSize.Invalid for a type without the attribute (Hidden).</summary>
        public static TileSize GetDefaultSize(UIKeyType keyType)
        {
            System.Reflection.MemberInfo[] members = typeof(UIKeyType).GetMember(keyType.ToString());
            if (members.Length == 0)
            {
                return TileSize.Invalid;
            }
            object[] attributes = members[0].GetCustomAttributes(typeof(DefaultTileSizeAttribute), false);
            return attributes.Length > 0 ? ((DefaultTileSizeAttribute)attributes[0]).Size : TileSize.Invalid;
        }
    }
}
