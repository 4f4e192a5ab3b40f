using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SystemConfiguration
{
	public partial class SyncAutomation
	{
		protected RadSplitter SyncAutomationSplitter;
		protected RadPane SyncAutomationFormPane;
		protected SystemNavigationBar SystemNavBar;
		protected ToolbarControl SyncAutomationToolbar;
		protected ToolbarButton ApplyButton;
		protected ToolbarSeparator ToolbarSeparator1;
		protected ToolbarButton SendTestEmailButton;
		protected Panel SyncAutomationFormPanel;
		protected CMSTabStrip SyncAutomationTabStrip;
		protected CMSMultiPage SyncAutomationMultiPage;
		protected CMSPageView GeneralPage;
		protected Label lblICSAutomationEnabled;
		protected CMSCheckBox chkICSAutomationEnabled;
		protected HtmlTableRow trICSAutomationInterval;
		protected Label lblICSAutomationInterval;
		protected CMSNumericTextBox txtICSAutomationInterval;
		protected RequiredFieldValidator validICSAutomationInterval;
		protected RangeValidator validRangeICSAutomationInterval;
		protected Label lblCloudBaseAutomationEnabled;
		protected CMSCheckBox chkCloudBaseAutomationEnabled;
		protected HtmlTableRow trCloudBaseAutomationInterval;
		protected Label lblCloudBaseAutomationInterval;
		protected CMSNumericTextBox txtCloudBaseAutomationInterval;
		protected RequiredFieldValidator validCloudBaseAutomationInterval;
		protected RangeValidator validRangeCloudBaseAutomationInterval;
		protected CMSFieldSet fsSB534NAutoSync;
		protected Label lblAutoSyncEnabled;
		protected CMSCheckBox chkSB534NAutoSyncEnabled;
		protected HtmlTableRow trSB534NAutoSyncInterval;
		protected Label lblSB534NAutoSyncInterval;
		protected CMSNumericTextBox txtSB534NAutoSyncInterval;
		protected RequiredFieldValidator validSB534NAutoSyncInterval;
		protected RangeValidator validRangeSB534NAutoSyncInterval;
		protected Label lblSB534NDeviceSyncEnabled;
		protected CMSCheckBox chkSB534NDeviceSyncEnabled;
		protected Label lblSB534NICSSyncEnabled;
		protected CMSCheckBox chkSB534NICSSyncEnabled;
		protected Label lblSB534NLastSyncDuration;
		protected System.Web.UI.WebControls.Image imgSB534NLastSyncDurationWarning;
		protected CMSTextBox txtSB534NLastSyncDuration;
		protected CMSFieldSet fsLDAPAutoSync;
		protected Label lblLDAPAutoSyncEnabled;
		protected CMSCheckBox chkLDAPAutoSyncEnabled;
		protected HtmlTableRow trLDAPAutoSyncSchedule;
		protected Label lblSchedule;
		protected CMSDateTimePicker dtpSchedule;
		protected RequiredFieldValidator validRequiredScheduledTime;
		protected HtmlTableRow trLastLDAPSync;
		protected Label lblLastLDAPSync;
		protected CMSTextBox txtLastLDAPSync;
		protected HtmlTableRow trLDAPSyncFailure;
		protected Label lblFailedStatus;
		protected System.Web.UI.WebControls.Image imgLastLDAPAutoSyncWarning;
		protected CMSTextBox txtAutoLDAPSyncFailedStatus;
		protected Label lblLDAPSyncEmailNotificationEnabled;
		protected CMSCheckBox chkLDAPSyncEmailNotificationEnabled;
		protected HtmlTableRow trLDAPSyncRecipientEmailAddress;
		protected Label lblLDAPSyncRecipientEmailAddress;
		protected CMSTextBox txtLDAPSyncRecipientEmailAddress;
		protected RequiredFieldValidator validAutoLDAPSyncRecipientEmailAddress;
		protected RegularExpressionValidator validRegexAutoLDAPSyncRecipientEmailAddress;
		protected HtmlTableRow trLDAPSyncSMTPServer;
		protected Label lblLDAPSyncSMTPServer;
		protected CMSDropDownList ddlLDAPSyncSMTPServer;
		protected RequiredFieldValidator validRequiredAutoLDAPSyncSMTPServer;
		protected CMSLink urlLDAPSyncSMTPServer;
		protected CMSSqlDataSource LDAPSyncSMTPServer_SqlDS;
	}
}
