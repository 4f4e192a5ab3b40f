// Compiled form of ~/System/System/Maintenance.ascx, written from its code-behind
// (Velrarix.CMS.Web.SystemConfiguration.Maintenance) in the form of its sibling ~/System/System/SyncAutomation.ascx
// (part 023): a splitter with one pane holding the system navigation bar, the toolbar (apply, back up now,
// run data maintenance, send test e-mail) and the form panel with its one tab: the automatic maintenance
// settings, the data retention periods and the failure notification settings.
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    public class system_system_maintenance_ascx : global::Velrarix.CMS.Web.SystemConfiguration.Maintenance {

        public system_system_maintenance_ascx() {
            this.AppRelativeVirtualPath = "~/System/System/Maintenance.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            MaintenanceSplitter = Skinned(new Telerik.Web.UI.RadSplitter(), "MaintenanceSplitter");
            MaintenanceFormPane = Skinned(new Telerik.Web.UI.RadPane(), "MaintenanceFormPane");
            system_system_systemnavigationbar_ascx navBar = new system_system_systemnavigationbar_ascx();
            SystemNavBar = navBar;
            navBar.InitializeAsUserControl(Page);
            navBar.ID = "SystemNavBar";
            navBar.ActiveButton = global::Velrarix.CMS.Web.SystemConfiguration.SystemNavigationBar.ButtonType.Maintenance;
            AddChildren(MaintenanceFormPane, navBar, BuildToolbar(), BuildFormPanel());
            AddChildren(MaintenanceSplitter, MaintenanceFormPane);
            AddChildren(this, MaintenanceSplitter);
        }

        private static void AddChildren(Control parent, params Control[] children) {
            foreach (Control child in children) {
                ((IParserAccessor)parent).AddParsedSubObject(child);
            }
        }

        private string LocalText(string key) {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string key) {
            return Convert.ToString(GetGlobalResourceObject(classKey, key), CultureInfo.CurrentCulture);
        }

        private T Skinned<T>(T control, string id) where T : Control {
            control.ApplyStyleSheetSkin(Page);
            control.ID = id;
            return control;
        }

        private T UserControl<T>(T control, string id) where T : UserControl {
            control.InitializeAsUserControl(Page);
            control.ID = id;
            return control;
        }

        private Label NewLabel(string id, string textKey) {
            Label label = Skinned(new Label(), id);
            label.Text = LocalText(textKey);
            return label;
        }

        private RequiredFieldValidator NewRequiredValidator(string id, string controlToValidate) {
            RequiredFieldValidator validator = Skinned(new RequiredFieldValidator(), id);
            validator.ControlToValidate = controlToValidate;
            return validator;
        }

        // The bounds and messages are set by the code-behind's OnLoad.
        private RangeValidator NewIntegerRangeValidator(string id, string controlToValidate) {
            RangeValidator validator = Skinned(new RangeValidator(), id);
            validator.ControlToValidate = controlToValidate;
            validator.Type = ValidationDataType.Integer;
            return validator;
        }

        private static HtmlTableCell NewCell(params Control[] children) {
            HtmlTableCell cell = new HtmlTableCell();
            AddChildren(cell, children);
            return cell;
        }

        private static HtmlTableRow NewRow(string id, params Control[] cells) {
            HtmlTableRow row = new HtmlTableRow();
            if (id != null) {
                row.ID = id;
            }
            foreach (Control cell in cells) {
                row.Cells.Add((HtmlTableCell)cell);
            }
            return row;
        }

        private static HtmlTable NewTable(params HtmlTableRow[] rows) {
            HtmlTable table = new HtmlTable();
            foreach (HtmlTableRow row in rows) {
                table.Rows.Add(row);
            }
            return table;
        }

        private CMSFieldSet NewFieldSet(string id, string textKey, Control content) {
            CMSFieldSet fieldSet = new CMSFieldSet();
            if (id != null) {
                fieldSet.ID = id;
            }
            fieldSet.Text = LocalText(textKey);
            AddChildren(fieldSet, content);
            return fieldSet;
        }

        private ToolbarButton NewButton(string id, string textKey, EventHandler click, bool causesValidation) {
            ToolbarButton button = Skinned(new ToolbarButton(), id);
            button.CausesValidation = causesValidation;
            button.Text = GlobalText("ToolBar", textKey);
            button.Click += click;
            return button;
        }

        private ToolbarControl BuildToolbar() {
            MaintenanceToolbar = Skinned(new ToolbarControl(), "MaintenanceToolbar");
            ApplyButton = NewButton("ApplyButton", "ApplyButtonText", ApplyButton_Click, true);
            ToolbarSeparator1 = Skinned(new ToolbarSeparator(), "ToolbarSeparator1");
            BackupButton = NewButton("BackupButton", "BackupButtonText", BackupButton_Click, false);
            DataMaintenanceButton = NewButton("DataMaintenanceButton", "DataMaintenanceButtonText", DataMaintenanceButton_Click, false);
            ToolbarSeparator2 = Skinned(new ToolbarSeparator(), "ToolbarSeparator2");
            SendTestEmailButton = NewButton("SendTestEmailButton", "SendTestEmailButtonText", SendTestEmailButton_Click, false);
            MaintenanceToolbar.ToolbarComponents = new List<Control> {
                ApplyButton, ToolbarSeparator1, BackupButton, DataMaintenanceButton, ToolbarSeparator2, SendTestEmailButton };
            return MaintenanceToolbar;
        }

        private Panel BuildFormPanel() {
            MaintenanceFormPanel = Skinned(new Panel(), "MaintenanceFormPanel");

            MaintenanceTabStrip = Skinned(new CMSTabStrip(), "MaintenanceTabStrip");
            MaintenanceTabStrip.MultiPageID = "MaintenanceMultiPage";
            Telerik.Web.UI.RadTab generalTab = new Telerik.Web.UI.RadTab();
            generalTab.ApplyStyleSheetSkin(Page);
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            MaintenanceTabStrip.Tabs.Add(generalTab);

            MaintenanceMultiPage = Skinned(new CMSMultiPage(), "MaintenanceMultiPage");
            GeneralPage = Skinned(new CMSPageView(), "GeneralPage");
            AddChildren(GeneralPage, BuildAutomationFieldSet(), BuildRetentionFieldSet(), BuildFailuresFieldSet());
            AddChildren(MaintenanceMultiPage, GeneralPage);

            AddChildren(MaintenanceFormPanel, MaintenanceTabStrip, MaintenanceMultiPage);
            return MaintenanceFormPanel;
        }

        private CMSFieldSet BuildAutomationFieldSet() {
            lblAutomationEnabled = NewLabel("lblAutomationEnabled", "AutomationEnabledText");
            chkAutomationEnabled = Skinned(new CMSCheckBox(), "chkAutomationEnabled");
            // Maintenance.js (registered by the code-behind) shows the rows below only while automation is on.
            chkAutomationEnabled.OnClientClick = "MaintenanceAutomationClicked();";

            lblSchedule = NewLabel("lblSchedule", "ScheduleText");
            dtpSchedule = UserControl(new CMSDateTimePicker(), "dtpSchedule");
            // A time of day only (24-hour), as on the sibling SyncAutomation page.
            dtpSchedule.DatePopupButtonVisible = false;
            dtpSchedule.InputDateFormat = "HH:mm";
            dtpSchedule.InputDisplayDateFormat = "HH:mm";
            dtpSchedule.TimePopupButtonTooltip = LocalText("ScheduleTimePopupTooltipText");
            validRequiredScheduledTime = NewRequiredValidator("validRequiredScheduledTime", "dtpSchedule");
            validRequiredScheduledTime.ErrorMessage = GlobalText("Error", "InvalidScheduledTime");
            trSchedule = NewRow("trSchedule", NewCell(lblSchedule), NewCell(dtpSchedule, validRequiredScheduledTime));

            lblLastAutoMaintenance = NewLabel("lblLastAutoMaintenance", "LastAutoMaintenanceText");
            txtLastAutoMaintenance = UserControl(new CMSTextBox(), "txtLastAutoMaintenance");
            txtLastAutoMaintenance.ReadOnly = true;
            trLastAutoMaintenance = NewRow("trLastAutoMaintenance", NewCell(lblLastAutoMaintenance), NewCell(txtLastAutoMaintenance));

            lblDatabaseBackupFileRetention = NewLabel("lblDatabaseBackupFileRetention", "DatabaseBackupFileRetentionText");
            txtDatabaseBackupFileRetention = UserControl(new CMSNumericTextBox(), "txtDatabaseBackupFileRetention");
            validRequiredDatabaseBackupFileRentention = NewRequiredValidator("validRequiredDatabaseBackupFileRentention", "txtDatabaseBackupFileRetention");
            validRangeDatabaseBackupFileRetention = NewIntegerRangeValidator("validRangeDatabaseBackupFileRetention", "txtDatabaseBackupFileRetention");
            trDatabaseBackupFileRetention = NewRow("trDatabaseBackupFileRetention", NewCell(lblDatabaseBackupFileRetention),
                NewCell(txtDatabaseBackupFileRetention, validRequiredDatabaseBackupFileRentention, validRangeDatabaseBackupFileRetention));

            lblDatabaseBackupCurrentFileNumber = NewLabel("lblDatabaseBackupCurrentFileNumber", "DatabaseBackupCurrentFileNumberText");
            txtDatabaseBackupCurrentFileNumber = UserControl(new CMSNumericTextBox(), "txtDatabaseBackupCurrentFileNumber");
            txtDatabaseBackupCurrentFileNumber.ReadOnly = true;
            trDatabaseBackupCurrentFileNumber = NewRow("trDatabaseBackupCurrentFileNumber", NewCell(lblDatabaseBackupCurrentFileNumber),
                NewCell(txtDatabaseBackupCurrentFileNumber));

            gbAutomation = NewFieldSet("gbAutomation", "AutomationFieldSetText", NewTable(
                NewRow(null, NewCell(lblAutomationEnabled), NewCell(chkAutomationEnabled)),
                trSchedule, trLastAutoMaintenance, trDatabaseBackupFileRetention, trDatabaseBackupCurrentFileNumber));
            return gbAutomation;
        }

        private CMSFieldSet BuildRetentionFieldSet() {
            lblAuditLogRetention = NewLabel("lblAuditLogRetention", "AuditLogRetentionText");
            txtAuditLogRetention = UserControl(new CMSNumericTextBox(), "txtAuditLogRetention");
            validRequiredAuditLogRentention = NewRequiredValidator("validRequiredAuditLogRentention", "txtAuditLogRetention");
            validRangeAuditLogRetention = NewIntegerRangeValidator("validRangeAuditLogRetention", "txtAuditLogRetention");

            lblCommsRequestsRetention = NewLabel("lblCommsRequestsRetention", "CommsRequestsRetentionText");
            txtCommsRequestsRetention = UserControl(new CMSNumericTextBox(), "txtCommsRequestsRetention");
            validRequiredCommsRequestRentention = NewRequiredValidator("validRequiredCommsRequestRentention", "txtCommsRequestsRetention");
            validRangeCommsRequestsRetention = NewIntegerRangeValidator("validRangeCommsRequestsRetention", "txtCommsRequestsRetention");

            lblTrackingStatsRetention = NewLabel("lblTrackingStatsRetention", "TrackingStatsRetentionText");
            txtTrackingStatsRetention = UserControl(new CMSNumericTextBox(), "txtTrackingStatsRetention");
            validRequiredTrackingStatsRentention = NewRequiredValidator("validRequiredTrackingStatsRentention", "txtTrackingStatsRetention");
            validRangeTrackingStatsRetention = NewIntegerRangeValidator("validRangeTrackingStatsRetention", "txtTrackingStatsRetention");

            return NewFieldSet(null, "RetentionFieldSetText", NewTable(
                NewRow(null, NewCell(lblAuditLogRetention), NewCell(txtAuditLogRetention, validRequiredAuditLogRentention, validRangeAuditLogRetention)),
                NewRow(null, NewCell(lblCommsRequestsRetention), NewCell(txtCommsRequestsRetention, validRequiredCommsRequestRentention, validRangeCommsRequestsRetention)),
                NewRow(null, NewCell(lblTrackingStatsRetention), NewCell(txtTrackingStatsRetention, validRequiredTrackingStatsRentention, validRangeTrackingStatsRetention))));
        }

        private CMSFieldSet BuildFailuresFieldSet() {
            lblFailedStatus = NewLabel("lblFailedStatus", "FailedStatusText");
            imgLastMaintenanceWarning = Skinned(new Image(), "imgLastMaintenanceWarning");
            imgLastMaintenanceWarning.CssClass = "dataEntryAttentionRequired";
            imgLastMaintenanceWarning.AlternateText = "";
            imgLastMaintenanceWarning.ImageUrl = GlobalText("Navigation", "RequiresAttentionImgUrl");
            imgLastMaintenanceWarning.ToolTip = GlobalText("iManager", "LastMaintenanceWarning");
            txtFailedStatus = UserControl(new CMSTextBox(), "txtFailedStatus");
            txtFailedStatus.ReadOnly = true;
            txtFailedStatus.Width = new Unit(280, UnitType.Pixel);

            lblEmailNotificationEnabled = NewLabel("lblEmailNotificationEnabled", "EmailNotificationEnabledText");
            chkEmailNotificationEnabled = Skinned(new CMSCheckBox(), "chkEmailNotificationEnabled");

            lblRecipientEmailAddress = NewLabel("lblRecipientEmailAddress", "RecipientEmailAddressText");
            txtRecipientEmailAddresses = UserControl(new CMSTextBox(), "txtRecipientEmailAddresses");
            txtRecipientEmailAddresses.Width = new Unit(280, UnitType.Pixel);
            validRecipientEmailAddresses = NewRequiredValidator("validRecipientEmailAddresses", "txtRecipientEmailAddresses");
            validRecipientEmailAddresses.ErrorMessage = GlobalText("Error", "InvalidEmails");
            // Its result is set by the code-behind's ValidateForm (each comma-separated address is checked).
            validCustomRecipientEmailAddresses = Skinned(new CustomValidator(), "validCustomRecipientEmailAddresses");
            validCustomRecipientEmailAddresses.ErrorMessage = GlobalText("Error", "InvalidEmails");
            trRecipientEmailAddress = NewRow("trRecipientEmailAddress", NewCell(lblRecipientEmailAddress),
                NewCell(txtRecipientEmailAddresses, validRecipientEmailAddresses, validCustomRecipientEmailAddresses));

            lblSMTPServer = NewLabel("lblSMTPServer", "SMTPServerText");
            ddlSMTPServer = Skinned(new CMSDropDownList(), "ddlSMTPServer");
            ddlSMTPServer.Width = new Unit(280, UnitType.Pixel);
            ddlSMTPServer.AutoPostBack = true;
            ddlSMTPServer.DataSourceID = "SMTPServer_SqlDS";
            ddlSMTPServer.DataValueField = "ID";
            ddlSMTPServer.DataTextField = "Name";
            ddlSMTPServer.EnableNoSelectionItem = true;
            validRequiredSMTPServer = NewRequiredValidator("validRequiredSMTPServer", "ddlSMTPServer");
            validRequiredSMTPServer.ErrorMessage = GlobalText("Error", "NoSMTPServer");
            validRequiredSMTPServer.InitialValue = GlobalText("iManager", "Default_NoSelectionValue");
            urlSMTPServer = Skinned(new CMSLink(), "urlSMTPServer");
            urlSMTPServer.AssociatedDropDownList = "ddlSMTPServer";
            urlSMTPServer.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.SMTPServer;
            SMTPServer_SqlDS = new CMSSqlDataSource();
            SMTPServer_SqlDS.ID = "SMTPServer_SqlDS";
            SMTPServer_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [SMTPServer] ORDER BY [Name]";
            trSMTPServer = NewRow("trSMTPServer", NewCell(lblSMTPServer),
                NewCell(ddlSMTPServer, validRequiredSMTPServer, urlSMTPServer, SMTPServer_SqlDS));

            return NewFieldSet(null, "FailuresFieldSetText", NewTable(
                NewRow(null, NewCell(lblFailedStatus), NewCell(imgLastMaintenanceWarning, txtFailedStatus)),
                NewRow(null, NewCell(lblEmailNotificationEnabled), NewCell(chkEmailNotificationEnabled)),
                trRecipientEmailAddress, trSMTPServer));
        }
    }
}
