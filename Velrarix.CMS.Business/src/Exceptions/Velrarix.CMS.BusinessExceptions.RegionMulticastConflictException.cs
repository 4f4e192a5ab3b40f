/*
 * Three conflict exceptions, each deriving directly from VelrarixException with only a caller
 * message. None catches another, so each needs its own handler or a VelrarixException catch.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class RegionMulticastConflictException : VelrarixException
    {
        public RegionMulticastConflictException(string msg) : base(msg) { }
    }

    public class ControlChannelConflictException : VelrarixException
    {
        public ControlChannelConflictException(string msg) : base(msg) { }
    }

    public class MulticastPoolConflictException : VelrarixException
    {
        public MulticastPoolConflictException(string msg) : base(msg) { }
    }
}
