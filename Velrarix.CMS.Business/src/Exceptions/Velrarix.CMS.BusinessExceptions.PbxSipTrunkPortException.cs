/*
 * PbxException subtype with a caller-supplied message and an internal constructor.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class PbxSipTrunkPortException : PbxException
    {
        internal PbxSipTrunkPortException(string message) : base(message)
        {
        }
    }
}
