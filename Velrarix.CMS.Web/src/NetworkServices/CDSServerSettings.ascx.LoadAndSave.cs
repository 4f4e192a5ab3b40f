using System;
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Loading and saving of a CDS server: an address and port for each of the private, public and
    /// IPv6 address types. The row version of each address is kept across post backs.
    /// </summary>
    public partial class CDSServerSettings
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

        private Controls.CMSNumericTextBox GetPortTextBox(AddressType addressType)
        {
            switch (addressType)
            {
                case AddressType.Private: return txtPrivatePort;
                case AddressType.Public: return txtPublicPort;
                default: return txtIP6Port;
            }
        }

        /// <summary>
        /// An address counts as entered when its box holds more than white space.
        /// </summary>
        private bool IsAdressEntered(string address)
        {
            return address.Trim() != "";
        }

        /// <summary>
        /// One entry per address type; an empty address or port is sent as null.
        /// </summary>
        private List<CDSServerAddressParams> GetAddresses()
        {
            List<CDSServerAddressParams> addresses = new List<CDSServerAddressParams>();
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                string address = GetAddressTextBox(addressType).Text.Trim();
                string port = GetPortTextBox(addressType).Text.Trim();
                addresses.Add(new CDSServerAddressParams(addressType, address.Length == 0 ? null : address,
                    port.Length == 0 ? (int?)null : int.Parse(port), GetAddressRowVersion(addressType)));
            }
            return addresses;
        }

        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            CDSServer server = networkService as CDSServer;
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
            {
                CDSServerAddressParams address = server != null ? server.GetCDSServerAddressParams(addressType) : null;
                GetAddressTextBox(addressType).Text = address != null ? address.Address ?? string.Empty : string.Empty;
                GetPortTextBox(addressType).Text = address != null && address.Port.HasValue ? address.Port.ToString() : string.Empty;
                SetAddressRowVersion(addressType, address != null ? address.RowVersion : string.Empty);
            }
        }

        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            return (networkServiceDomain as NetworkServicesDomain).CreateCDSServer(name, GetAddresses());
        }

        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            return (networkServiceDomain as NetworkServicesDomain).UpdateCDSServer(id, name, GetAddresses(), rowVersion);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            foreach (System.Web.UI.WebControls.RangeValidator validRangePort in new[] { validRangePrivatePort, validRangePublicPort, validRangeIP6Port })
            {
                validRangePort.ErrorMessage = Constants.InvalidPortMessage;
                validRangePort.MinimumValue = 1024.ToString();
                validRangePort.MaximumValue = 65534.ToString();
            }
        }
    }
}
