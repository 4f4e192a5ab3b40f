using System;
using System.Reflection;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// The short tag an enum member is known by in the XML a device sends (for example the
    /// element name "me" for a missed call register entry). Tags are compared exactly, so they are
    /// written in lower case.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            Tag = tag;
        }

        public string Tag { get; }

        /// <summary>
        /// The member of T whose tag is the given one; throws ArgumentException when no member
        /// has it.
        /// </summary>
        public static T GetEnumByTag<T>(string tag) where T : struct
        {
            Type enumType = typeof(T);
            if (!enumType.IsEnum)
                throw new ArgumentException($"{enumType.Name} is not an enum type.");

            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                TagAttribute attribute = (TagAttribute)GetCustomAttribute(field, typeof(TagAttribute));
                if (attribute != null && string.Equals(attribute.Tag, tag, StringComparison.Ordinal))
                {
                    return (T)field.GetValue(null);
                }
            }

            throw new ArgumentException($"No {enumType.Name} member has the tag '{tag}'.");
        }

        /// <summary>
        /// The tag of an enum member; null when the member has none.
        /// </summary>
        public static string GetTag(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null)
                return null;

            TagAttribute attribute = (TagAttribute)GetCustomAttribute(field, typeof(TagAttribute));
            return attribute?.Tag;
        }
    }
}
