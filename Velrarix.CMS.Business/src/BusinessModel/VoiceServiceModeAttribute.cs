/*
 * Marks enum fields with the voice service modes they apply to, and lets code test an enum value
 * against a mode through reflection.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// AllowMultiple lets one field list several modes; Matches is true if any one of them equals
    /// the mode asked for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class VoiceServiceModeAttribute : Attribute
    {
        private eVoiceServiceMode _mode;

        public VoiceServiceModeAttribute(eVoiceServiceMode mode)
        {
            _mode = mode;
        }

        public static Boolean Matches(Enum en, eVoiceServiceMode mode)
        {
            return MatchesType(GetAttributeList(en), mode);
        }

        private static Boolean MatchesType(Object[] list, eVoiceServiceMode mode)
        {
            foreach (VoiceServiceModeAttribute attrib in list)
            {
                if (attrib._mode == mode)
                    return true;
            }

            return false;
        }

        private static Object[] GetAttributeList(Enum en)
        {
            // Looks up the field named by the value's ToString, so a value that names no single
            // member finds no field.
            System.Reflection.MemberInfo[] infoArray = en.GetType().GetMember(en.ToString());

            if (infoArray != null && infoArray.Length > 0)
            {
                // Returns an empty array when the field has no such attribute, so Matches gives
                // false.
                return infoArray[0].GetCustomAttributes(typeof(VoiceServiceModeAttribute), false);
            }

            return null;
        }
    }
}
