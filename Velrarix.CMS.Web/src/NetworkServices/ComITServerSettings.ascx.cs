/*
 * Edits a ComIT server record in the network-services form. LoadNetworkService copies a stored
 * ComITServer into the text boxes, or blanks them for a new record. CreateNetworkService and
 * UpdateNetworkService read the boxes back and pass them to NetworkServicesDomain. The private
 * properties are the only link between the boxes and those domain calls, and they convert the IP
 * address text to and from IPAddress. Loading sets which password rows are visible, and
 * InitialiseOptionalValidators and OnPreRender both depend on that, so LoadNetworkService must run
 * before them.
 */
using System;
using System.Net;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// This control provides the UI for intra networking capabilities.
    /// </summary>
    public partial class ComITServerSettings : NetworkServiceSettings
    {
        #region Properties

        /// <summary>
        /// Each property reads or writes the posted text box directly, so a getter returns whatever
        /// the user last submitted.
        /// </summary>
        private string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        private string PrimaryDomainName
        {
            get { return txtPrimaryDomainName.Text; }
            set { txtPrimaryDomainName.Text = value; }
        }

        private IPAddress PrimaryServerIPAddress
        {
            get
            {
                // Only an exactly empty box maps to null; a box holding only spaces goes to Parse
                // and is not treated as blank.
                if (txtPrimaryServerIPAddress.Text != string.Empty)
                {
                    // IPAddress.Parse throws FormatException on text it cannot read. The box is
                    // paired with valRegexPrimaryServerIPAddress, set in OnLoad.
                    return IPAddress.Parse(txtPrimaryServerIPAddress.Text);
                }

                return null;
            }

            // A null address clears the box, so loading a record with no address round-trips back
            // to null on save.
            set { txtPrimaryServerIPAddress.Text = ((null != value) ? value.ToString() : string.Empty); }
        }

        private string BackupDomainName
        {
            get { return txtBackupDomainName.Text; }
            set { txtBackupDomainName.Text = value; }
        }

        #endregion Properties

        /// <summary>
        /// Loads the network service.
        /// </summary>
        /// <param name="networkService">The network service.</param>
        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            if (networkService != null)
            {
                var comITServer = networkService as ComITServer;
                Password = comITServer.Password;
                PrimaryDomainName = comITServer.PrimaryDomainName;
                PrimaryServerIPAddress = comITServer.PrimaryServerIPAddress;
                BackupDomainName = comITServer.BackupDomainName;

                // For an existing server the stored password is not edited inline. The entry rows
                // are hidden and the change-password row is shown, which also switches off the
                // password validators in InitialiseOptionalValidators.
                trPassword.Visible = false;
                trPasswordConfirm.Visible = false;
                trChangePassword.Visible = true;
            }
            else
            {
                Password = string.Empty;
                PrimaryDomainName = string.Empty;
                PrimaryServerIPAddress = null;
                BackupDomainName = string.Empty;

                // For a new record the password must be typed and confirmed here, so both entry
                // rows are shown and the change-password row is hidden.
                trPassword.Visible = true;
                trPasswordConfirm.Visible = true;
                trChangePassword.Visible = false;
            }
        }

        /// <summary>
        /// Creates the network service.
        /// </summary>
        /// <param name="networkServiceDomain">The network service domain.</param>
        /// <param name="name">The name.</param>
        public override INetworkServiceBusinessModel CreateNetworkService(
            INetworkServiceDomain networkServiceDomain,
            string name)
        {
            // Values come from the boxes at call time; PrimaryServerIPAddress is null when its box
            // was left empty.
            return ((NetworkServicesDomain)networkServiceDomain).CreateComITServer(
                name,
                Password,
                PrimaryDomainName,
                BackupDomainName,
                PrimaryServerIPAddress);
        }

        /// <summary>
        /// Updates the network service.
        /// </summary>
        /// <param name="networkServiceDomain">The network service domain.</param>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="rowVersion">The row version.</param>
        public override INetworkServiceBusinessModel UpdateNetworkService(
            INetworkServiceDomain networkServiceDomain,
            int id,
            string name,
            string rowVersion)
        {
            return ((NetworkServicesDomain)networkServiceDomain).UpdateComITServer(
                id,
                name,
                Password,
                PrimaryDomainName,
                BackupDomainName,
                PrimaryServerIPAddress,
                rowVersion);
        }

        /// <summary>
        /// Initializes the control's validators.
        /// </summary>
        public override void InitialiseOptionalValidators()
        {
            // Each validator is enabled only while its row is visible. On a new record the
            // password is required and must match; on an existing one neither check runs.
            validPassword.Enabled = trPassword.Visible;
            validConfirmPassword.Enabled = trPasswordConfirm.Visible;
        }

        /// <summary>
        /// Handles the Load event of the control.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Box limits come from the lengths declared on ComITServer's columns. The confirm box
            // uses the Password length so both boxes accept the same input.
            txtPassword.MaxLength = DataColumnAttribute.GetLength(typeof(ComITServer), "Password");
            txtPasswordConfirm.MaxLength = DataColumnAttribute.GetLength(typeof(ComITServer), "Password");
            txtPrimaryDomainName.MaxLength = DataColumnAttribute.GetLength(typeof(ComITServer), "PrimaryDomainName");
            valRegexPrimaryServerIPAddress.ValidationExpression = "\\b(?:(?:25[0-5]|2[0-4][0-9]|10[0-9]|[1]?[1-9]?[0-9])\\.){3}(?:25[0-5]|2[0-4][0-9]|10[0-9]|[1]?[1-9]?[0-9])\\b";
            txtBackupDomainName.MaxLength = DataColumnAttribute.GetLength(typeof(ComITServer), "BackupDomainName");
            base.OnLoad(e);
        }

        /// <summary>
        /// Handles the PreRender event of the control.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            ChangePasswordButton.GetDefaultAccessListMethod = GetContentControlAccessControlList;

            if (trChangePassword.Visible)
            {
                // Builds the client click that opens the change-password window, e.g.
                // ...?WindowType=ComITServerPassword&RecordName=name&RecordId=id&parentcontent=...
                // The name is JS-encoded because it sits inside a single-quoted script string, and
                // return false stops the button from posting back.
                ChangePasswordButton.OnClientClick = string.Format(
                    "OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                    "WindowType",
                    ChangePasswordWindow.WindowType.ComITServerPassword,
                    "RecordName",
                    WebCommon.EncodeJsString(GetNetworkServiceName()),
                    "RecordId",
                    GetNetworkServiceId(),
                    "parentcontent",
                    ContentUrl.NetworkServices);
            }

            base.OnPreRender(e);
        }

        /// <summary>
        /// Validates the address.
        /// </summary>
        protected void validAddress_ServerValidate(object sender, ServerValidateEventArgs e)
        {
            // The result is exactly NetworkAddress.ValidFQDN of the submitted text.
            e.IsValid = NetworkAddress.ValidFQDN(e.Value);
        }
    }
}
