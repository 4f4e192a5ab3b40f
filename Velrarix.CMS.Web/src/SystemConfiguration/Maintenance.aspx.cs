/*
 * Edits the stored maintenance settings and lets an operator queue a backup, a data-maintenance
 * run or a failure-email test. Initialise calls LoadData, which reads the maintenance and
 * sync-duration records through the system configuration domain, fills the controls through
 * private wrapper properties, and keeps the record's row version in ViewState for the later Apply
 * postback. Apply validates the recipient list, saves the edited values with that row version,
 * then reloads. Each handler that gets as far as its domain call writes an audit entry from a
 * finally block. OnPreRender wires client scripts that show or hide table rows to match the two
 * checkboxes.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Resources;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.SystemConfiguration
{
	/// <summary>
	/// Hands its controls to the ContentControlForm base through the Content* overrides. Through
	/// IOptionalValidation it ties the recipient, custom recipient and SMTP validators to the
	/// email-notification checkbox.
	/// </summary>
	public class Maintenance : ContentControlForm, IOptionalValidation
	{		
		/// <summary>
		/// The MaintenanceFailure_EmailNotification_Prefix.
		/// </summary>
		private const string MaintenanceFailure_EmailNotification_Prefix = "MaintenanceFailure_";

		/// <summary>
		/// The RowVersion_ViewStateKey.
		/// </summary>
		private const string RowVersion_ViewStateKey = "RowVersion";

		/// <summary>
		/// The Maintenance_ScriptBlockKey.
		/// </summary>
		private const string Maintenance_ScriptBlockKey = "Maintenance";

		/// <summary>
		/// The EmailNotification_ScriptBlockKey.
		/// </summary>
		private const string EmailNotification_ScriptBlockKey = "EmailNotification";

		/// <summary>
		/// The EmailNotificationClicked_StartupScriptKey.
		/// </summary>
		private const string EmailNotificationClicked_StartupScriptKey = "EmailNotificationClicked";

		/// <summary>
		/// The MaintenanceAutomationClicked_StartupScriptKey.
		/// </summary>
		private const string MaintenanceAutomationClicked_StartupScriptKey = "MaintenanceAutomationClicked";

		/// <summary>
		/// MaintenanceSplitter.
		/// </summary>
		protected RadSplitter MaintenanceSplitter;

		/// <summary>
		/// MaintenanceFormPane.
		/// </summary>
		protected RadPane MaintenanceFormPane;

		/// <summary>
		/// SystemNavBar.
		/// </summary>
		protected SystemNavigationBar SystemNavBar;

		/// <summary>
		/// MaintenanceToolbar.
		/// </summary>
		protected ToolbarControl MaintenanceToolbar;

		/// <summary>
		/// ApplyButton.
		/// </summary>
		protected ToolbarButton ApplyButton;

		/// <summary>
		/// ToolbarSeparator1.
		/// </summary>
		protected ToolbarSeparator ToolbarSeparator1;

		/// <summary>
		/// BackupButton.
		/// </summary>
		protected ToolbarButton BackupButton;

		/// <summary>
		/// DataMaintenanceButton.
		/// </summary>
		protected ToolbarButton DataMaintenanceButton;

		/// <summary>
		/// ToolbarSeparator2.
		/// </summary>
		protected ToolbarSeparator ToolbarSeparator2;

		/// <summary>
		/// SendTestEmailButton.
		/// </summary>
		protected ToolbarButton SendTestEmailButton;

		/// <summary>
		/// MaintenanceFormPanel.
		/// </summary>
		protected Panel MaintenanceFormPanel;

		/// <summary>
		/// MaintenanceTabStrip.
		/// </summary>
		protected CMSTabStrip MaintenanceTabStrip;

		/// <summary>
		/// MaintenanceMultiPage.
		/// </summary>
		protected CMSMultiPage MaintenanceMultiPage;

		/// <summary>
		/// GeneralPage.
		/// </summary>
		protected CMSPageView GeneralPage;

		/// <summary>
		/// gbAutomation.
		/// </summary>
		protected CMSFieldSet gbAutomation;

		/// <summary>
		/// lblAutomationEnabled.
		/// </summary>
		protected Label lblAutomationEnabled;

		/// <summary>
		/// chkAutomationEnabled.
		/// </summary>
		protected CMSCheckBox chkAutomationEnabled;

		/// <summary>
		/// trSchedule.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlTableRow trSchedule;

		/// <summary>
		/// lblSchedule.
		/// </summary>
		protected Label lblSchedule;

		/// <summary>
		/// dtpSchedule.
		/// </summary>
		protected CMSDateTimePicker dtpSchedule;

		/// <summary>
		/// validRequiredScheduledTime.
		/// </summary>
		protected RequiredFieldValidator validRequiredScheduledTime;

		/// <summary>
		/// trLastAutoMaintenance.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlTableRow trLastAutoMaintenance;

		/// <summary>
		/// lblLastAutoMaintenance.
		/// </summary>
		protected Label lblLastAutoMaintenance;

		/// <summary>
		/// txtLastAutoMaintenance.
		/// </summary>
		protected CMSTextBox txtLastAutoMaintenance;

		/// <summary>
		/// trDatabaseBackupFileRetention.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlTableRow trDatabaseBackupFileRetention;

		/// <summary>
		/// lblDatabaseBackupFileRetention.
		/// </summary>
		protected Label lblDatabaseBackupFileRetention;

		/// <summary>
		/// txtDatabaseBackupFileRetention.
		/// </summary>
		protected CMSNumericTextBox txtDatabaseBackupFileRetention;

		/// <summary>
		/// validRequiredDatabaseBackupFileRentention.
		/// </summary>
		protected RequiredFieldValidator validRequiredDatabaseBackupFileRentention;

		/// <summary>
		/// validRangeDatabaseBackupFileRetention.
		/// </summary>
		protected RangeValidator validRangeDatabaseBackupFileRetention;

		/// <summary>
		/// trDatabaseBackupCurrentFileNumber.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlTableRow trDatabaseBackupCurrentFileNumber;

		/// <summary>
		/// lblDatabaseBackupCurrentFileNumber.
		/// </summary>
		protected Label lblDatabaseBackupCurrentFileNumber;

		/// <summary>
		/// txtDatabaseBackupCurrentFileNumber.
		/// </summary>
		protected CMSNumericTextBox txtDatabaseBackupCurrentFileNumber;

		/// <summary>
		/// lblAuditLogRetention.
		/// </summary>
		protected Label lblAuditLogRetention;

		/// <summary>
		/// txtAuditLogRetention.
		/// </summary>
		protected CMSNumericTextBox txtAuditLogRetention;

		/// <summary>
		/// validRequiredAuditLogRentention.
		/// </summary>
		protected RequiredFieldValidator validRequiredAuditLogRentention;

		/// <summary>
		/// validRangeAuditLogRetention.
		/// </summary>
		protected RangeValidator validRangeAuditLogRetention;

		/// <summary>
		/// lblCommsRequestsRetention.
		/// </summary>
		protected Label lblCommsRequestsRetention;

		/// <summary>
		/// txtCommsRequestsRetention.
		/// </summary>
		protected CMSNumericTextBox txtCommsRequestsRetention;

		/// <summary>
		/// validRequiredCommsRequestRentention.
		/// </summary>
		protected RequiredFieldValidator validRequiredCommsRequestRentention;

		/// <summary>
		/// validRangeCommsRequestsRetention.
		/// </summary>
		protected RangeValidator validRangeCommsRequestsRetention;

		/// <summary>
		/// lblTrackingStatsRetention.
		/// </summary>
		protected Label lblTrackingStatsRetention;

		/// <summary>
		/// txtTrackingStatsRetention.
		/// </summary>
		protected CMSNumericTextBox txtTrackingStatsRetention;

		/// <summary>
		/// validRequiredTrackingStatsRentention.
		/// </summary>
		protected RequiredFieldValidator validRequiredTrackingStatsRentention;

		/// <summary>
		/// validRangeTrackingStatsRetention.
		/// </summary>
		protected RangeValidator validRangeTrackingStatsRetention;

		/// <summary>
		/// lblFailedStatus.
		/// </summary>
		protected Label lblFailedStatus;

		/// <summary>
		/// imgLastMaintenanceWarning.
		/// </summary>
		protected Image imgLastMaintenanceWarning;

		/// <summary>
		/// txtFailedStatus.
		/// </summary>
		protected CMSTextBox txtFailedStatus;

		/// <summary>
		/// lblEmailNotificationEnabled.
		/// </summary>
		protected Label lblEmailNotificationEnabled;

		/// <summary>
		/// chkEmailNotificationEnabled.
		/// </summary>
		protected CMSCheckBox chkEmailNotificationEnabled;

		/// <summary>
		/// trRecipientEmailAddress.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlTableRow trRecipientEmailAddress;

		/// <summary>
		/// lblRecipientEmailAddress.
		/// </summary>
		protected Label lblRecipientEmailAddress;

		/// <summary>
		/// txtRecipientEmailAddresses.
		/// </summary>
		protected CMSTextBox txtRecipientEmailAddresses;

		/// <summary>
		/// validRecipientEmailAddresses.
		/// </summary>
		protected RequiredFieldValidator validRecipientEmailAddresses;

		/// <summary>
		/// validCustomRecipientEmailAddresses.
		/// </summary>
		protected CustomValidator validCustomRecipientEmailAddresses;

		/// <summary>
		/// trSMTPServer.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlTableRow trSMTPServer;

		/// <summary>
		/// lblSMTPServer.
		/// </summary>
		protected Label lblSMTPServer;

		/// <summary>
		/// ddlSMTPServer.
		/// </summary>
		protected CMSDropDownList ddlSMTPServer;

		/// <summary>
		/// validRequiredSMTPServer.
		/// </summary>
		protected RequiredFieldValidator validRequiredSMTPServer;

		/// <summary>
		/// urlSMTPServer.
		/// </summary>
		protected CMSLink urlSMTPServer;

		/// <summary>
		/// SMTPServer_SqlDS.
		/// </summary>
		protected CMSSqlDataSource SMTPServer_SqlDS;
		
		public override string HelpUrl
		{
			get { return Help.HelpUrlMaintenance; }
		}

		/// <summary>
		/// These Content* overrides map the base form's layout slots to this page's own splitter,
		/// pane, toolbar, panel, multipage and tab strip.
		/// </summary>
		public override RadSplitter ContentSplitter
		{
			get { return MaintenanceSplitter; }
		}

		public override string TitleBarText
		{
			get { return TitleBar.MaintenanceText; }
		}

		public override NavigationBarControl ContentNavBar
		{
			// Returns the navigation bar held inside the SystemNavBar control, not SystemNavBar
			// itself.
			get { return SystemNavBar.NavigationBar; }
		}

		public override ToolbarControl ContentToolbar
		{
			get { return MaintenanceToolbar; }
		}

		public override RadPane ContentFormPane
		{
			get { return MaintenanceFormPane; }
		}

		public override Panel ContentFormPanel
		{
			get { return MaintenanceFormPanel; }
		}

		public override CMSMultiPage ContentMultiPage
		{
			get { return MaintenanceMultiPage; }
		}

		public override CMSTabStrip ContentTabStrip
		{
			get { return MaintenanceTabStrip; }
		}

		/// <summary>
		/// Keeps the concurrency token from the last LoadData across postbacks, so
		/// ApplyButton_Click can send the version the user was editing. Returns an empty string
		/// when nothing is stored yet, for example before LoadData has run.
		/// </summary>
		private string RowVersion
		{
			get
			{
				if (ViewState[RowVersion_ViewStateKey] == null)
				{
					return string.Empty;
				}

				return ViewState[RowVersion_ViewStateKey].ToString();
			}
			set { ViewState[RowVersion_ViewStateKey] = value; }
		}

		private bool AutomationEnabled
		{
			get { return chkAutomationEnabled.Checked; }
			set { chkAutomationEnabled.Checked = value; }
		}

		private bool EmailNotificationEnabled
		{
			get { return chkEmailNotificationEnabled.Checked; }
			set { chkEmailNotificationEnabled.Checked = value; }
		}

		private string RecipientEmailAddresses
		{
			get { return txtRecipientEmailAddresses.Text; }
			set { txtRecipientEmailAddresses.Text = value; }
		}

		/// <summary>
		/// LoadData sets this to null when failure notification is disabled, so no server is
		/// preselected.
		/// </summary>
		private int? SMTPServer
		{
			get { return ddlSMTPServer.SelectedValueAsNullableInt32; }
			set { ddlSMTPServer.SelectedValueAsNullableInt32 = value; }
		}

		/// <summary>
		/// int.Parse throws on empty or non-numeric text. This getter, like the other three
		/// retention getters, is only read in ApplyButton_Click after Page.IsValid has passed, so
		/// the required and range validators have already checked the box.
		/// </summary>
		private int AuditLogRetention
		{
			get { return int.Parse(txtAuditLogRetention.Text); }
			set { txtAuditLogRetention.Text = value.ToString(); }
		}

		private int CommsRequestsRetention
		{
			get { return int.Parse(txtCommsRequestsRetention.Text); }
			set { txtCommsRequestsRetention.Text = value.ToString(); }
		}

		private int TrackingStatsRetention
		{
			get { return int.Parse(txtTrackingStatsRetention.Text); }
			set { txtTrackingStatsRetention.Text = value.ToString(); }
		}

		private int DatabaseBackupFileRetention
		{
			get { return int.Parse(txtDatabaseBackupFileRetention.Text); }
			set { txtDatabaseBackupFileRetention.Text = value.ToString(); }
		}

		/// <summary>
		/// Set-only: the current backup file number is shown to the user but is not part of the
		/// values UpdateMaintenance receives.
		/// </summary>
		private int DatabaseBackupCurrentFileNumber
		{
			set { txtDatabaseBackupCurrentFileNumber.Text = value.ToString(); }
		}

		/// <summary>
		/// Reading SelectedDate.Value throws InvalidOperationException when the picker has no date.
		/// The getter is only used on the Apply path.
		/// </summary>
		private DateTime DailyMaintenanceTime
		{
			get { return dtpSchedule.SelectedDate.Value; }
			set { dtpSchedule.SelectedDate = value; }
		}

		/// <summary>
		/// Set-only. A null value blanks the box; any other value is shown with DateTime's default
		/// ToString format for the current culture.
		/// </summary>
		private DateTime? LastAutoMaintenance
		{
			set
			{
				if (value == null)
				{
					txtLastAutoMaintenance.Text = string.Empty;
				}
				else
				{
					txtLastAutoMaintenance.Text = value.ToString();
				}
			}
		}

		/// <summary>
		/// Set-only. True shows the warning text, shows the warning icon and uses the error colour.
		/// False shows the no-failures text in the read-only colour and hides the icon.
		/// </summary>
		private bool MaintenanceFailed
		{
			set
			{
				txtFailedStatus.Text = value ? iManager.LastMaintenanceWarning : iManager.NoFailuresText;
				imgLastMaintenanceWarning.Visible = value;
				txtFailedStatus.ForeColor = value ? WebCommon.Colour_ErrorText : WebCommon.Colour_ReadOnlyText;
			}
		}
		
		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, this.ViewState, new SystemContentHelper(this, this.ViewState), false);
		}

		/// <summary>
		/// Binds the SMTP drop-down first so its items exist before SMTPServer selects one, then
		/// copies both records into the controls inside one RequestSettings scope. It is called
		/// from Initialise, after a successful Apply, and after a concurrency failure.
		/// </summary>
		private void LoadData()
		{
			ddlSMTPServer.DataBind();

			using (RequestSettings Settings = new RequestSettings())
			{
				BusinessProcess.SystemConfiguration systemConfigurationDomain = Settings.GetSystemConfigurationDomain();
				BusinessModel.Maintenance Maintenance = systemConfigurationDomain.LoadMaintenance();
				// SyncDuration is a separate record from Maintenance; only the last automatic
				// maintenance time is taken from it.
				SyncDuration SyncDuration = systemConfigurationDomain.LoadSyncDuration();

				AutomationEnabled = Maintenance.AutoMaintenanceEnabled;
				LastAutoMaintenance = SyncDuration.LastAutoMaintenance;
				AuditLogRetention = Maintenance.AuditLogRetention;
				CommsRequestsRetention = Maintenance.CommsRequestsRetention;
				TrackingStatsRetention = Maintenance.TrackingStatsRetention;
				DatabaseBackupFileRetention = Maintenance.DatabaseBackupFileRetention;
				DatabaseBackupCurrentFileNumber = Maintenance.DatabaseBackupCurrentFileNumber;
				DailyMaintenanceTime = Maintenance.DailyMaintenanceTime;

				EmailNotificationEnabled = Maintenance.FailureEmailNotificationEnabled;
				// When notification is disabled, the stored addresses and SMTP server are not
				// shown. The recipient box is cleared and the server selection is set to null.
				RecipientEmailAddresses = Maintenance.FailureEmailNotificationEnabled ? Maintenance.FailureRecipientEmailAddresses : string.Empty;
				SMTPServer = Maintenance.FailureEmailNotificationEnabled ? Maintenance.SMTPServerId : null;

				// Whether the last maintenance failed is asked of the domain, not read from the
				// Maintenance record.
				MaintenanceFailed = systemConfigurationDomain.GetMaintenanceFailed();

				// Set last, so the stored token matches the values just loaded into the controls.
				RowVersion = Maintenance.RowVersion;
			}
		}

		/// <summary>
		/// Reads the checkbox's posted state. When notification is off, the two recipient
		/// validators and the SMTP validator are disabled and cannot make Page.IsValid false.
		/// </summary>
		void IOptionalValidation.InitialiseOptionalValidators()
		{
			validRecipientEmailAddresses.Enabled = chkEmailNotificationEnabled.Checked;
			validCustomRecipientEmailAddresses.Enabled = chkEmailNotificationEnabled.Checked;
			validRequiredSMTPServer.Enabled = chkEmailNotificationEnabled.Checked;
		}

		/// <summary>
		/// The base initialisation runs before the controls are filled from storage.
		/// </summary>
		public override void Initialise(NavigationCommand theNavCmd)
		{
			base.Initialise(theNavCmd);
			LoadData();
		}

		private void ValidateForm()
		{
			if (EmailNotificationEnabled && RecipientEmailAddresses.IsNotNullOrEmpty())
			{
				// Pieces are not trimmed. Regex.IsMatch searches within each piece, so surrounding
				// characters do not stop it from finding a match.
				validCustomRecipientEmailAddresses.IsValid = RecipientEmailAddresses.Split(',').Select(email => Regex.IsMatch(email, @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*")).All(b => b);
			}
			else
			{
				// This covers notification off or an empty box. An empty box with notification on
				// is left to the required validator validRecipientEmailAddresses.
				validCustomRecipientEmailAddresses.IsValid = true;
			}
		}
		
		/// <summary>
		/// Sets the range bounds and messages before base.OnLoad. Audit log and tracking stats
		/// allow 0 to 1827, comms requests 0 to 366, and backup file retention 1 to 366.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			validRangeAuditLogRetention.MinimumValue = 0.ToString();
			validRangeAuditLogRetention.MaximumValue = 1827.ToString();
			validRangeAuditLogRetention.ErrorMessage = Constants.AuditLogRetentionOutOfRange;
			validRangeCommsRequestsRetention.MinimumValue = 0.ToString();
			validRangeCommsRequestsRetention.MaximumValue = 366.ToString();
			validRangeCommsRequestsRetention.ErrorMessage = Constants.CommsRequestsRetentionOutOfRange;
			validRangeTrackingStatsRetention.MinimumValue = 0.ToString();
			validRangeTrackingStatsRetention.MaximumValue = 1827.ToString();
			validRangeTrackingStatsRetention.ErrorMessage = Constants.TrackingStatsRetentionOutOfRange;
			validRangeDatabaseBackupFileRetention.MinimumValue = 1.ToString();
			validRangeDatabaseBackupFileRetention.MaximumValue = 366.ToString();
			validRangeDatabaseBackupFileRetention.ErrorMessage = Constants.DatabaseBackupFileRetentionOutOfRange;

			// The recipient box length comes from the column length declared on the model's
			// FailureRecipientEmailAddresses member.
			txtRecipientEmailAddresses.MaxLength = DataColumnAttribute.GetLength(typeof(BusinessModel.Maintenance), "FailureRecipientEmailAddresses");
			// Each MaxLength is the digit count of that field's upper bound: 1827 gives 4 and 366
			// gives 3.
			txtAuditLogRetention.MaxLength = 1827.ToString().Length;
			txtCommsRequestsRetention.MaxLength = 366.ToString().Length;
			txtTrackingStatsRetention.MaxLength = 1827.ToString().Length;
			txtDatabaseBackupFileRetention.MaxLength = 366.ToString().Length;

			base.OnLoad(e);
		}

		/// <summary>
		/// Registers the client scripts with the current control client IDs, sets the checkbox
		/// click handler, and picks the visible toolbar buttons before base.OnPreRender runs.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			// Lets a change of SMTP server refresh the urlSMTPServer link through an AJAX request
			// with no loading panel.
			WebCommon.AddAjaxSetting(ddlSMTPServer, urlSMTPServer, LoadingPanelType.None);

			// The format arguments are a script expression that reads the checkbox state, the
			// recipient and SMTP row IDs, and the prefix. The prefix plus
			// "EmailNotificationClicked" forms the function name that the click handler and
			// startup script below call. Changing MaintenanceFailure_EmailNotification_Prefix
			// renames all three calls together.
			WebCommon.RegisterClientScriptBlockFormat(
				EmailNotification_ScriptBlockKey,
				"~/Scripts/EmailNotification.js",
				string.Format("document.getElementById('{0}').checked", chkEmailNotificationEnabled.ClientID),
				trRecipientEmailAddress.ClientID,
				trSMTPServer.ClientID,
				MaintenanceFailure_EmailNotification_Prefix);

			// Passes the automation checkbox ID and the four automation-only row IDs to the
			// maintenance script.
			WebCommon.RegisterClientScriptBlockFormat(
				Maintenance_ScriptBlockKey,
				"~/Scripts/Maintenance.js",
				chkAutomationEnabled.ClientID,
				trSchedule.ClientID,
				trLastAutoMaintenance.ClientID,
				trDatabaseBackupFileRetention.ClientID,
				trDatabaseBackupCurrentFileNumber.ClientID);

			chkEmailNotificationEnabled.OnClientClick = string.Format("{0}EmailNotificationClicked();", MaintenanceFailure_EmailNotification_Prefix);

			// Startup scripts call the same functions once when the page loads, as clicking the
			// checkboxes does. This makes the row visibility follow the checkbox state after each
			// postback.
			WebCommon.RegisterClientStartupScript(EmailNotificationClicked_StartupScriptKey, string.Format("{0}EmailNotificationClicked();", MaintenanceFailure_EmailNotification_Prefix), true, 0);
			WebCommon.RegisterClientStartupScript(MaintenanceAutomationClicked_StartupScriptKey, "MaintenanceAutomationClicked();", true, 0);

			// Uses the server-side checkbox state. The test-email button and its separator only
			// appear when notification is enabled at render time.
			if (chkEmailNotificationEnabled.Checked)
			{				
				MaintenanceToolbar.SetVisibleComponents(ApplyButton, BackupButton, SendTestEmailButton, DataMaintenanceButton, ToolbarSeparator1, ToolbarSeparator2);
			}
			else
			{
				MaintenanceToolbar.SetVisibleComponents(ApplyButton, BackupButton, DataMaintenanceButton, ToolbarSeparator1);
			}

			base.OnPreRender(e);
		}

		/// <summary>
		/// ValidateForm must run before Page.IsValid is read, because it sets the custom
		/// validator's result. If the page is invalid, nothing is saved and no audit entry is
		/// written.
		/// </summary>
		protected void ApplyButton_Click(object sender, EventArgs e)
		{
			ValidateForm();

			if (Page.IsValid)
			{
				bool auditLogSucceeded = false;

				try
				{
					using (RequestSettings Settings = new RequestSettings())
					{
						// RowVersion is the token from the last LoadData. A changed stored record
						// raises ConcurrencyException rather than overwriting.
						Settings.GetSystemConfigurationDomain().UpdateMaintenance(RowVersion, AutomationEnabled, EmailNotificationEnabled, RecipientEmailAddresses, SMTPServer, AuditLogRetention, CommsRequestsRetention,
						                                                          TrackingStatsRetention, DatabaseBackupFileRetention, DailyMaintenanceTime);
						// Reloading fetches the new row version, so a second Apply from the same
						// page sends the current token.
						LoadData();

						// Only reached when both the update and the reload return without
						// throwing.
						auditLogSucceeded = true;
					}
				}
				catch (ConcurrencyException ex)
				{
					WebCommon.ShowAlertDialog(ex);
					LoadData();
				}
				catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					// Runs on success and on every exception path once the page is valid,
					// recording the outcome through auditLogSucceeded.
					AuditLogHelper.Audit(AuditLog.MaintenanceAmended, string.Empty, auditLogSucceeded, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
		}

		protected void SendTestEmailButton_Click(object sender, EventArgs e)
		{
			// Stays false unless the create call returns. The finally block then audits
			// MaintenanceFailureEmailTest with that outcome.
			bool auditLogSucceeded = false;

			try
			{
				// Each on-demand button only creates an action through the maintenance action
				// domain. Only VelrarixException is shown to the user; any other exception
				// propagates after the audit in finally.
				using (RequestSettings Settings = new RequestSettings())
				{
					Settings.GetMaintenanceActionDomain().CreateMaintenanceFailureEmailTestAction();

					auditLogSucceeded = true;
				}
			}
			catch (VelrarixException ex)
			{
				WebCommon.ShowAlertDialog(ex.Message, true);
			}
			finally
			{
				AuditLogHelper.Audit(AuditLog.MaintenanceFailureEmailTest, string.Empty, auditLogSucceeded, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
			}
		}

		/// <summary>
		/// Queues a backup through the maintenance action domain and audits BackupNow. A
		/// VelrarixException is shown in an alert and recorded as a failure.
		/// </summary>
		protected void BackupButton_Click(object sender, EventArgs e)
		{
			bool auditLogSucceeded = false;

			try
			{
				using (RequestSettings Settings = new RequestSettings())
				{
					Settings.GetMaintenanceActionDomain().CreateBackupAction();
					
					auditLogSucceeded = true;
				}
			}
			catch (VelrarixException ex)
			{
				WebCommon.ShowAlertDialog(ex.Message, true);
			}
			finally
			{
				AuditLogHelper.Audit(AuditLog.BackupNow, string.Empty, auditLogSucceeded, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
			}
		}

		/// <summary>
		/// Queues a data-maintenance run and audits RunDataMaintenance. Like the other action
		/// handlers, it reads no form values, so it runs without validation.
		/// </summary>
		protected void DataMaintenanceButton_Click(object sender, EventArgs e)
		{
			bool auditLogSucceeded = false;

			try
			{
				using (RequestSettings Settings = new RequestSettings())
				{
					Settings.GetMaintenanceActionDomain().CreateDataMaintenanceAction();
					
					auditLogSucceeded = true;
				}
			}
			catch (VelrarixException ex)
			{
				WebCommon.ShowAlertDialog(ex.Message, true);
			}
			finally
			{
				AuditLogHelper.Audit(AuditLog.RunDataMaintenance, string.Empty, auditLogSucceeded, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
			}
		}
	}
}
