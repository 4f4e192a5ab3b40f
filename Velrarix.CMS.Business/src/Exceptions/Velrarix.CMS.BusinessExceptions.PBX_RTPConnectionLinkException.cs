/*
 * PbxException subtype with a caller-supplied message and an internal constructor.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class PBX_RTPConnectionLinkException : PbxException
    {
        internal PBX_RTPConnectionLinkException(string message) : base(message)
        {
        }
    }
}
