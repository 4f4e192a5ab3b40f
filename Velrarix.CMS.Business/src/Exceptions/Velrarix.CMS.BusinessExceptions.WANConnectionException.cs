/*
 * Abstract WANConnectionException base with a message, plus four gateway exceptions that derive
 * from DeviceConnectionException instead, so a WANConnectionException handler catches none of
 * them. The two mesh types use fixed resource messages; the other two take caller text.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class WANConnectionException : VelrarixException
    {
        public WANConnectionException(string message) : base(message)
        {
        }
    }

    public class FiveMeshTooManyGatewaysException : DeviceConnectionException
    {
        public FiveMeshTooManyGatewaysException() : base(Resources.TooManyGateways5Mesh)
        {
        }
    }

    public class ThreeMeshTooManyGatewaysException : DeviceConnectionException
    {
        public ThreeMeshTooManyGatewaysException() : base(Resources.TooManyGateways3Mesh)
        {
        }
    }

    public class GatewaysOnSameRegionException : DeviceConnectionException
    {
        public GatewaysOnSameRegionException(string message) : base(message)
        {
        }
    }

    public class GatewayModeNotSupportedException : DeviceConnectionException
    {
        public GatewayModeNotSupportedException(string message) : base(message)
        {
        }
    }
}
