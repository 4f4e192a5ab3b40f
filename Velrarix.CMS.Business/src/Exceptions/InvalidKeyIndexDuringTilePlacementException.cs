/*
 * KeyEntryException with a fixed localised message; callers cannot attach the offending index,
 * because the constructor takes no arguments.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class InvalidKeyIndexDuringTilePlacementException : KeyEntryException
    {
        public InvalidKeyIndexDuringTilePlacementException()
            :base(Resources.InvalidKeyIndexDuringTilePlacement)
        {}
    }
}
