using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors
{
    /// <summary>
    /// Holds the comms tags a contributor may emit and checks a given tag against them.
    /// </summary>
    internal class CommsTagChecker
    {
        private readonly HashSet<string> _validTags;

        public CommsTagChecker(params string[] validTags)
        {
            _validTags = new HashSet<string>(validTags ?? new string[0]);
        }

        /// <summary>
        /// True when the tag is one of the valid tags.
        /// </summary>
        public bool IsValidTag(string tag)
        {
            return tag != null && _validTags.Contains(tag);
        }

        /// <summary>
        /// True when the tag starts with one of the valid (partial) tags, e.g. "CT_T1E1_TX_VOL_{0}".
        /// </summary>
        public bool IsValidPartialTag(string tag)
        {
            return tag != null && _validTags.Any(validTag => tag.StartsWith(validTag, StringComparison.Ordinal));
        }

        public void EnsureValidTag(string tag)
        {
            if (!IsValidTag(tag))
            {
                throw new BadLogicException(String.Format("Invalid tag '{0}'", tag));
            }
        }

        public void EnsureValidPartialTag(string tag)
        {
            if (!IsValidPartialTag(tag))
            {
                throw new BadLogicException(String.Format("Invalid tag '{0}'", tag));
            }
        }
    }
}
