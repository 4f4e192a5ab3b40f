/*
 * Backs the SFTP server settings form by mapping its text boxes and view state to the file server
 * values FileServerSettings works with, reading trimmed text and parsing addresses on demand.
 * LoadNetworkService fills the form from a FileServerBusinessModel or resets it for a new server,
 * and decides which password rows show. That choice feeds Password, EnableCredentialsValidators
 * and ValidateSFTPCredentials, so LoadNetworkService must run before they are relied on. Page_Load
 * gives the port range validator its bounds. The validation handlers check address format, that an
 * address was given, and the credentials.
 */
using System;
using System.Net;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// Settings of an SFTP server: its private and public addresses (host names or IP addresses), its
    /// IPv6 address, port and credentials. The password is entered for a new server only; an existing
    /// server keeps the stored one.
    /// </summary>
    public partial class SFTPServerSettings : FileServerSettings
    {
        /// <summary>
        /// Written into the port box by ResetServerPortDataProperty; 22 is the standard SSH port
        /// that SFTP uses.
        /// </summary>
        private const string DefaultSFTPPort = "22";
        private const string FileServerName_ViewStateKey = "FileServerName";
        /// <summary>
        /// The stored password and its stamp live in ViewState, so an existing server's values
        /// survive postbacks while its password rows are hidden.
        /// </summary>
        private const string Password_ViewStateKey = "Password";
        private const string PasswordSecurityStamp_ViewStateKey = "PasswordSecurityStamp";

        #region Data properties

        public override string FileServerName
        {
            // Returns an empty string, never null, when nothing was stored.
            get { return (string)ViewState[FileServerName_ViewStateKey] ?? string.Empty; }
            protected set { ViewState[FileServerName_ViewStateKey] = value; }
        }

        public override int ServerPort
        {
            // int.Parse throws FormatException on empty or non-numeric text and OverflowException
            // past the int range, so read this only after reqPort and rngPort pass; " 2222 " gives
            // 2222 after trimming.
            get { return int.Parse(txtPort.Text.Trim()); }
            protected set { txtPort.Text = value.ToString(); }
        }

        public override DeviceFileTransferProtocol DeviceFileTransferProtocol
        {
            get { return DeviceFileTransferProtocol.SFTP; }
        }

        public override string Username
        {
            get { return txtUsername.Text.Trim(); }
            protected set { txtUsername.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// The password typed in for a new server, otherwise the one loaded with the server.
        /// </summary>
        public override string Password
        {
            // Reads trPassword.Visible at call time: for a new server it returns the typed text,
            // untrimmed; for an existing one, the ViewState value, which is null if none was set.
            get { return trPassword.Visible ? txtPassword.Text : (string)ViewState[Password_ViewStateKey]; }
            protected set { ViewState[Password_ViewStateKey] = value; }
        }

        public override byte[] PasswordSecurityStamp
        {
            // Null when no stamp was stored.
            get { return (byte[])ViewState[PasswordSecurityStamp_ViewStateKey]; }
            protected set { ViewState[PasswordSecurityStamp_ViewStateKey] = value; }
        }

        public override IPAddress PrivateIPAddress
        {
            // Null when the box holds a host name or anything else that is not an IP address.
            get { return ParseIPAddress(txtPrivateAddress.Text); }
            // Assignments are dropped; the box is filled only through PrivateFQDNAddress.
            protected set { }
        }

        public override string PrivateAddressRowVersion
        {
            // Kept per address type in ViewState through the base helper, so the version loaded
            // with the server comes back on postback.
            get { return GetAddressRowVersion(ViewState, AddressType.Private); }
            protected set { SetAddressRowVersion(ViewState, AddressType.Private, value); }
        }

        public override IPAddress PublicIPAddress
        {
            get { return ParseIPAddress(txtPublicAddress.Text); }
            // Dropped like PrivateIPAddress's setter; PublicFQDNAddress fills the box.
            protected set { }
        }

        public override string PublicAddressRowVersion
        {
            get { return GetAddressRowVersion(ViewState, AddressType.Public); }
            protected set { SetAddressRowVersion(ViewState, AddressType.Public, value); }
        }

        public override IPAddress IPv6Address
        {
            get { return ParseIPAddress(txtIP6Address.Text); }
            // A null address clears the box.
            protected set { txtIP6Address.Text = value != null ? value.ToString() : string.Empty; }
        }

        public override string IPv6AddressRowVersion
        {
            get { return GetAddressRowVersion(ViewState, AddressType.IPv6); }
            protected set { SetAddressRowVersion(ViewState, AddressType.IPv6, value); }
        }

        public override string PrivateFQDNAddress
        {
            get { return txtPrivateAddress.Text.Trim(); }
            protected set { txtPrivateAddress.Text = value ?? string.Empty; }
        }

        public override string PublicFQDNAddress
        {
            get { return txtPublicAddress.Text.Trim(); }
            protected set { txtPublicAddress.Text = value ?? string.Empty; }
        }

        #endregion

        private static IPAddress ParseIPAddress(string text)
        {
            IPAddress address;
            // Trims first, so surrounding spaces are ignored; text that TryParse rejects, empty
            // text included, yields null.
            return IPAddress.TryParse(text.Trim(), out address) ? address : null;
        }

        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            // A null service or a service of another type takes the reset path, the same as a new
            // server.
            FileServerBusinessModel fileServer = networkService as FileServerBusinessModel;
            if (fileServer != null)
            {
                SetDataProperties(fileServer);
                // Each address type's row version is stored under its own key, so all three come
                // back on postback.
                PrivateAddressRowVersion = fileServer.GetAddressParams(AddressType.Private).RowVersion;
                PublicAddressRowVersion = fileServer.GetAddressParams(AddressType.Public).RowVersion;
                IPv6AddressRowVersion = fileServer.GetAddressParams(AddressType.IPv6).RowVersion;
            }
            else
            {
                ResetDataProperties();
            }

            // A new server takes its password here; an existing one changes it through its own window.
            trPassword.Visible = trPasswordConfirm.Visible = fileServer == null;
            // Afterwards either both password entry rows or the change-password row are visible,
            // never both.
            trChangePassword.Visible = fileServer != null;
        }

        protected override void EnableCredentialsValidators(bool enabled)
        {
            reqUsername.Enabled = validUsername.Enabled = enabled;
            // With enabled true and an existing server, the three password validators end up
            // disabled because trPassword is hidden.
            reqPassword.Enabled = validPassword.Enabled = validPasswordConfirm.Enabled = enabled && trPassword.Visible;
        }

        protected override void ResetServerPortDataProperty()
        {
            txtPort.Text = DefaultSFTPPort;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every load, before postback validation, so rngPort always has convertible
            // bounds of 1 to 65535.
            rngPort.MinimumValue = 1.ToString();
            rngPort.MaximumValue = 65535.ToString();
            rngPort.ErrorMessage = Constants.InvalidPortMessage;
        }

        /// <summary>
        /// An entered address must be an IP address or a host name.
        /// </summary>
        protected void Address_ServerValidate(object source, ServerValidateEventArgs e)
        {
            e.IsValid = NetworkAddress.ValidAddress(e.Value);
        }

        /// <summary>
        /// A private or a public address must be given.
        /// </summary>
        protected void RequiredAddress_ServerValidate(object source, ServerValidateEventArgs e)
        {
            // Reads both boxes rather than e.Value, which is empty because this validator has no
            // ControlToValidate; a blank private address with a public one given is valid.
            e.IsValid = PrivateFQDNAddress.Length > 0 || PublicFQDNAddress.Length > 0;
        }

        /// <summary>
        /// An SFTP server needs a user name and, when it is entered here, a password.
        /// </summary>
        protected void ValidateSFTPCredentials(object source, ServerValidateEventArgs e)
        {
            // Traced: credentials not required gives valid; otherwise an existing server with user
            // name "admin" is valid, while a new server also needs non-empty password text.
            e.IsValid = !AreServerCredentialsRequired() || (Username.Length > 0 && (!trPassword.Visible || txtPassword.Text.Length > 0));
        }
    }
}
