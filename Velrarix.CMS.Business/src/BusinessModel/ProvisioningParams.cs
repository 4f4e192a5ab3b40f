/*
 * Holds fixed provisioning settings. The constructor checks the protocol and multicast address
 * first, then fills the readonly fields, replacing the caller's address and port when the protocol
 * is DMVS.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class ProvisioningParams
    {
        public readonly ProvisioningProtocol Protocol;
        public readonly string MulticastAddress;
        public readonly int Port;

        public ProvisioningParams(ProvisioningProtocol protocol, string multicastAddress, int port)
        {
            // Runs before any field is set, so an unknown protocol, or an SbRTP variant with a
            // null or empty address, throws and no object is produced.
            EnsureValidParams(protocol, multicastAddress);

            // For DMVS the address and port passed in are discarded. The address becomes empty and
            // the port is read from DefaultColumn<RegionVoiceService> under the name "Port".
            if (protocol == ProvisioningProtocol.DMVS)
            {
                Protocol = ProvisioningProtocol.DMVS;
                MulticastAddress = string.Empty;
                DefaultColumn<RegionVoiceService> c = new DefaultColumn<RegionVoiceService>();
                Port = c.ToInt32("Port");
            }
            else
            {
                Protocol = protocol;
                MulticastAddress = multicastAddress;
                Port = port;
            }
        }

        private static void EnsureValidParams(ProvisioningProtocol protocol, string multicastAddress)
        {
            switch (protocol)
            {
                // DMVS accepts any address, null included, because the constructor overwrites it
                // anyway.
                case ProvisioningProtocol.DMVS:
                    break;
                // Both SbRTP variants need a non-empty multicast address. Any protocol not listed
                // here is rejected.
                case ProvisioningProtocol.SbRTP:
                case ProvisioningProtocol.DMVSWithSbRTP:
                    if (string.IsNullOrEmpty(multicastAddress))
                    {
                        throw new BadLogicException("Protocols using SbRTP must have a multicast address specified");
                    }
                    break;
                default:
                    throw new BadLogicException("Unexpected provisioning protocol in EnsureValidParams");
            }
        }
    }
}
