using System;
namespace Velrarix.CMS.Maintenance
{
    partial class SecurityForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox ddlSecurityType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSingleSecurityPrincipal;
        private System.Windows.Forms.TabPage tabWebServer;
        private System.Windows.Forms.TabPage tabCommsServer;
        private System.Windows.Forms.TabPage tabIntegrationServer;
        private System.Windows.Forms.TabPage tabMaintenanceServer;
        private System.Windows.Forms.TabPage tabSchedulerServer;
        private CustomiseSecurityControl customiseSecurityControl_SingleSecurityPrincipal;
        private CustomiseSecurityControl customiseSecurityControl_WebServer;
        private CustomiseSecurityControl customiseSecurityControl_CommsServer;
        private CustomiseSecurityControl customiseSecurityControl_IntegrationServer;
        private CustomiseSecurityControl customiseSecurityControl_MaintenanceServer;
        private CustomiseSecurityControl customiseSecurityControl_SchedulerServer;
        private System.ComponentModel.BackgroundWorker LoginValidatorBackgroundWorker;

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
            this.ddlSecurityType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSingleSecurityPrincipal = new System.Windows.Forms.TabPage();
            this.tabWebServer = new System.Windows.Forms.TabPage();
            this.tabCommsServer = new System.Windows.Forms.TabPage();
            this.tabIntegrationServer = new System.Windows.Forms.TabPage();
            this.tabMaintenanceServer = new System.Windows.Forms.TabPage();
            this.tabSchedulerServer = new System.Windows.Forms.TabPage();
            this.LoginValidatorBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.customiseSecurityControl_SingleSecurityPrincipal = new CustomiseSecurityControl();
            this.customiseSecurityControl_WebServer = new CustomiseSecurityControl();
            this.customiseSecurityControl_CommsServer = new CustomiseSecurityControl();
            this.customiseSecurityControl_IntegrationServer = new CustomiseSecurityControl();
            this.customiseSecurityControl_MaintenanceServer = new CustomiseSecurityControl();
            this.customiseSecurityControl_SchedulerServer = new CustomiseSecurityControl();
            this.tabControl1.SuspendLayout();
            this.tabSingleSecurityPrincipal.SuspendLayout();
            this.tabWebServer.SuspendLayout();
            this.tabCommsServer.SuspendLayout();
            this.tabIntegrationServer.SuspendLayout();
            this.tabMaintenanceServer.SuspendLayout();
            this.tabSchedulerServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ddlSecurityType
            // 
            this.ddlSecurityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSecurityType.FormattingEnabled = true;
            this.ddlSecurityType.Items.AddRange(new object[] {
            "Standard iCMS Security Principals (Recomended)",
            "Single Customised Security Principal",
            "Multiple Customised Security Principals"});
            this.ddlSecurityType.Location = new System.Drawing.Point(111, 11);
            this.ddlSecurityType.Name = "ddlSecurityType";
            this.ddlSecurityType.Size = new System.Drawing.Size(261, 21);
            this.ddlSecurityType.TabIndex = 0;
            this.ddlSecurityType.SelectedIndexChanged += new System.EventHandler(this.ddlSecurityType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Security Principals";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(154, 260);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(235, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSingleSecurityPrincipal);
            this.tabControl1.Controls.Add(this.tabWebServer);
            this.tabControl1.Controls.Add(this.tabCommsServer);
            this.tabControl1.Controls.Add(this.tabIntegrationServer);
            this.tabControl1.Controls.Add(this.tabMaintenanceServer);
            this.tabControl1.Controls.Add(this.tabSchedulerServer);
            this.tabControl1.Location = new System.Drawing.Point(15, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(528, 210);
            this.tabControl1.TabIndex = 4;
            // 
            // tabSingleSecurityPrincipal
            // 
            this.tabSingleSecurityPrincipal.Controls.Add(this.customiseSecurityControl_SingleSecurityPrincipal);
            this.tabSingleSecurityPrincipal.Location = new System.Drawing.Point(4, 22);
            this.tabSingleSecurityPrincipal.Name = "tabSingleSecurityPrincipal";
            this.tabSingleSecurityPrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tabSingleSecurityPrincipal.Size = new System.Drawing.Size(520, 184);
            this.tabSingleSecurityPrincipal.TabIndex = 0;
            this.tabSingleSecurityPrincipal.Text = "All Servers";
            this.tabSingleSecurityPrincipal.UseVisualStyleBackColor = true;
            // 
            // tabWebServer
            // 
            this.tabWebServer.Controls.Add(this.customiseSecurityControl_WebServer);
            this.tabWebServer.Location = new System.Drawing.Point(4, 22);
            this.tabWebServer.Name = "tabWebServer";
            this.tabWebServer.Padding = new System.Windows.Forms.Padding(3);
            this.tabWebServer.Size = new System.Drawing.Size(427, 184);
            this.tabWebServer.TabIndex = 1;
            this.tabWebServer.Text = "Web Server";
            this.tabWebServer.UseVisualStyleBackColor = true;
            // 
            // tabCommsServer
            // 
            this.tabCommsServer.Controls.Add(this.customiseSecurityControl_CommsServer);
            this.tabCommsServer.Location = new System.Drawing.Point(4, 22);
            this.tabCommsServer.Name = "tabCommsServer";
            this.tabCommsServer.Size = new System.Drawing.Size(427, 184);
            this.tabCommsServer.TabIndex = 2;
            this.tabCommsServer.Text = "Communications Server";
            this.tabCommsServer.UseVisualStyleBackColor = true;
            // 
            // tabIntegrationServer
            // 
            this.tabIntegrationServer.Controls.Add(this.customiseSecurityControl_IntegrationServer);
            this.tabIntegrationServer.Location = new System.Drawing.Point(4, 22);
            this.tabIntegrationServer.Name = "tabIntegrationServer";
            this.tabIntegrationServer.Size = new System.Drawing.Size(427, 184);
            this.tabIntegrationServer.TabIndex = 3;
            this.tabIntegrationServer.Text = "Integration Server";
            this.tabIntegrationServer.UseVisualStyleBackColor = true;
            // 
            // tabMaintenanceServer
            // 
            this.tabMaintenanceServer.Controls.Add(this.customiseSecurityControl_MaintenanceServer);
            this.tabMaintenanceServer.Location = new System.Drawing.Point(4, 22);
            this.tabMaintenanceServer.Name = "tabMaintenanceServer";
            this.tabMaintenanceServer.Size = new System.Drawing.Size(427, 184);
            this.tabMaintenanceServer.TabIndex = 4;
            this.tabMaintenanceServer.Text = "Maintenance Server";
            this.tabMaintenanceServer.UseVisualStyleBackColor = true;
            // 
            // tabSchedulerServer
            // 
            this.tabSchedulerServer.Controls.Add(this.customiseSecurityControl_SchedulerServer);
            this.tabSchedulerServer.Location = new System.Drawing.Point(4, 22);
            this.tabSchedulerServer.Name = "tabSchedulerServer";
            this.tabSchedulerServer.Size = new System.Drawing.Size(427, 184);
            this.tabSchedulerServer.TabIndex = 5;
            this.tabSchedulerServer.Text = "Scheduler Server";
            this.tabSchedulerServer.UseVisualStyleBackColor = true;
            // 
            // LoginValidatorBackgroundWorker
            // 
            this.LoginValidatorBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoginValidatorBackgroundWorker_DoWork);
            this.LoginValidatorBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LoginValidatorBackgroundWorker_RunWorkerCompleted);
            // 
            // customiseSecurityControl_SingleSecurityPrincipal
            // 
            this.customiseSecurityControl_SingleSecurityPrincipal.Location = new System.Drawing.Point(0, 0);
            this.customiseSecurityControl_SingleSecurityPrincipal.Name = "customiseSecurityControl_SingleSecurityPrincipal";
            this.customiseSecurityControl_SingleSecurityPrincipal.Password = "";
            this.customiseSecurityControl_SingleSecurityPrincipal.SecurityType = Velrarix.CMS.Maintenance.eSecurityType.StandardWindows;
            this.customiseSecurityControl_SingleSecurityPrincipal.Size = new System.Drawing.Size(296, 184);
            this.customiseSecurityControl_SingleSecurityPrincipal.TabIndex = 0;
            this.customiseSecurityControl_SingleSecurityPrincipal.Username = "";
            // 
            // customiseSecurityControl_WebServer
            // 
            this.customiseSecurityControl_WebServer.Location = new System.Drawing.Point(0, 0);
            this.customiseSecurityControl_WebServer.Name = "customiseSecurityControl_WebServer";
            this.customiseSecurityControl_WebServer.Password = "";
            this.customiseSecurityControl_WebServer.SecurityType = Velrarix.CMS.Maintenance.eSecurityType.StandardWindows;
            this.customiseSecurityControl_WebServer.Size = new System.Drawing.Size(296, 184);
            this.customiseSecurityControl_WebServer.TabIndex = 0;
            this.customiseSecurityControl_WebServer.Username = "";
            // 
            // customiseSecurityControl_CommsServer
            // 
            this.customiseSecurityControl_CommsServer.Location = new System.Drawing.Point(0, 0);
            this.customiseSecurityControl_CommsServer.Name = "customiseSecurityControl_CommsServer";
            this.customiseSecurityControl_CommsServer.Password = "";
            this.customiseSecurityControl_CommsServer.SecurityType = Velrarix.CMS.Maintenance.eSecurityType.StandardWindows;
            this.customiseSecurityControl_CommsServer.Size = new System.Drawing.Size(296, 184);
            this.customiseSecurityControl_CommsServer.TabIndex = 0;
            this.customiseSecurityControl_CommsServer.Username = "";
            // 
            // customiseSecurityControl_IntegrationServer
            // 
            this.customiseSecurityControl_IntegrationServer.Location = new System.Drawing.Point(0, 0);
            this.customiseSecurityControl_IntegrationServer.Name = "customiseSecurityControl_IntegrationServer";
            this.customiseSecurityControl_IntegrationServer.Password = "";
            this.customiseSecurityControl_IntegrationServer.SecurityType = Velrarix.CMS.Maintenance.eSecurityType.StandardWindows;
            this.customiseSecurityControl_IntegrationServer.Size = new System.Drawing.Size(296, 184);
            this.customiseSecurityControl_IntegrationServer.TabIndex = 0;
            this.customiseSecurityControl_IntegrationServer.Username = "";
            // 
            // customiseSecurityControl_MaintenanceServer
            // 
            this.customiseSecurityControl_MaintenanceServer.Location = new System.Drawing.Point(0, 0);
            this.customiseSecurityControl_MaintenanceServer.Name = "customiseSecurityControl_MaintenanceServer";
            this.customiseSecurityControl_MaintenanceServer.Password = "";
            this.customiseSecurityControl_MaintenanceServer.SecurityType = Velrarix.CMS.Maintenance.eSecurityType.StandardWindows;
            this.customiseSecurityControl_MaintenanceServer.Size = new System.Drawing.Size(296, 184);
            this.customiseSecurityControl_MaintenanceServer.TabIndex = 0;
            this.customiseSecurityControl_MaintenanceServer.Username = "";
            // 
            // customiseSecurityControl_SchedulerServer
            // 
            this.customiseSecurityControl_SchedulerServer.Location = new System.Drawing.Point(0, 0);
            this.customiseSecurityControl_SchedulerServer.Name = "customiseSecurityControl_SchedulerServer";
            this.customiseSecurityControl_SchedulerServer.Password = "";
            this.customiseSecurityControl_SchedulerServer.SecurityType = Velrarix.CMS.Maintenance.eSecurityType.StandardWindows;
            this.customiseSecurityControl_SchedulerServer.Size = new System.Drawing.Size(296, 184);
            this.customiseSecurityControl_SchedulerServer.TabIndex = 0;
            this.customiseSecurityControl_SchedulerServer.Username = "";
            // 
            // SecurityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 291);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ddlSecurityType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecurityForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Security Customisation";
            this.tabControl1.ResumeLayout(false);
            this.tabSingleSecurityPrincipal.ResumeLayout(false);
            this.tabWebServer.ResumeLayout(false);
            this.tabCommsServer.ResumeLayout(false);
            this.tabIntegrationServer.ResumeLayout(false);
            this.tabMaintenanceServer.ResumeLayout(false);
            this.tabSchedulerServer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
