/*
 * KeyEntryException with a fixed localised message; it takes no arguments, so no placement detail
 * is carried.
 */
using Velrarix.CMS.Business.Properties;
namespace Velrarix.CMS.Exceptions
{
    public class VirtualPageInvalidTilePlacement : KeyEntryException
    {
        public VirtualPageInvalidTilePlacement()
            :base(Resources.VirtualPageInvalidTilePlacement)
        {}
    }
}
