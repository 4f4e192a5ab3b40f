/*
 * KeyEntryException with a fixed localised message and a public parameterless constructor.
 */
using Velrarix.CMS.Business.Properties;
namespace Velrarix.CMS.Exceptions
{
    public class TileOverlapException : KeyEntryException
    {
        public TileOverlapException()
            :base(Resources.TileOverlap)
        {}
    }
}
