using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.BusinessModel.Users;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Pairs each key entry with each of its positions, so a paged key held on several pages is
    /// listed once per page.
    /// </summary>
    public static class KeyEntryExtensions
    {
        public static IEnumerable<(KeyEntry keyEntry, KeyPosition keyPosition)> GetKeyEntryListWithKeyPositions(this IEnumerable<KeyEntry> keyEntries)
        {
            return keyEntries.SelectMany(keyEntry => keyEntry.KeyPositions.Select(keyPosition => (keyEntry, keyPosition)));
        }
    }
}
