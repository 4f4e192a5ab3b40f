/*
 * Extension methods that read one key from RawParameters or convert a raw value to a primitive,
 * reporting problems as message strings so validators can collect them. TryConvert hands the found
 * or default value to an assign action supplied by the caller. The TryConvertTo helpers wrap
 * TryConvertParameter and append the caller's message on failure.
 */
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using static Velrarix.CMS.ApiLibrary.ExceptionHandling.Errors;
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.ApiLibrary.DTO.Validators
{
    public static class ValidationExtensions
    {
        /// <summary>
        /// A present key always runs the action. An absent optional key runs it with
        /// defaultOptionalValue, and isOptionalParameter wins over throwExceptionIfNotFound.
        /// Otherwise the missing-parameter text is either thrown or returned as a one-element
        /// array.
        /// </summary>
        public static string[] TryConvert(this RawParameters rawParameters, string key, Action<string, object?> AssignAction, bool throwExceptionIfNotFound = false, bool isOptionalParameter = false, object? defaultOptionalValue = null)
        {
            if (rawParameters.ContainsKey(key))
            {
                AssignAction(key, rawParameters[key]);
                return Array.Empty<string>();
            }
            else
            {
                if (isOptionalParameter)
                {
                    // Set the parameter to its default value if it doesn't exist.
                    AssignAction(key, defaultOptionalValue);
                    return Array.Empty<string>();
                }

                var message = Errors.Common.GetMissingParameterValidationText(key);

                if (throwExceptionIfNotFound)
                {
                    throw new ArgumentException(message);
                }

                return new string[] { message };
            }
        }

        /// <summary>
        /// On failure the message is appended and the default value, 0, is returned, so callers get
        /// a value either way.
        /// </summary>
        public static short TryConvertToInt16(this object? rawValue, List<string> messages, string postLocalizedMessageString)
        {
            var value = rawValue.TryConvertParameter<short>(out var success);
            if (!success)
                messages.Add(postLocalizedMessageString);

            return value;
        }

        public static int TryConvertToInt32(this object? rawValue, List<string> messages, string postLocalizedMessageString)
        {
            var value = rawValue.TryConvertParameter<int>(out var success);
            if (!success)
                messages.Add(postLocalizedMessageString);

            return value;
        }

        public static int? TryConvertToNullableInt32(this object? rawValue, List<string> messages, string postLocalizedMessageString)
        {
            var value = rawValue.TryConvertParameter<int?>(out var success);
            if (!success)
                messages.Add(postLocalizedMessageString);

            return value;
        }

        public static bool TryConvertToBoolean(this object? rawValue, List<string> messages, string postLocalizedMessageString)
        {
            var value = rawValue.TryConvertParameter<bool>(out var success);
            if (!success)
                messages.Add(postLocalizedMessageString);

            return value;
        }

        /// <summary>
        /// Every value is parsed from its ToString form. A boxed int 5 and the string "5" both
        /// succeed as Int32, and a boxed true reads as "True" for Boolean.
        /// </summary>
        public static T TryConvertParameter<T>(this object? raw, out bool success)
        {
            var type = typeof(T);
            var nullableUnderlyingType = Nullable.GetUnderlyingType(type);

            var safeType = nullableUnderlyingType != null ? nullableUnderlyingType : type;

            // For a nullable T, a null raw counts as success with a null result. A non-null raw is
            // parsed as the underlying type.
            if (Nullable.GetUnderlyingType(type) != null && raw == null)
            {
                success = true;
                return default(T);
            }

            // Guid.TryParse on a null string fails, giving success false and the default Guid.
            if(type.Name == "Guid")
            {
                var output = default(Guid);
                success = Guid.TryParse(raw?.ToString(), out output);
                return (T)(object)output;
            }

            switch (Type.GetTypeCode(safeType))
            {
                case TypeCode.Boolean:
                    bool x = false;
                    success = bool.TryParse(raw?.ToString(), out x);
                    return (T)(object)x;

                case TypeCode.Int32:
                    int z = 0;
                    success = int.TryParse(raw?.ToString(), out z);
                    return (T)(object)z;

                case TypeCode.Int16:
                    short y = 0;
                    success = short.TryParse(raw?.ToString(), out y);
                    return (T)(object)y;

                // Any other type code, including String, reports failure and returns default(T).
                default:
                    success = false;
                    return default(T);
            }
        }        
    }
}
