/*
 * VelrarixException subtype with no members; it relies on the base class's parameterless
 * constructor.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class DestinationOnSourceRegionException : VelrarixException
    {
    }
}
