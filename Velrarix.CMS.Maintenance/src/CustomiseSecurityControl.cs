using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrarix.CMS.Maintenance
{
    /// <summary>
    /// The security principal of one server (or of all servers): its kind of login, account name
    /// and password. With standard security it shows the standard iCMS account of its server and
    /// takes no entries.
    /// </summary>
    public partial class CustomiseSecurityControl : UserControl
    {
        private eServerType _serverType;
        private eCustomisedSecurityType _customisedSecurityType = eCustomisedSecurityType.StandardSecurity;
        private SecurityPrincipal _securityPrincipal = new SecurityPrincipal();

        [DefaultValue(eSecurityType.StandardWindows)]
        public eSecurityType SecurityType
        {
            get { return (eSecurityType)ddlSecurityType.SelectedIndex; }
            set { ddlSecurityType.SelectedIndex = (int)value; }
        }

        [DefaultValue("")]
        public string Username
        {
            get { return txtUsername.Text; }
            set { txtUsername.Text = value; }
        }

        [DefaultValue("")]
        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        /// <summary>
        /// A login needs an account name, and a SQL Server login a password too.
        /// </summary>
        [Browsable(false)]
        public bool IsDataEntryComplete
        {
            get
            {
                switch (SecurityType)
                {
                    case eSecurityType.None:
                        return true;
                    case eSecurityType.CustomSQL:
                        return !string.IsNullOrWhiteSpace(Username) && !string.IsNullOrWhiteSpace(Password);
                    default:
                        return !string.IsNullOrWhiteSpace(Username);
                }
            }
        }

        public CustomiseSecurityControl()
        {
            InitializeComponent();
        }

        public SecurityPrincipal GetSecurityPrincipal()
        {
            return new SecurityPrincipal(_serverType, SecurityType, Username, Password);
        }

        /// <summary>
        /// Shows a saved security principal.
        /// </summary>
        public void LoadSecurityPrincipal(eCustomisedSecurityType customisedSecurityType, SecurityPrincipal securityPrincipal)
        {
            _serverType = securityPrincipal.ServerType;
            _securityPrincipal = new SecurityPrincipal(securityPrincipal.ServerType, securityPrincipal.SecurityType, securityPrincipal.UserName, securityPrincipal.Password);
            _customisedSecurityType = customisedSecurityType;
            ReloadSecurityPrincipal();
        }

        /// <summary>
        /// Drops the entries for the security principal a customisation type starts with: the
        /// standard account of the server, or a blank Windows account to enter.
        /// </summary>
        public void ResetControls(eCustomisedSecurityType customisedSecurityType)
        {
            _customisedSecurityType = customisedSecurityType;
            _securityPrincipal = new SecurityPrincipal();

            if (customisedSecurityType == eCustomisedSecurityType.SingleCustomSecurityPrincipal ||
                customisedSecurityType == eCustomisedSecurityType.MultipleCustomSecurityPrincipals)
            {
                _securityPrincipal.ServerType = _serverType;
                _securityPrincipal.SecurityType = eSecurityType.StandardWindows;
            }
            else
            {
                _securityPrincipal.ResetSecurityData(_serverType, eSecurityType.StandardWindows, GetStandardUserAccount(_serverType), string.Empty);
            }
        }

        /// <summary>
        /// Puts the held security principal back into the entries.
        /// </summary>
        public void ReloadSecurityPrincipal()
        {
            SecurityType = _securityPrincipal.SecurityType;
            Username = _securityPrincipal.UserName;
            Password = _securityPrincipal.Password;
            UpdateControlStates();
        }

        private static string GetStandardUserAccount(eServerType serverType)
        {
            switch (serverType)
            {
                case eServerType.Communications:
                    return SecurityPrincipal.kCMSCommsService_UserAccount;
                case eServerType.Integration:
                    return SecurityPrincipal.kCMSIntegrationService_UserAccount;
                case eServerType.Maintenance:
                    return SecurityPrincipal.kCMSMaintenanceService_UserAccount;
                case eServerType.Scheduler:
                    return SecurityPrincipal.kCMSSchedulerService_UserAccount;
                default:
                    return SecurityPrincipal.kCMSWebService_UserAccount;
            }
        }

        private void UpdateControlStates()
        {
            bool customised = _customisedSecurityType == eCustomisedSecurityType.SingleCustomSecurityPrincipal ||
                _customisedSecurityType == eCustomisedSecurityType.MultipleCustomSecurityPrincipals;

            ddlSecurityType.Enabled = customised;
            txtUsername.Enabled = customised && SecurityType != eSecurityType.None;
            txtPassword.Enabled = customised && SecurityType == eSecurityType.CustomSQL;
        }

        private void ddlSecurityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlStates();
        }
    }
}
