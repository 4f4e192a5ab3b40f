namespace Velrarix.CMS.Maintenance
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Velrarix.CMS.Forms.Controls;

    /// <summary>
    /// Form designer functions for the MainForm.cs class 
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.RichTextBox richTextBox1;
        private CMSProgressBar progressBar1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnCreateDatabase;
        private System.Windows.Forms.ToolStripButton btnUpgradeDatabase;
        private System.Windows.Forms.ToolStripButton btnDeleteDatabase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClearOutput;
        private System.ComponentModel.BackgroundWorker CreateDatabaseBackgroundWorker;
        private System.ComponentModel.BackgroundWorker DeleteDatabaseBackgroundWorker;
        private System.ComponentModel.BackgroundWorker UpgradeDatabaseBackgroundWorker;
        private System.ComponentModel.BackgroundWorker ConfigureDatabaseSecurityBackgroundWorker;
        private System.Windows.Forms.ToolStripButton btnExportOutput;
        private System.Windows.Forms.ToolStripButton btnConfigureDatabaseSecurity;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCreateDatabase = new System.Windows.Forms.ToolStripButton();
            this.btnUpgradeDatabase = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteDatabase = new System.Windows.Forms.ToolStripButton();
            this.btnConfigureDatabaseSecurity = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClearOutput = new System.Windows.Forms.ToolStripButton();
            this.btnExportOutput = new System.Windows.Forms.ToolStripButton();
            this.CreateDatabaseBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.DeleteDatabaseBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.UpgradeDatabaseBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.ConfigureDatabaseSecurityBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new CMSProgressBar();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right;
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox1.CausesValidation = false;
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(12, 29);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox1.Size = new System.Drawing.Size(680, 372);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.TabStop = false;
            this.richTextBox1.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(617, 409);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnCreateDatabase,
            this.btnUpgradeDatabase,
            this.btnDeleteDatabase,
            this.btnConfigureDatabaseSecurity,
            this.toolStripSeparator1,
            this.btnClearOutput,
            this.btnExportOutput});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(12, 4, 1, 0);
            this.toolStrip1.Size = new System.Drawing.Size(704, 27);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnCreateDatabase
            // 
            this.btnCreateDatabase.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateDatabase.Image")));
            this.btnCreateDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateDatabase.Name = "btnCreateDatabase";
            this.btnCreateDatabase.Size = new System.Drawing.Size(112, 20);
            this.btnCreateDatabase.Text = "Create Database";
            this.btnCreateDatabase.Click += new System.EventHandler(this.btnCreateDatabase_Click);
            // 
            // btnUpgradeDatabase
            // 
            this.btnUpgradeDatabase.Image = ((System.Drawing.Image)(resources.GetObject("btnUpgradeDatabase.Image")));
            this.btnUpgradeDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpgradeDatabase.Name = "btnUpgradeDatabase";
            this.btnUpgradeDatabase.Size = new System.Drawing.Size(123, 20);
            this.btnUpgradeDatabase.Text = "Upgrade Database";
            this.btnUpgradeDatabase.Click += new System.EventHandler(this.btnUpgradeDatabase_Click);
            // 
            // btnDeleteDatabase
            // 
            this.btnDeleteDatabase.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteDatabase.Image")));
            this.btnDeleteDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteDatabase.Name = "btnDeleteDatabase";
            this.btnDeleteDatabase.Size = new System.Drawing.Size(111, 20);
            this.btnDeleteDatabase.Text = "Delete Database";
            this.btnDeleteDatabase.Click += new System.EventHandler(this.btnDeleteDatabase_Click);
            // 
            // btnConfigureDatabaseSecurity
            // 
            this.btnConfigureDatabaseSecurity.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigureDatabaseSecurity.Image")));
            this.btnConfigureDatabaseSecurity.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfigureDatabaseSecurity.Name = "btnConfigureDatabaseSecurity";
            this.btnConfigureDatabaseSecurity.Size = new System.Drawing.Size(125, 20);
            this.btnConfigureDatabaseSecurity.Text = "Configure Security";
            this.btnConfigureDatabaseSecurity.Click += new System.EventHandler(this.btnConfigureDatabaseSecurity_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnClearOutput
            // 
            this.btnClearOutput.Image = ((System.Drawing.Image)(resources.GetObject("btnClearOutput.Image")));
            this.btnClearOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClearOutput.Name = "btnClearOutput";
            this.btnClearOutput.Size = new System.Drawing.Size(95, 20);
            this.btnClearOutput.Text = "Clear Output";
            this.btnClearOutput.Click += new System.EventHandler(this.btnClearOutput_Click);
            // 
            // btnExportOutput
            // 
            this.btnExportOutput.Image = ((System.Drawing.Image)(resources.GetObject("btnExportOutput.Image")));
            this.btnExportOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportOutput.Name = "btnExportOutput";
            this.btnExportOutput.Size = new System.Drawing.Size(101, 20);
            this.btnExportOutput.Text = "Export Output";
            this.btnExportOutput.Visible = false;
            this.btnExportOutput.Click += new System.EventHandler(this.btnExportOutput_Click);
            // 
            // CreateDatabaseBackgroundWorker
            // 
            this.CreateDatabaseBackgroundWorker.WorkerReportsProgress = true;
            this.CreateDatabaseBackgroundWorker.WorkerSupportsCancellation = true;
            this.CreateDatabaseBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CreateDatabaseBackgroundWorker_DoWork);
            this.CreateDatabaseBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.DatabaseBackgroundWorker_ProgressChanged);
            this.CreateDatabaseBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CreateDatabaseBackgroundWorker_RunWorkerCompleted);
            // 
            // DeleteDatabaseBackgroundWorker
            // 
            this.DeleteDatabaseBackgroundWorker.WorkerReportsProgress = true;
            this.DeleteDatabaseBackgroundWorker.WorkerSupportsCancellation = true;
            this.DeleteDatabaseBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DeleteDatabaseBackgroundWorker_DoWork);
            this.DeleteDatabaseBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.DatabaseBackgroundWorker_ProgressChanged);
            this.DeleteDatabaseBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DeleteDatabaseBackgroundWorker_RunWorkerCompleted);
            // 
            // UpgradeDatabaseBackgroundWorker
            // 
            this.UpgradeDatabaseBackgroundWorker.WorkerReportsProgress = true;
            this.UpgradeDatabaseBackgroundWorker.WorkerSupportsCancellation = true;
            this.UpgradeDatabaseBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpgradeDatabaseBackgroundWorker_DoWork);
            this.UpgradeDatabaseBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.DatabaseBackgroundWorker_ProgressChanged);
            this.UpgradeDatabaseBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpgradeDatabaseBackgroundWorker_RunWorkerCompleted);
            // 
            // ConfigureDatabaseSecurityBackgroundWorker
            // 
            this.ConfigureDatabaseSecurityBackgroundWorker.WorkerReportsProgress = true;
            this.ConfigureDatabaseSecurityBackgroundWorker.WorkerSupportsCancellation = true;
            this.ConfigureDatabaseSecurityBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ConfigureDatabaseSecurityBackgroundWorker_DoWork);
            this.ConfigureDatabaseSecurityBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.DatabaseBackgroundWorker_ProgressChanged);
            this.ConfigureDatabaseSecurityBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ConfigureDatabaseSecurityBackgroundWorker_RunWorkerCompleted);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.progressBar1.Location = new System.Drawing.Point(12, 409);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(599, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 442);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.richTextBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iCMS Maintenance";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
