using System;
using System.Collections.Generic;
using System.Configuration;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// Extension methods for the .NET <see cref="ConfigurationManager"/> class. 
    /// </summary>
    public static class ConfigurationManagerExtensionMethods
    {
        /// <summary>
        /// Add the namespace components to the specified application configuration (settings) key.
        /// </summary>
        /// <param name="key">The application configuration (settings) key.</param>
        /// <param name="namespaceComponents">The namespace underneath the application configuration (settings) key
        /// that extended applications should use.</param>
        /// <returns>The key with namespace components appended, to uniquely identify the application configuration for
        /// this "extended" application of the CMSBaseWorkflow.</returns>
        public static string AddNamespaceToConfigKey(this string key, IEnumerable<string> namespaceComponents)
        {
            string appNamespace = string.Join(".", namespaceComponents);
            // A plain prefix test: with namespace "A.B", "A.BX" is also treated as already
            // namespaced and returned unchanged.
            if (key.StartsWith(appNamespace))
            {
                return key;
            }
            else
            {
                // Example: key "Timeout" with components ["App", "Ext"] gives "App.Ext.Timeout".
                return appNamespace + "." + key;
            }
        }

        /// <summary>
        /// Any missing, blank or unparsable value yields defaultValue; parse failures are
        /// swallowed.
        /// </summary>
        public static T GetAppSetting<T>(this string key, T defaultValue = default, IFormatProvider provider = null)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (value.IsNotNullOrWhiteSpace())
            {
                try
                {
                    Type t = typeof(T);
                    // For T of int? the underlying int is used, because Convert.ChangeType cannot
                    // target Nullable types.
                    if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>).GetGenericTypeDefinition())
                    {
                        t = Nullable.GetUnderlyingType(t);
                    }

                    if (t.IsEnum)
                    {
                        // Enum names are matched case-insensitively; a numeric string is also
                        // accepted.
                        return (T)Enum.Parse(t, value, ignoreCase: true);
                    }

                    // Without a provider the current culture decides number and date formats.
                    return (provider != null) ? (T)Convert.ChangeType(value, t, provider) : (T)Convert.ChangeType(value, t);
                }
                catch (Exception)
                {
                    return defaultValue;
                }
            }
            else
            {
                return defaultValue;
            }
        }
    }
}
