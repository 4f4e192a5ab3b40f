using System.Text.RegularExpressions;

namespace Velrarix.CMS.Web
{
    internal static class StringExtensions
    {
        /// <summary>
        /// A name made of words run together, as readable text: "UserGroupMemberships" becomes "User Group
        /// Memberships", "SIPTrunks" becomes "SIP Trunks".
        /// </summary>
        public static string ConvertToReadableFormat(this string text)
        {
            return text == null ? null : Regex.Replace(text, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }
    }
}
