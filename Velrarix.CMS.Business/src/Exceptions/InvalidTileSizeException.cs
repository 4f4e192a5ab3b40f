/*
 * KeyEntryException with a fixed localised message that takes no arguments.
 */
using Velrarix.CMS.Business.Properties;
namespace Velrarix.CMS.Exceptions
{
    public class InvalidTileSizeException : KeyEntryException
    {
        public InvalidTileSizeException()
            :base(Resources.InvalidTileSize)
        {}
    }
}
