/*
 * Reflection helper that returns the StringLength maximum declared on a named property of a model
 * type, or 0 when the property or the attribute is missing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DataModelProperty
    {
        #region Static Functions

        /// <summary>
        /// Example: GetMaxLength(typeof(DefaultGateway), "ipaddress") misses the exact lookup,
        /// finds Ipaddress case-insensitively and returns 39. For "Rv", which has no StringLength,
        /// it returns 0.
        /// </summary>
        public static int GetMaxLength(Type modelType, string property)
        {
            int length = 0;

            // GetProperty matches names case-sensitively among public properties and returns null
            // when none matches.
            PropertyInfo propInfo = modelType.GetProperty(property);

            // if we don't get the property with the correct case fall back to a case-insensitive search
            if (propInfo == null)
            {
                // FirstOrDefault takes the first property whose lowercased name matches, or null
                // if none does, in which case the method returns 0.
                propInfo = modelType.GetProperties().Where(p => p.Name.ToLower() == property.ToLower()).FirstOrDefault();
            }

            if (propInfo != null)
            {
                // Passing false skips attributes inherited from base members.
                // StringLengthAttribute does not allow repeats, so SingleOrDefault sees at most
                // one attribute.
                StringLengthAttribute attribute = propInfo.GetCustomAttributes(typeof(StringLengthAttribute), false).Cast<StringLengthAttribute>().SingleOrDefault();
                if (attribute != null)
                {
                    length = attribute.MaximumLength;
                }
            }

            return length;
        }

        #endregion
    }
}
