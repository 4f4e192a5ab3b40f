using System;
using System.Net;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Settings of a TFTP server: its private, public and IPv6 IP addresses and its port. A TFTP
    /// server takes no credentials.
    /// </summary>
    public partial class TFTPServerSettings : FileServerSettings
    {
        private const string DefaultTFTPPort = "69";
        private const string FileServerName_ViewStateKey = "FileServerName";
        private const string Username_ViewStateKey = "Username";
        private const string Password_ViewStateKey = "Password";
        private const string PasswordSecurityStamp_ViewStateKey = "PasswordSecurityStamp";

        #region Data properties

        public override string FileServerName
        {
            get { return (string)ViewState[FileServerName_ViewStateKey] ?? string.Empty; }
            protected set { ViewState[FileServerName_ViewStateKey] = value; }
        }

        public override int ServerPort
        {
            get { return int.Parse(txtPort.Text.Trim()); }
            protected set { txtPort.Text = value.ToString(); }
        }

        public override DeviceFileTransferProtocol DeviceFileTransferProtocol
        {
            get { return DeviceFileTransferProtocol.TFTP; }
        }

        public override string Username
        {
            get { return (string)ViewState[Username_ViewStateKey]; }
            protected set { ViewState[Username_ViewStateKey] = value; }
        }

        public override string Password
        {
            get { return (string)ViewState[Password_ViewStateKey]; }
            protected set { ViewState[Password_ViewStateKey] = value; }
        }

        public override byte[] PasswordSecurityStamp
        {
            get { return (byte[])ViewState[PasswordSecurityStamp_ViewStateKey]; }
            protected set { ViewState[PasswordSecurityStamp_ViewStateKey] = value; }
        }

        public override IPAddress PrivateIPAddress
        {
            get { return ParseIPAddress(txtPrivateIPAddress.Text); }
            protected set { txtPrivateIPAddress.Text = value != null ? value.ToString() : string.Empty; }
        }

        public override string PrivateAddressRowVersion
        {
            get { return GetAddressRowVersion(ViewState, AddressType.Private); }
            protected set { SetAddressRowVersion(ViewState, AddressType.Private, value); }
        }

        public override IPAddress PublicIPAddress
        {
            get { return ParseIPAddress(txtPublicIPAddress.Text); }
            protected set { txtPublicIPAddress.Text = value != null ? value.ToString() : string.Empty; }
        }

        public override string PublicAddressRowVersion
        {
            get { return GetAddressRowVersion(ViewState, AddressType.Public); }
            protected set { SetAddressRowVersion(ViewState, AddressType.Public, value); }
        }

        public override IPAddress IPv6Address
        {
            get { return ParseIPAddress(txtIP6Address.Text); }
            protected set { txtIP6Address.Text = value != null ? value.ToString() : string.Empty; }
        }

        public override string IPv6AddressRowVersion
        {
            get { return GetAddressRowVersion(ViewState, AddressType.IPv6); }
            protected set { SetAddressRowVersion(ViewState, AddressType.IPv6, value); }
        }

        /// <summary>
        /// A TFTP server is addressed by IP address only; the host-name fields are not used.
        /// </summary>
        public override string PrivateFQDNAddress
        {
            get { return string.Empty; }
            protected set { }
        }

        public override string PublicFQDNAddress
        {
            get { return string.Empty; }
            protected set { }
        }

        #endregion

        private static IPAddress ParseIPAddress(string text)
        {
            IPAddress address;
            return IPAddress.TryParse(text.Trim(), out address) ? address : null;
        }

        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            FileServerBusinessModel fileServer = networkService as FileServerBusinessModel;
            if (fileServer != null)
            {
                SetDataProperties(fileServer);
                PrivateAddressRowVersion = fileServer.GetAddressParams(AddressType.Private).RowVersion;
                PublicAddressRowVersion = fileServer.GetAddressParams(AddressType.Public).RowVersion;
                IPv6AddressRowVersion = fileServer.GetAddressParams(AddressType.IPv6).RowVersion;
            }
            else
            {
                ResetDataProperties();
            }
        }

        /// <summary>
        /// A TFTP server has no credentials, so there are no credential validators to switch.
        /// </summary>
        protected override void EnableCredentialsValidators(bool enabled)
        {
        }

        protected override void ResetServerPortDataProperty()
        {
            txtPort.Text = DefaultTFTPPort;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            rngPort.MinimumValue = 1.ToString();
            rngPort.MaximumValue = 65535.ToString();
            rngPort.ErrorMessage = Constants.InvalidPortMessage;
        }

        /// <summary>
        /// A private or a public address must be given.
        /// </summary>
        protected void valRequiredIPAddress_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs e)
        {
            e.IsValid = txtPrivateIPAddress.Text.Trim().Length > 0 || txtPublicIPAddress.Text.Trim().Length > 0;
        }
    }
}
