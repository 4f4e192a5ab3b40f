/*
 * Reads a property by name from the object's runtime type. An unknown name yields null, not an
 * exception.
 */
using System.Reflection;

namespace Velrarix.CMS.Common
{
    public class ReflectionHelper
    {
        public static object GetPropValue(object src, string propName)
        {
            return src.GetType().GetRuntimeProperty(propName)?.GetValue(src);
        }
    }
}
