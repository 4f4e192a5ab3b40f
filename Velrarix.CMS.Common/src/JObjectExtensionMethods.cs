/*
 * Helpers that read named properties from a Json.NET JObject. A small generic converter tries to
 * read a property as one type and keeps the result, and PropertyIsNotEmpty runs that converter
 * over a fixed series of types.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Velrarix.CMS.Common
{
    public static class JObjectExtensionMethods
    {
        /// <summary>
        /// GetValue returns null only for an absent key. A property holding JSON null is still a
        /// token, so it counts as not null here.
        /// </summary>
        public static bool PropertyIsNull(this JObject jObject, string key) => jObject.GetValue(key) == null;

        public static bool PropertyIsNotNull(this JObject jObject, string key) => jObject.GetValue(key) != null;

        /// <summary>
        /// The explicit cast throws if the key is missing or the value cannot be read as an int.
        /// </summary>
        public static int IntParse(this JObject jObject, string key) => (int)(jObject[key]);

        public static bool PropertyIsNotEmpty(this JObject jObject, string key)
        {
            // Tried in the order Guid, int, string; the first type that converts decides the
            // result. For example, 0 fails as a Guid, converts to the int 0 and so counts as
            // empty. A missing key fails all three and returns false.
            var guidConverter = new JsonConverter<System.Guid>(jObject);

            if (guidConverter.CanConvert(key))
                return guidConverter.GetValue() != System.Guid.Empty;

            var intConverter = new JsonConverter<int>(jObject);
            if (intConverter.CanConvert(key))
                return intConverter.GetValue() != 0;

            var stringConverter = new JsonConverter<string>(jObject);
            if (stringConverter.CanConvert(key))
                return !string.IsNullOrEmpty(stringConverter.GetValue());

            return false;
        }

        /// <summary>
        /// The string cast yields null for a missing key or a JSON null.
        /// </summary>
        public static string StringParse(this JObject jObject, string key) => (string)(jObject[key]);

        /// <summary>
        /// Writes the property back out as JSON text with type names off. A missing key serialises
        /// as "null".
        /// </summary>
        public static string ParseObject(this JObject jObject, string key) =>
            JsonConvert.SerializeObject(jObject.GetValue(key),
                new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.None,
                    ContractResolver = new DefaultContractResolver()
                });

        /// <summary>
        /// Throws when the key is missing or the value cannot be converted to a Guid.
        /// </summary>
        public static System.Guid GuidParse(this JObject jObject, string key) => (System.Guid)jObject[key];
    }
}

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// One-shot reader: CanConvert stores the converted value and GetValue returns it. GetValue is
    /// only meaningful after a successful CanConvert on the same instance.
    /// </summary>
    public sealed class JsonConverter<T>
    {
        private readonly JObject settings;
        private T value;

        public JsonConverter(JObject settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Every failure, including a missing key (the indexer yields null) or a value that cannot
        /// convert, is caught and reported as false.
        /// </summary>
        public bool CanConvert(string key)
        {
            try
            {
                value = settings[key].ToObject<T>();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public T GetValue()
        {
            return value;
        }
    }
}
