using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Settings of an RTP connection: its private, public and IPv6 addresses (host names or IP
    /// addresses), at least one of which is required. The row version of each address is kept
    /// across post backs.
    /// </summary>
    public partial class RTPConnectionSettings : NetworkServiceSettings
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
                case AddressType.Private: return txtPrivateAddress;
                case AddressType.Public: return txtPublicAddress;
                default: return txtIP6Address;
            }
        }

        /// <summary>
        /// One entry per address type; an empty box gives a null address.
        /// </summary>
        private List<AddressParams> GetAddresses()
        {
            List<AddressParams> addresses = new List<AddressParams>();
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                string text = GetAddressTextBox(addressType).Text.Trim();
                addresses.Add(new AddressParams(addressType, text.Length == 0 ? null : text, GetAddressRowVersion(addressType)));
            }
            return addresses;
        }

        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            RTPConnection server = networkService as RTPConnection;
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                AddressParams address = server != null ? server.GetAddressParams(addressType) : null;
                GetAddressTextBox(addressType).Text = address != null ? address.Address ?? string.Empty : string.Empty;
                SetAddressRowVersion(addressType, address != null ? address.RowVersion : string.Empty);
            }
        }

        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            return (networkServiceDomain as NetworkServicesDomain).CreateRTPConnection(name, GetAddresses());
        }

        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            return (networkServiceDomain as NetworkServicesDomain).UpdateRTPConnection(id, name, GetAddresses(), rowVersion);
        }

        /// <summary>
        /// An entered address must be an IP address or a host name.
        /// </summary>
        protected void validAddress_ServerValidate(object source, ServerValidateEventArgs e)
        {
            e.IsValid = NetworkAddress.ValidAddress(e.Value);
        }

        /// <summary>
        /// At least one of the three addresses must be given.
        /// </summary>
        protected void validOneOrMoreAddress_ServerValidate(object source, ServerValidateEventArgs e)
        {
            e.IsValid = txtPrivateAddress.Text.Trim().Length > 0 || txtPublicAddress.Text.Trim().Length > 0 || txtIP6Address.Text.Trim().Length > 0;
        }
    }
}
