/*
 * PbxException subtype with a caller-supplied message and an internal constructor.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class InvalidSecondaryPbxException : PbxException
    {
        internal InvalidSecondaryPbxException(string message) : base(message)
        {
        }
    }
}
