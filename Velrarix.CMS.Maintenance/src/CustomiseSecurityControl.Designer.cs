namespace Velrarix.CMS.Maintenance
{
    partial class CustomiseSecurityControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSecurityType;
        private System.Windows.Forms.ComboBox ddlSecurityType;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSecurityType = new System.Windows.Forms.Label();
            this.ddlSecurityType = new System.Windows.Forms.ComboBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblSecurityType
            // 
            this.lblSecurityType.AutoSize = true;
            this.lblSecurityType.Location = new System.Drawing.Point(8, 15);
            this.lblSecurityType.Name = "lblSecurityType";
            this.lblSecurityType.TabIndex = 0;
            this.lblSecurityType.Text = "Login type";
            // 
            // ddlSecurityType
            // 
            this.ddlSecurityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSecurityType.FormattingEnabled = true;
            this.ddlSecurityType.Items.AddRange(new object[] {
            "None",
            "Windows account",
            "SQL Server login"});
            this.ddlSecurityType.Location = new System.Drawing.Point(80, 12);
            this.ddlSecurityType.Name = "ddlSecurityType";
            this.ddlSecurityType.Size = new System.Drawing.Size(200, 21);
            this.ddlSecurityType.TabIndex = 1;
            this.ddlSecurityType.SelectedIndexChanged += new System.EventHandler(this.ddlSecurityType_SelectedIndexChanged);
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(8, 42);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.TabIndex = 2;
            this.lblUsername.Text = "Username";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(80, 39);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(200, 20);
            this.txtUsername.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(8, 69);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(80, 66);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(200, 20);
            this.txtPassword.TabIndex = 5;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // CustomiseSecurityControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSecurityType);
            this.Controls.Add(this.ddlSecurityType);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Name = "CustomiseSecurityControl";
            this.Size = new System.Drawing.Size(296, 184);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
