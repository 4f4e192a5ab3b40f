using System;
using System.Windows.Forms;
using Velrarix.CMS.Common.Sql;

namespace Velrarix.CMS.Maintenance
{
    /// <summary>
    /// Collects the SQL Server connection data for an operation. OK fills the connection data and
    /// runs the operation's readiness checks; the dialog closes with OK only when they pass.
    /// </summary>
    public partial class ConnectForm : Form
    {
        private ConnectionData.GetConnectionDataDelegate GetConnectionDataMethod;

        /// <summary>
        /// The readiness checks of the operation the dialog is shown for.
        /// </summary>
        public ConnectionData.ConnectionCheckerDelegate ConnectionCheckerMethod { get; set; }

        public string DatabaseName
        {
            get { return txtDatabaseName.Text; }
            set { txtDatabaseName.Text = value; }
        }

        public bool ConfigureSecurityPrincipals
        {
            get { return chkConfigureSecurityPrincipals.Checked; }
            set { chkConfigureSecurityPrincipals.Checked = value; }
        }

        public bool SecurityPrincipalsCheckboxEnabled
        {
            get { return chkConfigureSecurityPrincipals.Enabled; }
            set
            {
                chkConfigureSecurityPrincipals.Enabled = value;
                UpdateControlStates();
            }
        }

        private bool IntegratedSecurity
        {
            get { return ddlAuthentication.SelectedIndex != 1; }
            set { ddlAuthentication.SelectedIndex = value ? 0 : 1; }
        }

        public ConnectForm(ConnectionData.GetConnectionDataDelegate getConnectionDataMethod)
        {
            GetConnectionDataMethod = getConnectionDataMethod;

            InitializeComponent();

            // The last server and authentication used are kept in the user's settings.
            txtServerName.Text = Properties.Settings.Default.ServerName;
            IntegratedSecurity = Properties.Settings.Default.IntegratedSecurity;
            chkEncrypt.Checked = GetConnectionDataMethod().Encrypt;
            ConfigureSecurityPrincipals = GetConnectionDataMethod().ConfigureSecurityPrincipals;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
        }

        /// <summary>
        /// Copies the entries into the connection data and builds its connection strings.
        /// </summary>
        private void UpdateConnectionData()
        {
            ConnectionData data = GetConnectionDataMethod();

            data.ServerName = txtServerName.Text.Trim();
            data.DatabaseName = txtDatabaseName.Text.Trim();
            data.IntegratedSecurity = IntegratedSecurity;
            data.Username = txtUsername.Text;
            data.Password = txtPassword.Text;
            data.Encrypt = chkEncrypt.Checked;
            data.ConfigureSecurityPrincipals = chkConfigureSecurityPrincipals.Checked;
            data.ServerOnlyConnectionStr = SqlHelperBase.BuildConnectionString(data.ServerName, String.Empty, data.IntegratedSecurity, data.Username, data.Password, "", data.Encrypt);
            data.ConnectionStr = SqlHelperBase.BuildConnectionString(data.ServerName, data.DatabaseName, data.IntegratedSecurity, data.Username, data.Password, "", data.Encrypt);
        }

        private void UpdateControlStates()
        {
            txtUsername.Enabled = !IntegratedSecurity;
            txtPassword.Enabled = !IntegratedSecurity;
            btnCustomiseSecurity.Enabled = chkConfigureSecurityPrincipals.Enabled && chkConfigureSecurityPrincipals.Checked;
        }

        private void ddlAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlStates();
        }

        private void chkConfigureSecurityPrincipals_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControlStates();
        }

        private void btnCustomiseSecurity_Click(object sender, EventArgs e)
        {
            // The security form validates the logins against the server entered here.
            UpdateConnectionData();
            using (SecurityForm securityForm = new SecurityForm(GetConnectionDataMethod))
            {
                securityForm.ShowDialog(this);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UpdateConnectionData();

            this.UseWaitCursor = true;
            bool passed = ConnectionCheckerMethod == null || ConnectionCheckerMethod(GetConnectionDataMethod);
            this.UseWaitCursor = false;

            if (passed)
            {
                Properties.Settings.Default.ServerName = GetConnectionDataMethod().ServerName;
                Properties.Settings.Default.IntegratedSecurity = GetConnectionDataMethod().IntegratedSecurity;
                Properties.Settings.Default.Save();

                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
