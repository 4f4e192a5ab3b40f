/*
 * Network-service exceptions under an abstract base, so catching NetworkServiceException handles
 * all six subclasses. Five subclasses pass a fixed resource string as the message. The sixth
 * formats the name of a service type into a resource template.
 */
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Abstract, so only a subclass can be thrown; its public constructor is reachable only through
    /// derived classes.
    /// </summary>
    public abstract class NetworkServiceException : VelrarixException
    {
        public NetworkServiceException(string message) : base(message)
        {
        }
    }

    public class DefaultGatewayInUseException : NetworkServiceException
    {
        public DefaultGatewayInUseException() : base(Resources.DefaultGatewayInUse)
        {
        }
    }

    public class CMSServerInUseException : NetworkServiceException
    {
        public CMSServerInUseException() : base(Resources.CMSCommunicationsServerInUse)
        {
        }
    }

    public class CMSServerAddressInUseException : NetworkServiceException
    {
        public CMSServerAddressInUseException() : base(Resources.CMSCommunicationsServerAddressInUse)
        {
        }
    }

    public class DNSServerInUseException : NetworkServiceException
    {
        public DNSServerInUseException() : base(Resources.DNSServerInUse)
        {
        }
    }

    public class DNSServerAddressInUseException : NetworkServiceException
    {
        public DNSServerAddressInUseException() : base(Resources.DNSServerAddressInUse)
        {
        }
    }

    public class NetworkServiceAddressNotConfiguredException : NetworkServiceException
    {
        /// <summary>
        /// GetString turns the service type into display text, which fills the
        /// NetworkServiceAddressNotConfigured template, so the message names the service that lacks
        /// an address.
        /// </summary>
        public NetworkServiceAddressNotConfiguredException(DeviceNetworkServiceType networkServiceType)
            : base(string.Format(Resources.NetworkServiceAddressNotConfigured,
                UIDescriptionAttribute.GetString(networkServiceType)))
        {
        }
    }
}
