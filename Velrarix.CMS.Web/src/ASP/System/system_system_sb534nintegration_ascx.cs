// Compiled form of ~/System/System/SB534NIntegration.ascx, written from its markup in part 023
// (src/Velrarix/CMS/Web/SystemConfiguration/SB534NIntegration.ascx): a splitter with one pane holding the
// system navigation bar, the toolbar (apply, integrate, break integration, sync, send test e-mail) and the
// form panel with its one tab: the integrated state and the sync-failure notification settings.
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    public class system_system_sb534nintegration_ascx : global::Velrarix.CMS.Web.SystemConfiguration.SB534NIntegration {

        public system_system_sb534nintegration_ascx() {
            this.AppRelativeVirtualPath = "~/System/System/SB534NIntegration.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            AddChildren(this, BuildSplitter());
        }

        private static void AddChildren(Control parent, params Control[] children) {
            foreach (Control child in children) {
                ((IParserAccessor)parent).AddParsedSubObject(child);
            }
        }

        private static LiteralControl Text(string text) {
            return new LiteralControl(text);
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

        private Label NewLabel(string id, string textKey) {
            Label label = Skinned(new Label(), id);
            label.Text = LocalText(textKey);
            return label;
        }

        private CMSTextBox NewTextBox(string id) {
            CMSTextBox textBox = new CMSTextBox();
            textBox.InitializeAsUserControl(Page);
            textBox.ID = id;
            return textBox;
        }

        private static HtmlTableCell NewCell(params Control[] children) {
            HtmlTableCell cell = new HtmlTableCell();
            AddChildren(cell, children);
            return cell;
        }

        private static HtmlTableRow NewRow(string id, params HtmlTableCell[] cells) {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            foreach (HtmlTableCell cell in cells) {
                row.Cells.Add(cell);
            }
            return row;
        }

        private Telerik.Web.UI.RadSplitter BuildSplitter() {
            SB534NIntegrationSplitter = Skinned(new Telerik.Web.UI.RadSplitter(), "SB534NIntegrationSplitter");
            SB534NIntegrationFormPane = Skinned(new Telerik.Web.UI.RadPane(), "SB534NIntegrationFormPane");
            AddChildren(SB534NIntegrationSplitter, SB534NIntegrationFormPane);

            system_system_systemnavigationbar_ascx navBar = new system_system_systemnavigationbar_ascx();
            SystemNavBar = navBar;
            navBar.InitializeAsUserControl(Page);
            navBar.ID = "SystemNavBar";
            navBar.ActiveButton = global::Velrarix.CMS.Web.SystemConfiguration.SystemNavigationBar.ButtonType.SB534NIntegration;
            AddChildren(SB534NIntegrationFormPane, navBar, BuildToolbar(), BuildFormPanel());
            return SB534NIntegrationSplitter;
        }

        private ToolbarButton NewButton(string id, string textKey, EventHandler click) {
            ToolbarButton button = Skinned(new ToolbarButton(), id);
            button.Text = GlobalText("ToolBar", textKey);
            button.Click += click;
            return button;
        }

        private ToolbarControl BuildToolbar() {
            SB534NIntegrationToolbar = Skinned(new ToolbarControl(), "SB534NIntegrationToolbar");
            ApplyButton = NewButton("ApplyButton", "ApplyButtonText", ApplyButton_Click);
            ToolbarSeparator1 = Skinned(new ToolbarSeparator(), "ToolbarSeparator1");
            IntegrateButton = NewButton("IntegrateButton", "IntegrateSB534NButtonText", IntegrateButton_Click);
            IntegrateButton.CausesValidation = false;
            IntegrateButton.DisableOnSB534NIntregrated = true;
            BreakIntegrationButton = NewButton("BreakIntegrationButton", "BreakSB534NIntegrationButtonText", BreakIntegrationButton_Click);
            BreakIntegrationButton.CausesValidation = false;
            BreakIntegrationButton.DisableOnNotSB534NIntregrated = true;
            ToolbarSeparator2 = Skinned(new ToolbarSeparator(), "ToolbarSeparator2");
            SyncButton = NewButton("SyncButton", "SyncButtonText", SyncButton_Click);
            SyncButton.CausesValidation = false;
            SyncButton.DisableOnNotSB534NIntregrated = true;
            ToolbarSeparator3 = Skinned(new ToolbarSeparator(), "ToolbarSeparator3");
            SendTestEmailButton = NewButton("SendTestEmailButton", "SendTestEmailButtonText", SendTestEmailButton_Click);
            SendTestEmailButton.CausesValidation = false;
            SendTestEmailButton.DisableOnNotSB534NIntregrated = true;
            SB534NIntegrationToolbar.ToolbarComponents = new List<Control> {
                ApplyButton, ToolbarSeparator1, IntegrateButton, BreakIntegrationButton, ToolbarSeparator2,
                SyncButton, ToolbarSeparator3, SendTestEmailButton };
            return SB534NIntegrationToolbar;
        }

        private Panel BuildFormPanel() {
            SB534NIntegrationFormPanel = Skinned(new Panel(), "SB534NIntegrationFormPanel");

            SB534NIntegrationTabStrip = Skinned(new CMSTabStrip(), "SB534NIntegrationTabStrip");
            SB534NIntegrationTabStrip.MultiPageID = "SB534NIntegrationMultiPage";
            Telerik.Web.UI.RadTab generalTab = new Telerik.Web.UI.RadTab();
            generalTab.ApplyStyleSheetSkin(Page);
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            SB534NIntegrationTabStrip.Tabs.Add(generalTab);

            SB534NIntegrationMultiPage = Skinned(new CMSMultiPage(), "SB534NIntegrationMultiPage");
            GeneralPage = Skinned(new CMSPageView(), "GeneralPage");
            AddChildren(GeneralPage, BuildIntegrationFieldSet(), BuildSyncFailuresFieldSet());
            AddChildren(SB534NIntegrationMultiPage, GeneralPage);

            AddChildren(SB534NIntegrationFormPanel, SB534NIntegrationTabStrip, SB534NIntegrationMultiPage);
            return SB534NIntegrationFormPanel;
        }

        private CMSFieldSet BuildIntegrationFieldSet() {
            CMSFieldSet fieldSet = new CMSFieldSet();
            fieldSet.Text = LocalText("SB534NIntegrationFieldSetText");
            lblSB534NIntegrated = NewLabel("lblSB534NIntegrated", "SB534NIntegratedText");
            chkSB534NIntegrated = Skinned(new CMSCheckBox(), "chkSB534NIntegrated");
            chkSB534NIntegrated.Enabled = false;
            AddChildren(fieldSet,
                Text("\r\n<table>\r\n<tr>\r\n<td>"), lblSB534NIntegrated,
                Text("</td>\r\n<td>"), chkSB534NIntegrated,
                Text("</td>\r\n</tr>\r\n</table>\r\n"));
            return fieldSet;
        }

        private CMSFieldSet BuildSyncFailuresFieldSet() {
            gbSyncFailures = new CMSFieldSet();
            gbSyncFailures.ID = "gbSyncFailures";
            gbSyncFailures.Text = LocalText("SyncFailuresFieldSetText");

            lblFailureMessage = NewLabel("lblFailureMessage", "FailureMessageText");
            imgSB534NSyncFailureWarning = Skinned(new Image(), "imgSB534NSyncFailureWarning");
            imgSB534NSyncFailureWarning.CssClass = "navAttentionRequiredImage";
            imgSB534NSyncFailureWarning.AlternateText = "";
            imgSB534NSyncFailureWarning.ImageUrl = GlobalText("Navigation", "RequiresAttentionImgUrl");
            imgSB534NSyncFailureWarning.ToolTip = GlobalText("iManager", "SB534NSyncFailureWarning");
            txtFailureMessage = NewTextBox("txtFailureMessage");
            txtFailureMessage.ReadOnly = true;
            txtFailureMessage.Width = new Unit(300, UnitType.Pixel);
            txtFailureMessage.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            txtFailureMessage.Rows = 3;
            HtmlTableCell failureLabelCell = NewCell(lblFailureMessage);
            failureLabelCell.Style["vertical-align"] = "top";
            HtmlTableRow failureRow = NewRow(null, failureLabelCell, NewCell(imgSB534NSyncFailureWarning, txtFailureMessage));

            lblEmailNotificationEnabled = NewLabel("lblEmailNotificationEnabled", "EmailNotificationEnabledText");
            chkEmailNotificationEnabled = Skinned(new CMSCheckBox(), "chkEmailNotificationEnabled");
            HtmlTableRow notificationRow = NewRow(null, NewCell(lblEmailNotificationEnabled), NewCell(chkEmailNotificationEnabled));

            lblRecipientEmailAddress = NewLabel("lblRecipientEmailAddress", "RecipientEmailAddressText");
            txtRecipientEmailAddress = NewTextBox("txtRecipientEmailAddress");
            txtRecipientEmailAddress.Width = new Unit(300, UnitType.Pixel);
            validRecipientEmailAddress = Skinned(new RequiredFieldValidator(), "validRecipientEmailAddress");
            validRecipientEmailAddress.ControlToValidate = "txtRecipientEmailAddress";
            validRecipientEmailAddress.ErrorMessage = GlobalText("Error", "InvalidEmail");
            validRegexRecipientEmailAddress = Skinned(new RegularExpressionValidator(), "validRegexRecipientEmailAddress");
            validRegexRecipientEmailAddress.ControlToValidate = "txtRecipientEmailAddress";
            validRegexRecipientEmailAddress.ErrorMessage = GlobalText("Error", "InvalidEmail");
            trRecipientEmailAddress = NewRow("trRecipientEmailAddress", NewCell(lblRecipientEmailAddress),
                NewCell(txtRecipientEmailAddress, validRecipientEmailAddress, validRegexRecipientEmailAddress));

            lblSMTPServer = NewLabel("lblSMTPServer", "SMTPServerText");
            ddlSMTPServer = Skinned(new CMSDropDownList(), "ddlSMTPServer");
            ddlSMTPServer.Width = new Unit(300, UnitType.Pixel);
            ddlSMTPServer.AutoPostBack = true;
            ddlSMTPServer.DataSourceID = "SMTPServer_SqlDS";
            ddlSMTPServer.DataValueField = "ID";
            ddlSMTPServer.DataTextField = "Name";
            ddlSMTPServer.EnableNoSelectionItem = true;
            validRequiredSMTPServer = Skinned(new RequiredFieldValidator(), "validRequiredSMTPServer");
            validRequiredSMTPServer.ControlToValidate = "ddlSMTPServer";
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

            HtmlTable table = new HtmlTable();
            table.Rows.Add(failureRow);
            table.Rows.Add(notificationRow);
            table.Rows.Add(trRecipientEmailAddress);
            table.Rows.Add(trSMTPServer);
            AddChildren(gbSyncFailures, table);
            return gbSyncFailures;
        }
    }
}
