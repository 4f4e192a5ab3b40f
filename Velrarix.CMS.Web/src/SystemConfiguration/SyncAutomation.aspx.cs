/*
 * Backs the sync automation settings form for ICS, CloudBase, SB534N and LDAP. Initialise calls
 * LoadData, which reads the stored AutoSync and SyncDuration records, fills the controls and keeps
 * the row version in view state. OnLoad sets validator limits on every request, and OnPreRender
 * wires client script that shows or hides rows as checkboxes change and picks the toolbar buttons.
 * ApplyButton_Click writes every control back together with the saved row version, then reloads.
 * It and SendTestEmailButton_Click write an audit entry whether they succeed or fail.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SystemConfiguration
{
	public partial class SyncAutomation : ContentControlForm, IOptionalValidation
	{
		/// <summary>
		/// Joined with "EmailNotificationClicked" to name the client function, giving
		/// "LDAPAutomationFailure_EmailNotificationClicked()". It is also passed to the
		/// EmailNotification.js script block, so the two must stay the same.
		/// </summary>
		private const string LDAPAutomationFailure_EmailNotification_Prefix = "LDAPAutomationFailure_";

		/// <summary>
		/// Holds the concurrency token across postbacks so that Apply sends back the version that
		/// was loaded.
		/// </summary>
		private const string RowVersion_ViewStateKey = "RowVersion";
		/// <summary>
		/// Registration keys for the scripts built in OnPreRender; each script needs its own key.
		/// </summary>
		private const string ICSAutomationChecked_StartupScriptKey = "ICSAutomationChecked";
		private const string CloudBaseAutomationChecked_StartupScriptKey = "CloudBaseAutomationChecked";
		private const string SB534NAutoSyncChecked_StartupScriptKey = "SB534NAutoSyncChecked";
		private const string LDAPAutomationChecked_StartupScriptKey = "LDAPAutomationChecked";
		private const string LDAPAutomationEmailNotification_ScriptBlockKey = "LDAPAutomationEmailNotification";
		private const string LDAPAutomationEmailNotificationClicked_StartupScriptKey = "LDAPAutomationEmailNotificationClicked";

		public override string HelpUrl
		{ get { return Resources.Help.HelpUrlSyncAutomation; } }
		public override RadSplitter ContentSplitter
		{ get { return this.SyncAutomationSplitter; } }
		public override string TitleBarText
		{ get { return Resources.TitleBar.SyncAutomationText; } }
		public override NavigationBarControl ContentNavBar
		{ get { return this.SystemNavBar.NavigationBar; } }
		public override ToolbarControl ContentToolbar
		{ get { return this.SyncAutomationToolbar; } }
		public override RadPane ContentFormPane
		{ get { return this.SyncAutomationFormPane; } }
		public override Panel ContentFormPanel
		{ get { return this.SyncAutomationFormPanel; } }
		public override CMSMultiPage ContentMultiPage
		{ get { return this.SyncAutomationMultiPage; } }
		public override CMSTabStrip ContentTabStrip
		{ get { return this.SyncAutomationTabStrip; } }

		/// <summary>
		/// Returns an empty string when view state holds nothing, for example before LoadData has
		/// run. The value is handed unchanged to UpdateAutoSync, and a ConcurrencyException from
		/// that call is handled in ApplyButton_Click.
		/// </summary>
		private string RowVersion
		{
			get
			{
				if (this.ViewState[RowVersion_ViewStateKey] == null)
				{ return String.Empty; }

				return this.ViewState[RowVersion_ViewStateKey].ToString();
			}
			set
			{ this.ViewState[RowVersion_ViewStateKey] = value; }
		}
		/// <summary>
		/// Write-only. The status text always shows either the warning or the no-failures text. The
		/// warning image and error colour appear only when LDAP automation is also enabled, so
		/// LDAPSyncAutomationEnabled must be set before this.
		/// </summary>
		private bool AutoLDAPSyncFailed
		{
			set
			{
				this.txtAutoLDAPSyncFailedStatus.Text = (value ? Resources.iManager.LastLDAPSyncWarning : Resources.iManager.NoFailuresText);
				this.imgLastLDAPAutoSyncWarning.Visible = (value && this.LDAPSyncAutomationEnabled);
				this.txtAutoLDAPSyncFailedStatus.ForeColor = (value && this.LDAPSyncAutomationEnabled ? WebCommon.Colour_ErrorText : WebCommon.Colour_ReadOnlyText);
			}
		}
		/// <summary>
		/// Reads the checkbox directly. It therefore reflects the posted state and drives the
		/// optional validators, the toolbar choice and the failure display.
		/// </summary>
		private bool LDAPSyncAutomationEnabled
		{
			get { return this.chkLDAPAutoSyncEnabled.Checked; }
			set { this.chkLDAPAutoSyncEnabled.Checked = value; }
		}

		protected override ContentHelper CreateHelper()
		{ return new ClusteredContentHelper(this, this.ViewState, new SystemContentHelper(this, this.ViewState), false); }

		private void LoadData()
		{
			// Bound before SelectedValue is assigned below so the server list already holds the
			// items to select.
			this.ddlLDAPSyncSMTPServer.DataBind();

			using (RequestSettings settings = new RequestSettings())
			{
				Velrarix.CMS.BusinessProcess.SystemConfiguration domain = settings.GetSystemConfigurationDomain();

				AutoSync autoSync = domain.LoadAutoSync();
				SyncDuration syncDuration = domain.LoadSyncDuration();

				this.chkICSAutomationEnabled.Checked = autoSync.AutoICSSyncEnabled;
				this.txtICSAutomationInterval.Text = autoSync.AutoICSSyncInterval.ToString();

				this.chkCloudBaseAutomationEnabled.Checked = autoSync.AutoCloudBaseSyncEnabled;
				this.txtCloudBaseAutomationInterval.Text = autoSync.AutoCloudBaseSyncInterval.ToString();

				this.chkSB534NAutoSyncEnabled.Checked = autoSync.AutoSB534NSyncEnabled;
				this.chkSB534NDeviceSyncEnabled.Checked = autoSync.AutoSB534NDeviceSyncEnabled;
				this.chkSB534NICSSyncEnabled.Checked = autoSync.AutoSB534NICSSyncEnabled;

				this.LDAPSyncAutomationEnabled = autoSync.AutoLDAPSyncEnabled;
				this.dtpSchedule.SelectedDate = autoSync.AutoLDAPSyncDailySyncTime;
				this.txtLastLDAPSync.Text = (syncDuration.LastLDAPSync == null ? String.Empty : syncDuration.LastLDAPSync.ToString());

				this.chkLDAPSyncEmailNotificationEnabled.Checked = autoSync.AutoLDAPSyncFailureEmailNotificationEnabled;
				// The recipient and SMTP server are filled only when notification is enabled;
				// otherwise they are cleared to empty and the no-selection item.
				this.txtLDAPSyncRecipientEmailAddress.Text = (autoSync.AutoLDAPSyncFailureEmailNotificationEnabled ? autoSync.AutoLDAPSyncFailureRecipientEmailAddress : String.Empty);
				this.ddlLDAPSyncSMTPServer.SelectedValue = (autoSync.AutoLDAPSyncFailureEmailNotificationEnabled && autoSync.AutoLDAPSyncSMTPServerId != null ? autoSync.AutoLDAPSyncSMTPServerId.ToString() : this.ddlLDAPSyncSMTPServer.NoSelectionItemValue);

				this.txtSB534NAutoSyncInterval.Text = autoSync.AutoSB534NSyncInterval.ToString();

				Int32? sb534nSyncDurationInMilliseconds = syncDuration.LastSB534NSyncDuration;
				// Milliseconds become fractional seconds: 2500 is shown as "2.5" followed by the
				// seconds text.
				this.txtSB534NLastSyncDuration.Text = (!sb534nSyncDurationInMilliseconds.HasValue ? String.Empty : String.Format("{0} {1}", (sb534nSyncDurationInMilliseconds.Value / 1000.0).ToString(), Resources.iManager.SecondsText));
				// Warns when SB534N sync is on and either no duration is recorded or the whole
				// seconds exceed the interval. Integer division applies here: with an interval of
				// 60, 65000 ms gives 65, which is over and warns, while 60999 ms gives 60, which
				// does not warn.
				this.imgSB534NLastSyncDurationWarning.Visible = (autoSync.AutoSB534NSyncEnabled && (!sb534nSyncDurationInMilliseconds.HasValue ? true : ((sb534nSyncDurationInMilliseconds.Value / 1000) > autoSync.AutoSB534NSyncInterval)));

				// Runs after LDAPSyncAutomationEnabled has been loaded, because the setter reads
				// it to decide the image and colour.
				this.AutoLDAPSyncFailed = domain.GetAutoLDAPSyncFailed();

				// Stored last so the next Apply sends back the version of the data just shown.
				this.RowVersion = autoSync.RowVersion;
			}
		}

		/// <summary>
		/// The recipient, email format and SMTP server checks run only when both LDAP automation
		/// and email notification are ticked. Otherwise those fields may be blank.
		/// </summary>
		void IOptionalValidation.InitialiseOptionalValidators()
		{
			this.validAutoLDAPSyncRecipientEmailAddress.Enabled = (this.LDAPSyncAutomationEnabled && this.chkLDAPSyncEmailNotificationEnabled.Checked);
			this.validRegexAutoLDAPSyncRecipientEmailAddress.Enabled = (this.LDAPSyncAutomationEnabled && this.chkLDAPSyncEmailNotificationEnabled.Checked);
			this.validRequiredAutoLDAPSyncSMTPServer.Enabled = (this.LDAPSyncAutomationEnabled && this.chkLDAPSyncEmailNotificationEnabled.Checked);
		}

		/// <summary>
		/// The base initialisation runs first, then the stored settings are loaded into the
		/// controls.
		/// </summary>
		public override void Initialise(NavigationCommand theNavCmd)
		{
			base.Initialise(theNavCmd);
			this.LoadData();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Each interval box accepts 10 to 86400. The required and range validators share one
			// message, so an empty or out-of-range value reads the same. These values are set
			// before base.OnLoad on every request.
			this.validRangeICSAutomationInterval.MinimumValue = 10.ToString();
			this.validRangeICSAutomationInterval.MaximumValue = 86400.ToString();
			this.validRangeICSAutomationInterval.ErrorMessage = AutoSync.InvalidAutoICSSyncIntervalMessage;
			this.validICSAutomationInterval.ErrorMessage = AutoSync.InvalidAutoICSSyncIntervalMessage;

			this.validRangeCloudBaseAutomationInterval.MinimumValue = 10.ToString();
			this.validRangeCloudBaseAutomationInterval.MaximumValue = 86400.ToString();
			this.validRangeCloudBaseAutomationInterval.ErrorMessage = AutoSync.InvalidAutoCloudBaseSyncIntervalMessage;
			this.validCloudBaseAutomationInterval.ErrorMessage = AutoSync.InvalidAutoCloudBaseSyncIntervalMessage;

			this.validRangeSB534NAutoSyncInterval.MinimumValue = 10.ToString();
			this.validRangeSB534NAutoSyncInterval.MaximumValue = 86400.ToString();
			this.validRangeSB534NAutoSyncInterval.ErrorMessage = AutoSync.InvalidSB534NAutoSyncIntervalMessage;
			this.validSB534NAutoSyncInterval.ErrorMessage = AutoSync.InvalidSB534NAutoSyncIntervalMessage;

			this.validRegexAutoLDAPSyncRecipientEmailAddress.ValidationExpression = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
			// The text box length is tied to the data column length declared on AutoSync, so the
			// client cannot enter more than the field allows.
			this.txtLDAPSyncRecipientEmailAddress.MaxLength = DataColumnAttribute.GetLength(typeof(AutoSync), "AutoLDAPSyncFailureRecipientEmailAddress");

			base.OnLoad(e);
		}

		protected override void OnPreRender(System.EventArgs e)
		{
			// When SB534N is not integrated, its fieldset is hidden and neither of its scripts is
			// emitted.
			bool isSB534NEnabled = Web.SB534NIntegration.IsIntegrated();

			this.fsSB534NAutoSync.Visible = isSB534NEnabled;

			// Clicking toggles the interval row to match the checkbox. The placeholders are in
			// reverse order here compared with the ICS and CloudBase handlers, but the result is
			// the same.
			if (isSB534NEnabled)
			{ this.chkSB534NAutoSyncEnabled.OnClientClick = String.Format("ShowElement(document.getElementById('{1}'), {0});", String.Format("document.getElementById('{0}').checked", this.chkSB534NAutoSyncEnabled.ClientID), this.trSB534NAutoSyncInterval.ClientID); }

			// On page load the row stays shown only if the box is checked and the row is not
			// already hidden; a hidden row stays hidden.
			if (isSB534NEnabled)
			{ WebCommon.RegisterClientStartupScript(SB534NAutoSyncChecked_StartupScriptKey, String.Format("ShowElement(document.getElementById('{1}'), ({0} && {2}));", String.Format("document.getElementById('{0}').checked", this.chkSB534NAutoSyncEnabled.ClientID), this.trSB534NAutoSyncInterval.ClientID, String.Format("document.getElementById('{0}').style.display != 'none'", this.trSB534NAutoSyncInterval.ClientID))); }

			this.chkICSAutomationEnabled.OnClientClick = String.Format("ShowElement(document.getElementById('{0}'), {1});", this.trICSAutomationInterval.ClientID, String.Format("document.getElementById('{0}').checked", this.chkICSAutomationEnabled.ClientID));
			WebCommon.RegisterClientStartupScript(ICSAutomationChecked_StartupScriptKey, String.Format("ShowElement(document.getElementById('{0}'), ({1} && {2}));", this.trICSAutomationInterval.ClientID, String.Format("document.getElementById('{0}').checked", this.chkICSAutomationEnabled.ClientID), String.Format("document.getElementById('{0}').style.display != 'none'", this.trICSAutomationInterval.ClientID)));

			this.chkCloudBaseAutomationEnabled.OnClientClick = String.Format("ShowElement(document.getElementById('{0}'), {1});", this.trCloudBaseAutomationInterval.ClientID, String.Format("document.getElementById('{0}').checked", this.chkCloudBaseAutomationEnabled.ClientID));
			WebCommon.RegisterClientStartupScript(CloudBaseAutomationChecked_StartupScriptKey, String.Format("ShowElement(document.getElementById('{0}'), ({1} && {2}));", this.trCloudBaseAutomationInterval.ClientID, String.Format("document.getElementById('{0}').checked", this.chkCloudBaseAutomationEnabled.ClientID), String.Format("document.getElementById('{0}').style.display != 'none'", this.trCloudBaseAutomationInterval.ClientID)));

			WebCommon.AddAjaxSetting(this.ddlLDAPSyncSMTPServer, this.urlLDAPSyncSMTPServer, LoadingPanelType.None);
			// Registers the shared notification script with a condition that is true only when
			// both LDAP automation and email notification are checked. It also receives the
			// recipient and SMTP row IDs and the function prefix.
			WebCommon.RegisterClientScriptBlockFormat(LDAPAutomationEmailNotification_ScriptBlockKey, "~/Scripts/EmailNotification.js", String.Format("(document.getElementById('{0}').checked && document.getElementById('{1}').checked)", this.chkLDAPAutoSyncEnabled.ClientID, this.chkLDAPSyncEmailNotificationEnabled.ClientID), this.trLDAPSyncRecipientEmailAddress.ClientID, this.trLDAPSyncSMTPServer.ClientID, LDAPAutomationFailure_EmailNotification_Prefix);

			// Toggles the schedule, last-sync and failure rows to match the checkbox. It then
			// calls the prefixed notification function, whose condition also reads this checkbox.
			this.chkLDAPAutoSyncEnabled.OnClientClick = String.Format("ShowElement(document.getElementById('{0}'), {3});ShowElement(document.getElementById('{1}'), {3});ShowElement(document.getElementById('{2}'), {3});" + String.Format("{0}EmailNotificationClicked();", LDAPAutomationFailure_EmailNotification_Prefix), this.trLDAPAutoSyncSchedule.ClientID, this.trLastLDAPSync.ClientID, this.trLDAPSyncFailure.ClientID, String.Format("document.getElementById('{0}').checked", this.chkLDAPAutoSyncEnabled.ClientID));
			// The startup version does the same three toggles; the notification function is called
			// on startup by its own script below.
			WebCommon.RegisterClientStartupScript(LDAPAutomationChecked_StartupScriptKey, String.Format("ShowElement(document.getElementById('{0}'), {3});ShowElement(document.getElementById('{1}'), {3});ShowElement(document.getElementById('{2}'), {3});", this.trLDAPAutoSyncSchedule.ClientID, this.trLastLDAPSync.ClientID, this.trLDAPSyncFailure.ClientID, String.Format("document.getElementById('{0}').checked", this.chkLDAPAutoSyncEnabled.ClientID)));

			this.chkLDAPSyncEmailNotificationEnabled.OnClientClick = String.Format("{0}EmailNotificationClicked();", LDAPAutomationFailure_EmailNotification_Prefix);
			WebCommon.RegisterClientStartupScript(LDAPAutomationEmailNotificationClicked_StartupScriptKey, String.Format("{0}EmailNotificationClicked();", LDAPAutomationFailure_EmailNotification_Prefix));

			// Send Test Email and its separator appear only when both boxes are checked in the
			// server-side state at render time.
			if (this.LDAPSyncAutomationEnabled && this.chkLDAPSyncEmailNotificationEnabled.Checked)
			{ this.SyncAutomationToolbar.SetVisibleComponents(this.ApplyButton, this.SendTestEmailButton, this.ToolbarSeparator1); }
			else
			{ this.SyncAutomationToolbar.SetVisibleComponents(this.ApplyButton); }

			base.OnPreRender(e);
		}

		/// <summary>
		/// Nothing is saved unless every enabled validator passed. Int32.Parse and
		/// SelectedDate.Value rely on the required and range validators having checked those
		/// fields. The recipient and SMTP values are sent even when notification is off.
		/// </summary>
		protected void ApplyButton_Click(Object sender, EventArgs e)
		{
			if (this.Page.IsValid)
			{
				Boolean success = false;

				try
				{
					using (RequestSettings settings = new RequestSettings())
					{
						settings.GetSystemConfigurationDomain().UpdateAutoSync(this.chkICSAutomationEnabled.Checked, Int32.Parse(this.txtICSAutomationInterval.Text), this.chkSB534NAutoSyncEnabled.Checked, Int32.Parse(this.txtSB534NAutoSyncInterval.Text), this.chkSB534NDeviceSyncEnabled.Checked, this.chkSB534NICSSyncEnabled.Checked, this.LDAPSyncAutomationEnabled, this.dtpSchedule.SelectedDate.Value, this.chkLDAPSyncEmailNotificationEnabled.Checked, this.txtLDAPSyncRecipientEmailAddress.Text, this.ddlLDAPSyncSMTPServer.SelectedValueAsNullableInt32, this.chkCloudBaseAutomationEnabled.Checked, Int32.Parse(this.txtCloudBaseAutomationInterval.Text), this.RowVersion);

						// Reloading after the update brings back the new row version; without it,
						// a second Apply would send the old one.
						this.LoadData();
						success = true;
					}
				}
				catch (ConcurrencyException ex)
				{
					// After the alert, the form is reloaded with the currently stored values and
					// row version so the user can reapply on top of them.
					WebCommon.ShowAlertDialog(ex);

					this.LoadData();
				}
				catch (RowDoesNotExistException ex)
				{ WebCommon.ShowAlertDialog(ex.Message, true); }
				finally
				{ AuditLogHelper.Audit(AuditLog.SyncAutomationAmended, String.Empty, success, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager); }
			}
		}

		/// <summary>
		/// Does not check Page.IsValid. It only asks the integration domain to create the LDAP sync
		/// failure test action. Any VelrarixException becomes an alert, and the finally block
		/// audits the result either way.
		/// </summary>
		protected void SendTestEmailButton_Click(Object sender, EventArgs e)
		{
			Boolean success = false;

			try
			{
				using (RequestSettings settings = new RequestSettings())
				{
					settings.GetIntegrationActionDomain().CreateLDAPSyncFailureEmailTestAction();

					success = true;
				}
			}
			catch (VelrarixException ex)
			{ WebCommon.ShowAlertDialog(ex.Message, true); }
			finally
			{ AuditLogHelper.Audit(AuditLog.LDAPAutoSyncFailureEmailTest, String.Empty, success, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager); }
		}
	}
}
