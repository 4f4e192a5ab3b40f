/*
 * Moves a default gateway between the control's two text boxes and the business layer:
 * LoadNetworkService fills the boxes from a DefaultGateway, and the create and update overrides
 * parse them and pass both addresses to NetworkServicesDomain.
 */
using System.Net;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Settings of a default gateway: its IPv4 address and, optionally, its IPv6 address.
    /// </summary>
    public partial class DefaultGatewaySettings : NetworkServiceSettings
    {
        private IPAddress IPAddress
        {
            // Blank or whitespace-only text gives null; otherwise IPAddress.Parse runs on the
            // trimmed text and throws FormatException if that text is not an address.
            get { return txtIPAddress.Text.Trim().Length == 0 ? null : IPAddress.Parse(txtIPAddress.Text.Trim()); }
        }

        private IPAddress IP6Address
        {
            get { return txtIP6Address.Text.Trim().Length == 0 ? null : IPAddress.Parse(txtIP6Address.Text.Trim()); }
        }

        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            DefaultGateway gateway = networkService as DefaultGateway;
            // Any model that is not a DefaultGateway, or one with a null address, leaves that box
            // empty.
            txtIPAddress.Text = gateway != null && gateway.IPAddress != null ? gateway.IPAddress.ToString() : string.Empty;
            txtIP6Address.Text = gateway != null && gateway.IP6Address != null ? gateway.IP6Address.ToString() : string.Empty;
        }

        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            // The domain must be a NetworkServicesDomain; for any other type the 'as' cast gives
            // null and this call throws NullReferenceException.
            return (networkServiceDomain as NetworkServicesDomain).CreateDefaultGateway(name, IPAddress, IP6Address);
        }

        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            return (networkServiceDomain as NetworkServicesDomain).UpdateDefaultGateway(id, name, IPAddress, IP6Address, rowVersion);
        }
    }
}
