/*
 * Shared helpers for parameter validators. Subclasses use them to match raw keys against a
 * parameter type's properties, to test strings against enum members and to fill a RowVersion
 * property, collecting readable messages instead of throwing. CheckEnum sends failures through the
 * report helpers, which build the text from the enum's member names. AdditionalValidators is a
 * hook that can be chained.
 */
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrarix.CMS.ApiLibrary.DTO.Validators
{
    public abstract class BaseParameterValidator
    {
        protected const string kInvalidParameterMessage = "Invalid Parameter Value for {0}.";
        /// <summary>
        /// Compares each raw key, lowercased, with every public property name of the type,
        /// lowercased. It returns a new list with one "Invalid Parameter (key)." entry for each key
        /// that matches nothing, and callers keep appending to that list.
        /// </summary>
        protected static List<string> ValidateParameterNames(Type type, RawParameters rawParameters)
        {
            return rawParameters
                .Where(kvp => !type.GetProperties().Any(k => k.Name.ToLower() == kvp.Key.ToLower()))
                .Select(kvp => $"Invalid Parameter ({kvp.Key}).")
                .ToList();
        }

        /// <summary>
        /// A null value and an unconvertible value both return false, with a message listing the
        /// valid names. Any exception from the conversion counts as unconvertible.
        /// </summary>
        protected static bool CheckEnum<TEnum>(string value, out string message) where TEnum : struct
        {
            message = "";

            if (value == null)
            {
                return ReportNullException<TEnum>(out message);
            }
            else
            {
                try
                {
                    value.ToEnumValue<TEnum>(default, true);
                }
                catch
                {
                    return ReportException<TEnum>(out message);
                }
            }

            return true;
        }

        /// <summary>
        /// The default hook does nothing and returns this, so calls can be chained.
        /// </summary>
        public virtual BaseParameterValidator AdditionalValidators(RawParameters rawParameters, List<string> messages)
        {
            return this;
        }

        /// <summary>
        /// Looks up a property named exactly RowVersion on T. If T has none, or it is read-only,
        /// the value is dropped, but a missing key still adds a message.
        /// </summary>
        protected T ValidateRowVersion<T>(T parameters, RawParameters rawParameters, List<string> messages) where T : class
        {
            messages.AddRange(rawParameters.TryConvert("RowVersion", (k, p) =>
            {
                var propInfo = typeof(T).GetProperty("RowVersion");
                if (propInfo != null)
                {
                    if (propInfo.CanWrite)
                        propInfo.SetValue(parameters, p?.ToString());
                }
            }));

            return parameters;
        }

        private static bool ReportNullException<TEnum>(out string message) where TEnum : struct
        {
            string options = GetEnumOptions<TEnum>();
            message = "Invalid '" + typeof(TEnum).Name + "' option supplied as NULL. Valid options are " + options;
            return false;
        }

        private static bool ReportException<TEnum>(out string message) where TEnum : struct
        {
            string options = GetEnumOptions<TEnum>();
            message = "Invalid '" + typeof(TEnum).Name + "' option. Valid options are " + options;
            return false;
        }

        private static string GetEnumOptions<TEnum>() where TEnum : struct
        {
            // Joins member names with " | ", so an enum with members Red and Blue yields "Red |
            // Blue".
            return string.Join(" | ", Enum.GetValues(typeof(TEnum)).Cast<int>().Select(n => Enum.GetName(typeof(TEnum), n) ?? ""));
        }
    }
}
