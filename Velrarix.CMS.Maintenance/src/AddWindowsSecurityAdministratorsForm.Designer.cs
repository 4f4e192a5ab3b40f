namespace Velrarix.CMS.Maintenance
{
    partial class AddWindowsSecurityAdministratorsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.CheckBox chkAddBuiltinAdministrators;
        private System.Windows.Forms.CheckBox chkAddCustomWindowsUser;
        private System.Windows.Forms.TextBox txtCustomWindowsUserName;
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
            this.lblDescription = new System.Windows.Forms.Label();
            this.chkAddBuiltinAdministrators = new System.Windows.Forms.CheckBox();
            this.chkAddCustomWindowsUser = new System.Windows.Forms.CheckBox();
            this.txtCustomWindowsUserName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 12);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Windows users to add to the iCMS Security Administrator role:";
            // 
            // chkAddBuiltinAdministrators
            // 
            this.chkAddBuiltinAdministrators.AutoSize = true;
            this.chkAddBuiltinAdministrators.Location = new System.Drawing.Point(15, 38);
            this.chkAddBuiltinAdministrators.Name = "chkAddBuiltinAdministrators";
            this.chkAddBuiltinAdministrators.TabIndex = 1;
            this.chkAddBuiltinAdministrators.Text = "BUILTIN\\Administrators";
            this.chkAddBuiltinAdministrators.UseVisualStyleBackColor = true;
            // 
            // chkAddCustomWindowsUser
            // 
            this.chkAddCustomWindowsUser.AutoSize = true;
            this.chkAddCustomWindowsUser.Location = new System.Drawing.Point(15, 64);
            this.chkAddCustomWindowsUser.Name = "chkAddCustomWindowsUser";
            this.chkAddCustomWindowsUser.TabIndex = 2;
            this.chkAddCustomWindowsUser.Text = "Windows user (DOMAIN\\user)";
            this.chkAddCustomWindowsUser.UseVisualStyleBackColor = true;
            this.chkAddCustomWindowsUser.CheckedChanged += new System.EventHandler(this.chkAddCustomWindowsUser_CheckedChanged);
            // 
            // txtCustomWindowsUserName
            // 
            this.txtCustomWindowsUserName.Location = new System.Drawing.Point(33, 87);
            this.txtCustomWindowsUserName.Name = "txtCustomWindowsUserName";
            this.txtCustomWindowsUserName.Size = new System.Drawing.Size(300, 20);
            this.txtCustomWindowsUserName.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(177, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(258, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddWindowsSecurityAdministratorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 160);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.chkAddBuiltinAdministrators);
            this.Controls.Add(this.chkAddCustomWindowsUser);
            this.Controls.Add(this.txtCustomWindowsUserName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddWindowsSecurityAdministratorsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Security Administrators";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
