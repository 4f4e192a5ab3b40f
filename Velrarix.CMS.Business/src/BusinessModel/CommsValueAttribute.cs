/*
 * Attribute for enum fields that attaches a string; GetString looks up an enum value's text
 * through AttributeDescriptions, and ToString returns the stored string.
 */
using System;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class CommsValueAttribute : Attribute
    {
        private string _value;

        public static string GetString(Enum en)
        {
            return AttributeDescriptions.GetDescription(typeof(CommsValueAttribute), en);
        }

        public CommsValueAttribute(string value)
        {
            _value = value;
        }

        public override string ToString()
        {
            return _value;
        }
    }
}
