using System;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// The application-relative path (below ~/) of the user control that a ContentUrl member stands for,
    /// for example [Url("Home/Home.ascx")].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class UrlAttribute : Attribute
    {
        public UrlAttribute(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }

        /// <summary>The path of the enum member's Url attribute, or null for a member without one.</summary>
        public static string GetUrl(Enum value)
        {
            System.Reflection.MemberInfo[] members = value.GetType().GetMember(value.ToString());
            if (members.Length == 0)
            {
                return null;
            }
            object[] attributes = members[0].GetCustomAttributes(typeof(UrlAttribute), false);
            return attributes.Length > 0 ? ((UrlAttribute)attributes[0]).Url : null;
        }
    }
}
