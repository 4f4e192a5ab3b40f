/*
 * Finds the enum member whose name matches the value and returns ToString of its first attribute
 * of the given type; with no member or no such attribute it returns the value's own name.
 */
using System;
using System.Reflection;

namespace Velrarix.CMS.Common
{
    public static class AttributeDescriptions
    {
        public static string GetDescription(Type descriptionType, Enum enumValue)
        {
            // A combined flags value prints as "A, B", which names no member, so it takes the
            // fallback.
            MemberInfo[] memInfo = enumValue.GetType().GetMember(enumValue.ToString());
            if (memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(descriptionType, false);
                if (attrs.Length > 0)
                    return attrs[0].ToString();
            }
            return enumValue.ToString();
        }
    }
}
