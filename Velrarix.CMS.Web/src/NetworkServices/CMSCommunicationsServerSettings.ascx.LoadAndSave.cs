using System;
using System.Collections.Generic;
using System.Net;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Loading and saving of a CMS communications server as a network service: its host name, its
    /// secondary server and its private, public and IPv6 addresses. The row version of each address
    /// is kept across post backs.
    /// </summary>
    public partial class CMSCommunicationsServerSettings
    {
        private const string AddressRowVersion_ViewStateKey = "{0}AddressRowVersion";

        private string GetAddressRowVersion(AddressType addressType)
        {
            return (string)ViewState[string.Format(AddressRowVersion_ViewStateKey, addressType)] ?? string.Empty;
        }

        private void SetAddressRowVersion(AddressType addressType, string rowVersion)
        {
            ViewState[string.Format(AddressRowVersion_ViewStateKey, addressType)] = rowVersion;
        }

        private Controls.CMSTextBox GetAddressTextBox(AddressType addressType)
        {
            switch (addressType)
            {
                case AddressType.Private: return txtPrivateIPAddress;
                case AddressType.Public: return txtPublicIPAddress;
                default: return txtIP6Address;
            }
        }

        /// <summary>
        /// One entry per address type; an empty box gives a null address.
        /// </summary>
        private List<IPAddressParams> GetAddresses()
        {
            List<IPAddressParams> addresses = new List<IPAddressParams>();
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                string text = GetAddressTextBox(addressType).Text.Trim();
                addresses.Add(new IPAddressParams(addressType, text.Length == 0 ? null : IPAddress.Parse(text), GetAddressRowVersion(addressType)));
            }
            return addresses;
        }

        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            CMSCommunicationsServer server = networkService as CMSCommunicationsServer;
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                IPAddressParams address = server != null ? server.GetIPAddressParams(addressType) : null;
                GetAddressTextBox(addressType).Text = address != null && address.IPAddress != null ? address.IPAddress.ToString() : string.Empty;
                SetAddressRowVersion(addressType, address != null ? address.RowVersion : string.Empty);
            }
            txtHostname.Text = server != null ? server.Hostname : string.Empty;
            ddlSecondaryCMSServer.SelectedValueAsNullableInt32 = server != null ? server.SecondaryCMSServerID : null;
        }

        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            return (networkServiceDomain as NetworkServicesDomain).CreateCMSCommunicationsServer(name, txtHostname.Text.Trim(),
                ddlSecondaryCMSServer.SelectedValueAsNullableInt32, GetAddresses());
        }

        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            return (networkServiceDomain as NetworkServicesDomain).UpdateCMSCommunicationsServer(id, name, txtHostname.Text.Trim(),
                ddlSecondaryCMSServer.SelectedValueAsNullableInt32, GetAddresses(), rowVersion);
        }
    }
}
