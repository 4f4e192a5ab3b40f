/*
 * Edits the settings of an SMTP server network service through a form. LoadNetworkService fills
 * the fields from an existing server, or from model defaults for a new one. The create and update
 * methods read the same fields back through the private binding properties and pass them to the
 * network services domain. Password entry appears only for a new server. An existing server
 * instead shows a change-password button, which OnPreRender wires to a separate window, and
 * InitialiseOptionalValidators enables the password validators to match which rows are visible.
 * OnLoad sets field lengths, the port range and the email pattern before the base load runs.
 */
using System;
using System.Net.Sockets;
using System.Web.UI;

using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class SMTPServerSettings : NetworkServiceSettings
    {
        #region Properties

        // Form property for binding.
        private string SenderEmailAddress
        {
            get { return this.txtSenderEmailAddress.Text; }
            set { this.txtSenderEmailAddress.Text = value; }
        }

        // Form property for binding.
        private string Address
        {
            get { return this.txtAddress.Text; }
            set { this.txtAddress.Text = value; }
        }

        // Form property for binding.
        private int Port
        {
            // int.Parse throws FormatException on empty or non-numeric text; the required and
            // range validators set up in OnLoad cover those inputs.
            get { return int.Parse(this.txtPort.Text); }
            set { this.txtPort.Text = value.ToString(); }
        }

        // Form property for binding.
        private bool UseSSL
        {
            get { return this.chkUseSSL.Checked; }
            set { this.chkUseSSL.Checked = value; }
        }

        // Form property for binding.
        private string Username
        {
            get { return this.txtUsername.Text; }
            set { this.txtUsername.Text = value; }
        }

        // Form property for binding.
        private string Password
        {
            get { return this.txtPassword.Text; }
            set { this.txtPassword.Text = value; }
        }        
        
        #endregion

        private const string SMTPServer_ScriptBlockKey = "SMTPServer";

        /// <summary>
        /// Loads the SMTP server.
        /// </summary>
        /// <param name="networkService">Network service object.</param>
        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            // A null service means a new server is being created.
            if (networkService != null)
            {
                // Load from database.
                var theSMTPServer = networkService as SMTPServer;
                this.SenderEmailAddress = theSMTPServer.SenderEmailAddress;
                this.Address = theSMTPServer.Address;
                this.Port = theSMTPServer.Port;
                this.UseSSL = theSMTPServer.UseSSL;
                // The password is not loaded for an existing server; its entry rows are hidden and
                // the change-password row is shown instead.
                this.Username = theSMTPServer.Login;
                
                this.trPassword.Visible = false;
                this.trPasswordConfirm.Visible = false;
                this.trChangePassword.Visible = true;
            }
            else
            {
                // New.
                this.SenderEmailAddress = string.Empty;
                this.Address = string.Empty;
                // Defaults are read as strings from the DataColumnAttribute on SMTPServer and
                // parsed, so they must be valid int and bool text.
                this.Port = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(SMTPServer), "Port"));
                this.UseSSL = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(SMTPServer), "UseSSL"));
                this.Username = string.Empty;
                this.Password = string.Empty;

                this.trPassword.Visible = true;
                this.trPasswordConfirm.Visible = true;
                this.trChangePassword.Visible = false;
            }
        }

        /// <summary>
        /// Create the SMTP server.
        /// </summary>
        /// <param name="networkServiceDomain">NetworkServices domain.</param>
        /// <param name="name">New name.</param>
        /// <returns>Updated network service.</returns>
        public override INetworkServiceBusinessModel CreateNetworkService(INetworkServiceDomain networkServiceDomain, string name)
        {
            // Only creation sends the password; UpdateNetworkService leaves it out, and existing
            // passwords are changed through the change-password window.
            return (networkServiceDomain as NetworkServicesDomain).CreateSMTPServer(name, SenderEmailAddress, Address, Port, 
                UseSSL, Username, Password, null);
        }

        /// <summary>
        /// Update the SMTP server.
        /// </summary>
        /// <param name="networkServiceDomain">NetworkServices domain.</param>
        /// <param name="id">SMTP server ID.</param>
        /// <param name="name">Name to update.</param>
        /// <param name="rowVersion">Unique row version of network service almost to be updated.</param>        
        /// <returns>Updated network service.</returns>
        public override INetworkServiceBusinessModel UpdateNetworkService(INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion)
        {
            return (networkServiceDomain as NetworkServicesDomain).UpdateSMTPServer(id, name, rowVersion, 
                SenderEmailAddress, Address, Port, UseSSL, Username);
        }

        public override void InitialiseOptionalValidators()
        {
            // Reads the row visibility that LoadNetworkService sets, so the required and compare
            // password checks run only while the password rows are shown, as for a new server.
            this.validPassword.Enabled = this.trPassword.Visible;
            this.validConfirmPassword.Enabled = this.trPasswordConfirm.Visible;
        }

        #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            // Port range. Valid values 0-65534.
            this.validRangePort.MinimumValue = 0.ToString();
            // The bounds are strings because RangeValidator takes its limits as text.
            this.validRangePort.MaximumValue = 65534.ToString();

            this.validRangePort.ErrorMessage = Constants.InvalidPortMessage;
            this.validPort.ErrorMessage = Constants.InvalidPortMessage;
            // The pattern requires word characters, an @ and a domain containing at least one dot.
            this.validRegexSenderEmailAddress.ValidationExpression = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"; // This is used to validate an email address
            
            #region Text boxes: Initialise the lengths and validation

            // Maximum lengths come from the SMTPServer model's column metadata, so the form
            // accepts no longer text than the model declares.
            this.txtSenderEmailAddress.MaxLength = DataColumnAttribute.GetLength(typeof(SMTPServer), "SenderEmailAddress");
            this.txtAddress.MaxLength = DataColumnAttribute.GetLength(typeof(SMTPServer), "Address");
            this.txtUsername.MaxLength = DataColumnAttribute.GetLength(typeof(SMTPServer), "Login");

            this.txtPassword.MaxLength = 256;
            this.txtPasswordConfirm.MaxLength = 256;

            // Five characters, the length of "65534".
            this.txtPort.MaxLength = 65534.ToString().Length;
            #endregion

            // The base load, which raises the Load event, runs only after the validators and
            // lengths are set.
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            #region Password Buttons: Passwords and the validators

            // Password button for mail server account.
            this.ChangePasswordButton.GetDefaultAccessListMethod = GetContentControlAccessControlList;

            // Update the javascript.
            WebCommon.RegisterClientScriptBlockFormat(SMTPServer_ScriptBlockKey, "~/Scripts/SMTPServer.js",
                this.txtPort.ClientID, this.chkUseSSL.ClientID, 587, 25); // Defaults for tls (587) and ssl (25);

            // The window is wired only when trChangePassword is visible, that is for an existing
            // server. The username is JavaScript-encoded before it goes into the single-quoted
            // URL, and return false stops the button from posting back.
            if (this.trChangePassword.Visible)
            {
                // Login password change button click.
                this.ChangePasswordButton.OnClientClick = string.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                                                                    "WindowType", ChangePasswordWindow.WindowType.SMTPServerLogon,
                                                                    "RecordName", WebCommon.EncodeJsString(this.Username),
                                                                    "RecordId", this.GetNetworkServiceId(),
                                                                    "parentcontent", ContentUrl.NetworkServices.ToString());
            }

            #endregion

            base.OnPreRender(e);
        }


        #region Custom Validators: Addresses

        protected void validAddress_ServerValidate(object sender, System.Web.UI.WebControls.ServerValidateEventArgs e)
        {
            // Accepts text that NetworkAddress.ValidAddress allows as either an IPv4 or an IPv6
            // address.
            e.IsValid = NetworkAddress.ValidAddress(e.Value, AddressFamily.InterNetwork, AddressFamily.InterNetworkV6);
        }

        #endregion
        #endregion
    }
}
