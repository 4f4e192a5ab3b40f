namespace Velrarix.CMS.Maintenance
{
    partial class ConnectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblServerName;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label lblAuthentication;
        private System.Windows.Forms.ComboBox ddlAuthentication;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkEncrypt;
        private System.Windows.Forms.Label lblDatabaseName;
        private System.Windows.Forms.TextBox txtDatabaseName;
        private System.Windows.Forms.CheckBox chkConfigureSecurityPrincipals;
        private System.Windows.Forms.Button btnCustomiseSecurity;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblServerName = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.lblAuthentication = new System.Windows.Forms.Label();
            this.ddlAuthentication = new System.Windows.Forms.ComboBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkEncrypt = new System.Windows.Forms.CheckBox();
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.txtDatabaseName = new System.Windows.Forms.TextBox();
            this.chkConfigureSecurityPrincipals = new System.Windows.Forms.CheckBox();
            this.btnCustomiseSecurity = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.Location = new System.Drawing.Point(12, 15);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.TabIndex = 0;
            this.lblServerName.Text = "SQL Server";
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(130, 12);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(230, 20);
            this.txtServerName.TabIndex = 1;
            // 
            // lblAuthentication
            // 
            this.lblAuthentication.AutoSize = true;
            this.lblAuthentication.Location = new System.Drawing.Point(12, 42);
            this.lblAuthentication.Name = "lblAuthentication";
            this.lblAuthentication.TabIndex = 2;
            this.lblAuthentication.Text = "Authentication";
            // 
            // ddlAuthentication
            // 
            this.ddlAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlAuthentication.FormattingEnabled = true;
            this.ddlAuthentication.Items.AddRange(new object[] {
            "Windows Authentication",
            "SQL Server Authentication"});
            this.ddlAuthentication.Location = new System.Drawing.Point(130, 39);
            this.ddlAuthentication.Name = "ddlAuthentication";
            this.ddlAuthentication.Size = new System.Drawing.Size(230, 21);
            this.ddlAuthentication.TabIndex = 3;
            this.ddlAuthentication.SelectedIndexChanged += new System.EventHandler(this.ddlAuthentication_SelectedIndexChanged);
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(12, 69);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.TabIndex = 4;
            this.lblUsername.Text = "Username";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(130, 66);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(230, 20);
            this.txtUsername.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 96);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 93);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(230, 20);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // chkEncrypt
            // 
            this.chkEncrypt.AutoSize = true;
            this.chkEncrypt.Location = new System.Drawing.Point(130, 120);
            this.chkEncrypt.Name = "chkEncrypt";
            this.chkEncrypt.TabIndex = 8;
            this.chkEncrypt.Text = "Encrypt connection";
            this.chkEncrypt.UseVisualStyleBackColor = true;
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Location = new System.Drawing.Point(12, 150);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.TabIndex = 9;
            this.lblDatabaseName.Text = "Database";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(130, 147);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(230, 20);
            this.txtDatabaseName.TabIndex = 10;
            // 
            // chkConfigureSecurityPrincipals
            // 
            this.chkConfigureSecurityPrincipals.AutoSize = true;
            this.chkConfigureSecurityPrincipals.Location = new System.Drawing.Point(130, 177);
            this.chkConfigureSecurityPrincipals.Name = "chkConfigureSecurityPrincipals";
            this.chkConfigureSecurityPrincipals.TabIndex = 11;
            this.chkConfigureSecurityPrincipals.Text = "Configure security principals";
            this.chkConfigureSecurityPrincipals.UseVisualStyleBackColor = true;
            this.chkConfigureSecurityPrincipals.CheckedChanged += new System.EventHandler(this.chkConfigureSecurityPrincipals_CheckedChanged);
            // 
            // btnCustomiseSecurity
            // 
            this.btnCustomiseSecurity.Location = new System.Drawing.Point(130, 200);
            this.btnCustomiseSecurity.Name = "btnCustomiseSecurity";
            this.btnCustomiseSecurity.Size = new System.Drawing.Size(100, 23);
            this.btnCustomiseSecurity.TabIndex = 12;
            this.btnCustomiseSecurity.Text = "Customise...";
            this.btnCustomiseSecurity.UseVisualStyleBackColor = true;
            this.btnCustomiseSecurity.Click += new System.EventHandler(this.btnCustomiseSecurity_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(204, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(285, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.CausesValidation = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ConnectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 275);
            this.Controls.Add(this.lblServerName);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.lblAuthentication);
            this.Controls.Add(this.ddlAuthentication);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chkEncrypt);
            this.Controls.Add(this.lblDatabaseName);
            this.Controls.Add(this.txtDatabaseName);
            this.Controls.Add(this.chkConfigureSecurityPrincipals);
            this.Controls.Add(this.btnCustomiseSecurity);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to SQL Server";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
