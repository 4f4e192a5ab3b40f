using System.Collections.Generic;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Business objects keyed by their database id, each held once.
    /// </summary>
    public class BusinessModelDictionary<T> : Dictionary<int, T>
    {
        /// <summary>
        /// Adds the object unless one with the same id is already held; true when it was added.
        /// (Dictionary.TryAdd is not available on .NET Framework.)
        /// </summary>
        public bool TryAddEx(int id, T value)
        {
            if (ContainsKey(id))
                return false;

            Add(id, value);
            return true;
        }
    }
}
