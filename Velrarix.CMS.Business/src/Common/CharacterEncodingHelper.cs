/*
 * Checks and cleans strings against fixed Unicode ranges. One pair of patterns covers 7-bit ASCII.
 * The other covers a display set: ASCII without '^', '_', '~' and DEL, plus a few currency signs.
 * The Ensure methods throw on any disallowed character, GetStandardDisplayString replaces each one
 * with '?', and the message methods put a setting name into resource text.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Exceptions;
using System;
using System.Text.RegularExpressions;

namespace Velrarix.CMS.Common
{
    public class CharacterEncodingHelper
    {
        public const string regExNonAsciiCharacters = @"[^\u0000-\u007F]";
        public const string regExStandardAsciiCharacters = @"^[\u0000-\u007F]*$";
        /// <summary>
        /// Matches any character outside the display set: U+0000 to ']', backtick to '}', '¢'
        /// through '¥', 'ƒ' and '€'.
        /// </summary>
        public const string regExNonStandardDisplayCharacters = @"[^\u0000-\u005D\u0060-\u007D\u00A2-\u00A5\u0192\u20AC]";
        public const string regExStandardDisplayCharacters = @"^[\u0000-\u005D\u0060-\u007D\u00A2-\u00A5\u0192\u20AC]*$";
        /// <summary>
        /// Matches any character other than U+0020, so a tab or non-breaking space counts as
        /// non-blank.
        /// </summary>
        public const string regExNonBlankSpaces = @"[^\u0020]";        

        public static void EnsureAsciiString (string asciiString)
        {
            if (Regex.IsMatch(asciiString, regExNonAsciiCharacters))
            {
                throw new NonAsciiCharacterException();
            }
        }

        public static void EnsureStandardDisplayString (string displayString)
        {
            if (Regex.IsMatch(displayString, regExNonStandardDisplayCharacters))
            {
                throw new NonStandardDisplayCharacterException();
            }
        }

        public static string GetNonStandardDisplayCharactersErrorMessage(string settingName)
        {
            return string.Format(Resources.NonStandardDisplayCharactersError, settingName);
        }
        
        public static string GetNonStandardAsciiCharactersErrorMessage(string settingName)
        {
            return string.Format(Resources.NonStandardAsciiCharactersError, settingName);
        }

        public static string GetStandardDisplayString(string nonStandardDisplayString)
        {
            // Works per UTF-16 char, so "5€~" becomes "5€?" and a surrogate-pair character becomes
            // "??".
            return Regex.Replace(nonStandardDisplayString, regExNonStandardDisplayCharacters, "?");
        }

        /// <summary>
        /// Gives true for "" or only U+0020 spaces ("   " is true, " \t" is false); a null argument
        /// throws on Length.
        /// </summary>
        public static bool IsBlankOrAllBlanks (string blankString)
        {
            if (blankString.Length == 0)
            {
                return true;
            }

            if (Regex.IsMatch(blankString, regExNonBlankSpaces))
            {
                return false;
            }

            return true;
        }
    }
}
