using System;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// Names a turret layout in which a UIKeyType member may be placed; a member lists each of its
    /// layouts with one attribute, for example [TurretLayoutType(TurretLayoutType.KeyLayout)].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
    public class TurretLayoutTypeAttribute : Attribute
    {
        public TurretLayoutTypeAttribute(TurretLayoutType layoutType)
        {
            LayoutType = layoutType;
        }

        public TurretLayoutType LayoutType { get; private set; }

        /// <summary>True when the key type carries an attribute for the given layout.</summary>
        public static bool IsLayoutTypeSupported(UIKeyType keyType, TurretLayoutType layoutType)
        {
            System.Reflection.MemberInfo[] members = typeof(UIKeyType).GetMember(keyType.ToString());
            if (members.Length == 0)
            {
                return false;
            }
            foreach (TurretLayoutTypeAttribute attribute in members[0].GetCustomAttributes(typeof(TurretLayoutTypeAttribute), false))
            {
                if (attribute.LayoutType == layoutType)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
