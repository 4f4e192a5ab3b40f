using System;
using System.Collections.Generic;
using System.Net;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Loading and saving of an SNMP relay: its community, SNMP version and private, public and IPv6
    /// addresses. The row version of each address is kept across post backs.
    /// </summary>
    public partial class SNMPRelaySettings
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

        /// <summary>The address box of one address type.</summary>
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

        private RelaySNMPVersion Version
        {
            get { return (RelaySNMPVersion)ddlVersion.SelectedValueAsInt32; }
            set { ddlVersion.SelectedValue = ((int)value).ToString(); }
        }

        private void PopulateVersion()
        {
            if (ddlVersion.Items.Count == 0)
            {
                foreach (RelaySNMPVersion version in Enum.GetValues(typeof(RelaySNMPVersion)))
                {
                    ddlVersion.AddItemByEnum(version);
                }
            }
        }

        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            PopulateVersion();
            SNMPRelay relay = networkService as SNMPRelay;
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                IPAddressParams address = relay != null ? relay.GetIPAddressParams(addressType) : null;
                GetAddressTextBox(addressType).Text = address != null && address.IPAddress != null ? address.IPAddress.ToString() : string.Empty;
                SetAddressRowVersion(addressType, address != null ? address.RowVersion : string.Empty);
            }
            txtCommunity.Text = relay != null ? relay.Community : string.Empty;
            Version = relay != null ? relay.Version : RelaySNMPVersion.Version2;
        }

        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            return (networkServiceDomain as NetworkServicesDomain).CreateSNMPRelay(name, txtCommunity.Text, Version, GetAddresses());
        }

        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            return (networkServiceDomain as NetworkServicesDomain).UpdateSNMPRelay(id, name, txtCommunity.Text, Version, GetAddresses(), rowVersion);
        }
    }
}
