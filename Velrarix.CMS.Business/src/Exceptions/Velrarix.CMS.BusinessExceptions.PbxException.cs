/*
 * Abstract base that forwards a message; catching it covers every PbxException subclass.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class PbxException : VelrarixException
    {
        public PbxException(string message) : base(message)
        {
        }
    }
}
