/*
 * Reads the StringLength limit declared on a named property of a model type and returns 0 when the
 * property is not found or has no such attribute.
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
        public static int GetMaxLength(Type modelType, String property)
        {
            int maxLength = 0;
            PropertyInfo prop = modelType.GetProperty(property);

            // If the exact-case lookup fails, this falls back to a case-insensitive match, so
            // "name" on Cmsconnection still finds Name and yields 50.
            if (prop == null)
                prop = modelType.GetProperties().Where(p => p.Name.ToLower() == property.ToLower()).FirstOrDefault();

            if (prop != null)
            {
                // Only attributes declared directly on the property are read, and StringLength can
                // appear at most once, so SingleOrDefault yields that one attribute or null.
                var attribute = prop.GetCustomAttributes(typeof(StringLengthAttribute), false).Cast<StringLengthAttribute>().SingleOrDefault();
                if (attribute != null)
                {
                    maxLength = attribute.MaximumLength;
                }
            }
            return maxLength;
        }

    }
}
