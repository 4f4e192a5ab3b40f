using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Control to allow a person to edit the settings for a translation service network service
    /// </summary>
    public partial class TranslationServiceSettings : NetworkServiceSettings
    {
        /// <summary>
        /// Format string for the key to store hidden input field values for specific row versions of each Translation Service Address
        /// </summary>
        private const string AddressRowVersion_ViewStateKey = "{0}AddressRowVersion";

        #region Private Properties

        /// <summary>
        /// The data entry value for private address
        /// </summary>
        private string PrivateAddress { get => txtPrivateAddress.Text; set => txtPrivateAddress.Text = value; }

        /// <summary>
        /// The data entry value for public address
        /// </summary>
        private string PublicAddress { get => txtPublicAddress.Text; set => txtPublicAddress.Text = value; }

        /// <summary>
        /// The data entry value for private port
        /// </summary>
        private int? PrivatePort { get => !txtPrivatePort.Value.HasValue || !txtPrivatePort.Value.HasValue ? null : (int?)txtPrivatePort.Value; set => txtPrivatePort.Text = value.HasValue ? value.ToString() : string.Empty; }

        /// <summary>
        /// The data entry value for public port
        /// </summary>
        private int? PublicPort { get => !txtPublicPort.Value.HasValue || !txtPublicPort.Value.HasValue ? null : (int?)txtPublicPort.Value; set => txtPublicPort.Text = value.HasValue ? value.ToString() : string.Empty; }

        /// <summary>
        /// The data entry value for row version for the given Private Address
        /// </summary>
        private string PrivateAddressRowVersion
        {
            get
            {
                // The key is built from the enum name, e.g. "PrivateAddressRowVersion", so
                // renaming AddressType.Private changes the key and values saved in ViewState
                // before the rename are no longer found.
                if (ViewState[string.Format(AddressRowVersion_ViewStateKey, AddressType.Private.ToString())] != null)
                    return ViewState[string.Format(AddressRowVersion_ViewStateKey, AddressType.Private.ToString())].ToString();

                // With no stored row version, as on a new service or after a null load, an empty
                // string is sent rather than null.
                return string.Empty;
            }
            // Row versions live in ViewState rather than a control so they survive the postback
            // between load and save.
            set => ViewState[string.Format(AddressRowVersion_ViewStateKey, AddressType.Private.ToString())] = value;
        }

        /// <summary>
        /// The data entry value for row version for the given Public Address
        /// </summary>
        private string PublicAddressRowVersion
        {
            get
            {
                // Same key scheme as the private row version, giving "PublicAddressRowVersion".
                if (ViewState[string.Format(AddressRowVersion_ViewStateKey, AddressType.Public.ToString())] != null)
                    return ViewState[string.Format(AddressRowVersion_ViewStateKey, AddressType.Public.ToString())].ToString();

                return string.Empty;
            }
            set => ViewState[string.Format(AddressRowVersion_ViewStateKey, AddressType.Public.ToString())] = value;
        }

        /// <summary>
        /// Builds the Translation Service Address parameters from the data entry controls for the given type
        /// </summary>
        /// <param name="addressType">The type of address to create the params for</param>
        /// <returns>The built Address Params if it was built properly</returns>
        private TranslationServiceAddressParams GetAddressParams(AddressType addressType)
        {
            switch (addressType)
            {
                case AddressType.Private:
                    return new TranslationServiceAddressParams(addressType: addressType, address: PrivateAddress, port: PrivatePort, rowVersion: PrivateAddressRowVersion);
                case AddressType.Public:
                    return new TranslationServiceAddressParams(addressType: addressType, address: PublicAddress, port: PublicPort, rowVersion: PublicAddressRowVersion);
                default:
                    // Reached only if a new AddressType is added without a case here.
                    throw new BadLogicException("Attempt to create AddressParams from data entry without a valid address type");
            }
        }

        #endregion Private Properties

        #region Public Methods

        /// <summary>
        /// Loads the information about the given network service to be edited
        /// </summary>
        /// <param name="networkService">The network service to load into the editor</param>
        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            if (networkService != null)
            {
                // The cast gives null if the model is not a TranslationService, and the next line
                // then throws; only translation services may be passed in.
                TranslationService translationService = networkService as TranslationService;
                TranslationServiceAddressParams privateAddress = translationService.GetTranslationServiceAddressParams(AddressType.Private);
                TranslationServiceAddressParams publicAddress = translationService.GetTranslationServiceAddressParams(AddressType.Public);
                PrivateAddress = privateAddress.Address;
                PrivatePort = privateAddress.Port;
                PrivateAddressRowVersion = privateAddress.RowVersion;
                PublicAddress = publicAddress.Address;
                PublicPort = publicAddress.Port;
                PublicAddressRowVersion = publicAddress.RowVersion;
            }
            else
            {
                // With no service, every field and row version is cleared so values from an
                // earlier edit do not carry into a new one.
                PrivateAddress = string.Empty;
                PrivatePort = null;
                PrivateAddressRowVersion = string.Empty;
                PublicAddress = string.Empty;
                PublicPort = null;
                PublicAddressRowVersion = string.Empty;
            }
        }

        /// <summary>
        /// Creates a new translation service network service
        /// </summary>
        /// <param name="networkServiceDomain">The network service domain on which the operation should be performed</param>
        /// <param name="name">The name of the Network Service to be created</param>
        /// <returns>The created network service</returns>
        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            List<TranslationServiceAddressParams> addressParams = new List<TranslationServiceAddressParams>();

            // One params entry is built for every AddressType value, blank ones included, so a
            // missing private or public address is still sent to the domain with an empty address
            // and null port. A new AddressType value with no case in GetAddressParams makes this
            // loop throw.
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
                addressParams.Add(GetAddressParams(addressType: addressType));

            return (networkServiceDomain as NetworkServicesDomain).CreateTranslationService(name: name, addresses: addressParams);
        }

        /// <summary>
        /// Updates an existing translation service
        /// </summary>
        /// <param name="networkServiceDomain">The network service domain on which the operation should be performed</param>
        /// <param name="id">The id of the Network Service to be updated</param>
        /// <param name="name">The name of the Network Service to be updated</param>
        /// <param name="rowVersion">The row version of the record being updated to ensure no loss to concurrency</param>
        /// <returns>The updated network service</returns>
        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            List<TranslationServiceAddressParams> addressParams = new List<TranslationServiceAddressParams>();

            // Like creation, both address types are always sent, each with the row version
            // captured at load, so every address row is checked for concurrency even when only one
            // changed.
            foreach (AddressType addressType in Enum.GetValues(typeof(AddressType)))
                addressParams.Add(GetAddressParams(addressType: addressType));

            return (networkServiceDomain as NetworkServicesDomain).UpdateTranslationService(id: id, name: name, addresses: addressParams, rowVersion: rowVersion);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Load event established limits on various input controls
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // 255 caps each address box at the length of a host name, so one limit serves both a
            // dotted IPv4 address and a name.
            txtPrivateAddress.MaxLength = 255;
            txtPublicAddress.MaxLength = 255;

            validRangePrivatePort.ErrorMessage = Constants.InvalidPortMessage;
            // Ports below 1024 fall outside the allowed range, so 80 or 443 fail validation; 1024
            // and 65534 themselves pass because the range is inclusive. These checks run only when
            // a port is entered; a blank port is handled by the required-port validators.
            validRangePrivatePort.MinimumValue = 1024.ToString();
            validRangePrivatePort.MaximumValue = 65534.ToString();

            validRangePublicPort.ErrorMessage = Constants.InvalidPortMessage;
            validRangePublicPort.MinimumValue = 1024.ToString();
            validRangePublicPort.MaximumValue = 65534.ToString();
        }

        /// <summary>
        /// Validates the given Address for the IPv4 address family
        /// </summary>
        protected void valAddress_ServerValidate(object sender, ServerValidateEventArgs e)
        {
            // Only IPv4 (InterNetwork) addresses pass; IPv6 entries are rejected.
            e.IsValid = NetworkAddress.ValidAddress(e.Value, new AddressFamily[] { AddressFamily.InterNetwork });
        }

        /// <summary>
        /// Ensures either private or public Address is entered
        /// </summary>
        protected void valRequiredAddress_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // At least one of the two addresses must be given; both blank fails, either one alone
            // passes.
            args.IsValid = !string.IsNullOrEmpty(txtPrivateAddress.Text) || !string.IsNullOrEmpty(txtPublicAddress.Text);
        }

        /// <summary>
        /// Ensures the private port is only entered if there is a private address entered
        /// </summary>
        protected void valRequiredPrivateAddress_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Fails only when a private port is typed without a private address, e.g. port 8080
            // with a blank address.
            args.IsValid = !string.IsNullOrEmpty(txtPrivateAddress.Text) || string.IsNullOrEmpty(txtPrivatePort.Text);
        }

        /// <summary>
        /// Ensures the public port is only entered if there is a public address entered
        /// </summary>
        protected void valRequiredPublicAddress_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Fails only when a public port is typed without a public address.
            args.IsValid = !string.IsNullOrEmpty(txtPublicAddress.Text) || string.IsNullOrEmpty(txtPublicPort.Text);
        }

        /// <summary>
        /// Ensures the given private Address has a private port if it is entered
        /// </summary>
        protected void valRequiredPrivatePort_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Together with the private-address check this makes the address and port a pair: both
            // given or both blank.
            args.IsValid = string.IsNullOrEmpty(txtPrivateAddress.Text) || !string.IsNullOrEmpty(txtPrivatePort.Text);
        }

        /// <summary>
        /// Ensures the given public Address has a public port if it is entered
        /// </summary>
        protected void valRequiredPublicPort_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Together with the public-address check this makes the public address and port a
            // pair: both given or both blank.
            args.IsValid = string.IsNullOrEmpty(txtPublicAddress.Text) || !string.IsNullOrEmpty(txtPublicPort.Text);
        }

        #endregion Protected Methods
    }
}
