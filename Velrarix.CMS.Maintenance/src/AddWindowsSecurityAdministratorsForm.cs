using System;
using System.Windows.Forms;

namespace Velrarix.CMS.Maintenance
{
    /// <summary>
    /// Chooses the Windows users that a new database makes security administrators: the local
    /// administrators group and, if wanted, one more Windows user.
    /// </summary>
    public partial class AddWindowsSecurityAdministratorsForm : Form
    {
        private ConnectionData.GetConnectionDataDelegate GetConnectionDataMethod;

        public AddWindowsSecurityAdministratorsForm(ConnectionData.GetConnectionDataDelegate getConnectionDataMethod)
        {
            GetConnectionDataMethod = getConnectionDataMethod;

            InitializeComponent();

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
        }

        protected override void OnShown(EventArgs e)
        {
            chkAddBuiltinAdministrators.Checked = GetConnectionDataMethod().AddBuiltinAdministrators;
            chkAddCustomWindowsUser.Checked = GetConnectionDataMethod().AddCustomWindowsUser;
            txtCustomWindowsUserName.Text = GetConnectionDataMethod().CustomWindowsUserName;
            txtCustomWindowsUserName.Enabled = chkAddCustomWindowsUser.Checked;

            base.OnShown(e);
        }

        private void chkAddCustomWindowsUser_CheckedChanged(object sender, EventArgs e)
        {
            txtCustomWindowsUserName.Enabled = chkAddCustomWindowsUser.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GetConnectionDataMethod().AddBuiltinAdministrators = chkAddBuiltinAdministrators.Checked;
            GetConnectionDataMethod().AddCustomWindowsUser = chkAddCustomWindowsUser.Checked;
            GetConnectionDataMethod().CustomWindowsUserName = txtCustomWindowsUserName.Text.Trim();

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
