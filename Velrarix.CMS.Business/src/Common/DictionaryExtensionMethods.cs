using System.Collections.Generic;

namespace Velrarix.CMS.Common
{
    public static class DictionaryExtensionMethods
    {
        /// <summary>
        /// The value stored under the key, or the type's default (null for a reference or
        /// nullable value) when the key is not there.
        /// </summary>
        public static TValue TryGetAndReturn<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : default(TValue);
        }
    }
}
