using System;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// The image shown for an enum member in a list, for example [ImageUrl("~/Images/TurretLayout/TileSizeSmall.png")].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class ImageUrlAttribute : Attribute
    {
        public ImageUrlAttribute(string imageUrl)
        {
            ImageUrl = imageUrl;
        }

        public string ImageUrl { get; private set; }

        /// <summary>The image of the enum member, or an empty string for a member without one.</summary>
        public static string GetImageUrl(Enum value)
        {
            System.Reflection.MemberInfo[] members = value.GetType().GetMember(value.ToString());
            if (members.Length == 0)
            {
                return string.Empty;
            }
            object[] attributes = members[0].GetCustomAttributes(typeof(ImageUrlAttribute), false);
            return attributes.Length > 0 ? ((ImageUrlAttribute)attributes[0]).ImageUrl : string.Empty;
        }
    }
}
