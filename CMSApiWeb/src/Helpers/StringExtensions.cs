using System.Text.RegularExpressions;

namespace Velrarix.CMS.ApiWeb.Helpers
{
    public static class StringExtensions
    {
        /// <summary>
        /// The whole text must be one email address, by the expression the web site's API account
        /// page checks email addresses with.
        /// </summary>
        public static bool IsValidEmailAddress(this string value)
        {
            return value != null && Regex.IsMatch(value, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }
    }
}
