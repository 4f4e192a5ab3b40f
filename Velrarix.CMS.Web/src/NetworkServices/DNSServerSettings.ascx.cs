using System;
using System.Collections.Generic;
using System.Net;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Settings of a DNS server: its private, public and IPv6 addresses, at least one of which is
    /// required. The row version of each address is kept across post backs.
    /// </summary>
    public partial class DNSServerSettings : NetworkServiceSettings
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
            DNSServer server = networkService as DNSServer;
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                IPAddressParams address = server != null ? server.GetIPAddressParams(addressType) : null;
                GetAddressTextBox(addressType).Text = address != null && address.IPAddress != null ? address.IPAddress.ToString() : string.Empty;
                SetAddressRowVersion(addressType, address != null ? address.RowVersion : string.Empty);
            }
        }

        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            return (networkServiceDomain as NetworkServicesDomain).CreateDNSServer(name, GetAddresses());
        }

        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            return (networkServiceDomain as NetworkServicesDomain).UpdateDNSServer(id, name, GetAddresses(), rowVersion);
        }

        /// <summary>
        /// At least one of the three addresses must be given.
        /// </summary>
        protected void valRequiredIPAddress_ServerValidate(object source, ServerValidateEventArgs e)
        {
            e.IsValid = txtPrivateIPAddress.Text.Trim().Length > 0 || txtPublicIPAddress.Text.Trim().Length > 0 || txtIP6Address.Text.Trim().Length > 0;
        }
    }
}
