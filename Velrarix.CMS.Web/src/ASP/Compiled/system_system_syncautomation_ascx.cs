/*
 * Builds in code the control tree of a sync automation settings user control: a Telerik splitter
 * whose one pane holds a navigation bar, a toolbar with Apply and Send Test Email buttons, and a
 * tabbed form of four field sets. FrameworkInitialize starts the build, and each Build method
 * creates its controls, stores most of them in base-class fields of the same names and returns its
 * root to its caller, so the tree grows top-down in render order. Factory helpers create, skin and
 * name each control, and literal controls carry the table markup between them. Links such as
 * MultiPageID, PageViewID, ControlToValidate and DataSourceID are plain ID strings.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    
    
    /// <summary>
    /// system_system_syncautomation_ascx control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope]
    public class system_system_syncautomation_ascx : global::Velrarix.CMS.Web.SystemConfiguration.SyncAutomation {
        
        /// <summary>
        /// The constructor runs before FrameworkInitialize, so the virtual path is already in place
        /// when LocalText calls GetLocalResourceObject, which ASP.NET resolves against this path.
        /// </summary>
        public system_system_syncautomation_ascx() {
            base.AppRelativeVirtualPath = "~/System/System/SyncAutomation.ascx";
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // This is a direct cast: a profile of any other type throws InvalidCastException,
                // while a null profile comes back as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // This is a direct cast, so an application instance that is not global_asax throws
                // InvalidCastException instead of returning null.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Base initialization runs first, and then the whole tree is attached. The order of the
        /// arguments to AddChildren is the order in which the controls are added and rendered: the
        /// splitter, then a trailing line break.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            AddChildren(this,
                BuildSyncAutomationSplitter(),
                NewLiteral(" \r\n"));
        }
        
        /// <summary>
        /// The splitter is stored in its base-class field before its children are built, so the
        /// field is set even while the pane below is still being assembled.
        /// </summary>
        private global::Telerik.Web.UI.RadSplitter BuildSyncAutomationSplitter() {
            global::Telerik.Web.UI.RadSplitter splitter = CreateSkinned<global::Telerik.Web.UI.RadSplitter>("SyncAutomationSplitter");
            SyncAutomationSplitter = splitter;
            AddChildren(splitter,
                NewLiteral("\r\n    "),
                BuildSyncAutomationFormPane(),
                NewLiteral("\r\n"));
            return splitter;
        }
        
        /// <summary>
        /// The pane's children are added in this order, which is also their render order: the
        /// navigation bar, the toolbar, and then the form panel.
        /// </summary>
        private global::Telerik.Web.UI.RadPane BuildSyncAutomationFormPane() {
            global::Telerik.Web.UI.RadPane pane = CreateSkinned<global::Telerik.Web.UI.RadPane>("SyncAutomationFormPane");
            SyncAutomationFormPane = pane;
            AddChildren(pane,
                NewLiteral("\r\n        "),
                BuildSystemNavBar(),
                NewLiteral("\r\n        "),
                BuildSyncAutomationToolbar(),
                NewLiteral("\r\n        "),
                BuildSyncAutomationFormPanel(),
                NewLiteral("\r\n    "));
            return pane;
        }
        
        /// <summary>
        /// The navigation bar is built as a user control rather than skinned, so
        /// InitializeAsUserControl attaches it to the page before its ID is set.
        /// </summary>
        private system_system_systemnavigationbar_ascx BuildSystemNavBar() {
            system_system_systemnavigationbar_ascx navBar = CreateUserControl<system_system_systemnavigationbar_ascx>("SystemNavBar");
            SystemNavBar = navBar;
            // This marks the SyncAutomation button as the active one on the shared navigation bar,
            // tying the bar to this screen.
            navBar.ActiveButton = global::Velrarix.CMS.Web.SystemConfiguration.SystemNavigationBar.ButtonType.SyncAutomation;
            return navBar;
        }
        
        /// <summary>
        /// The toolbar's buttons are not added through AddChildren. They are handed over as the
        /// ToolbarComponents list, so the toolbar itself decides how to place them.
        /// </summary>
        private ToolbarControl BuildSyncAutomationToolbar() {
            ToolbarControl toolbar = CreateSkinned<ToolbarControl>("SyncAutomationToolbar");
            SyncAutomationToolbar = toolbar;
            
            ToolbarButton applyButton = CreateSkinned<ToolbarButton>("ApplyButton");
            ApplyButton = applyButton;
            applyButton.Text = GlobalText("ToolBar", "ApplyButtonText");
            // Apply keeps its default CausesValidation, so its click is wired to ApplyButton_Click
            // with the form's validators left to take part.
            applyButton.Click += ApplyButton_Click;
            
            ToolbarSeparator separator = CreateSkinned<ToolbarSeparator>("ToolbarSeparator1");
            ToolbarSeparator1 = separator;
            
            ToolbarButton sendTestEmailButton = CreateSkinned<ToolbarButton>("SendTestEmailButton");
            SendTestEmailButton = sendTestEmailButton;
            // Only this button is set not to cause validation, so an empty interval or e-mail
            // field is not meant to block sending a test message.
            sendTestEmailButton.CausesValidation = false;
            sendTestEmailButton.Text = GlobalText("ToolBar", "SendTestEmailButtonText");
            sendTestEmailButton.Click += SendTestEmailButton_Click;
            
            // The list order fixes the display order: Apply, then the separator, then Send Test
            // Email.
            toolbar.ToolbarComponents = new List<Control> { applyButton, separator, sendTestEmailButton };
            return toolbar;
        }
        
        /// <summary>
        /// The panel wraps the tab strip and the multipage in that order, so the tabs render above
        /// the page views that they switch between.
        /// </summary>
        private Panel BuildSyncAutomationFormPanel() {
            Panel panel = CreateSkinned<Panel>("SyncAutomationFormPanel");
            SyncAutomationFormPanel = panel;
            AddChildren(panel,
                NewLiteral("\r\n            "),
                BuildSyncAutomationTabStrip(),
                NewLiteral("\r\n            "),
                BuildSyncAutomationMultiPage(),
                NewLiteral("\r\n        "));
            return panel;
        }
        
        private CMSTabStrip BuildSyncAutomationTabStrip() {
            CMSTabStrip tabStrip = CreateSkinned<CMSTabStrip>("SyncAutomationTabStrip");
            SyncAutomationTabStrip = tabStrip;
            // This string must equal the ID given in BuildSyncAutomationMultiPage. Renaming either
            // one breaks the link between the tabs and the pages.
            tabStrip.MultiPageID = "SyncAutomationMultiPage";
            
            // The tab is created without CreateSkinned, so the skin is applied by hand and no ID
            // is set. Only its PageViewID ties it to a view.
            global::Telerik.Web.UI.RadTab generalTab = CreateControl<global::Telerik.Web.UI.RadTab>();
            generalTab.ApplyStyleSheetSkin(this.Page);
            // This matches the ID of the CMSPageView made in BuildGeneralPage, which is the only
            // view this strip switches to.
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            tabStrip.Tabs.Add(generalTab);
            return tabStrip;
        }
        
        private CMSMultiPage BuildSyncAutomationMultiPage() {
            CMSMultiPage multiPage = CreateSkinned<CMSMultiPage>("SyncAutomationMultiPage");
            SyncAutomationMultiPage = multiPage;
            AddChildren(multiPage,
                NewLiteral("\r\n                "),
                BuildGeneralPage(),
                NewLiteral("\r\n            "));
            return multiPage;
        }
        
        /// <summary>
        /// The four field sets are added in a fixed order: ICS, CloudBase, SB534N, and then LDAP.
        /// Each one is a separate table on the single General page.
        /// </summary>
        private CMSPageView BuildGeneralPage() {
            CMSPageView generalPage = CreateSkinned<CMSPageView>("GeneralPage");
            GeneralPage = generalPage;
            AddChildren(generalPage,
                NewLiteral("\r\n                    "),
                BuildICSSyncFieldSet(),
                NewLiteral("\r\n                    "),
                BuildCloudBaseSyncFieldSet(),
                NewLiteral("\r\n                    "),
                BuildSB534NAutoSyncFieldSet(),
                NewLiteral("\r\n                    "),
                BuildLDAPAutoSyncFieldSet(),
                NewLiteral("\r\n                "));
            return generalPage;
        }
        
        /// <summary>
        /// Each child is stored in a base-class field first and only then placed in the tree, so
        /// code working on the fields reaches the same instances that render.
        /// </summary>
        private CMSFieldSet BuildICSSyncFieldSet() {
            lblICSAutomationEnabled = NewLabel("lblICSAutomationEnabled", "ICSAutomationEnabledText");
            chkICSAutomationEnabled = NewCheckBox("chkICSAutomationEnabled");
            lblICSAutomationInterval = NewLabel("lblICSAutomationInterval", "ICSAutomationIntervalText");
            txtICSAutomationInterval = CreateUserControl<CMSNumericTextBox>("txtICSAutomationInterval");
            // Both validators name the text box by its ID string. One fails when the box is empty,
            // and the other checks the value as an integer.
            validICSAutomationInterval = NewRequiredValidator("validICSAutomationInterval", "txtICSAutomationInterval");
            validRangeICSAutomationInterval = NewIntegerRangeValidator("validRangeICSAutomationInterval", "txtICSAutomationInterval");
            // The interval row is a server HtmlTableRow held in its own field, set between raw
            // literal markup, so the row can be reached as one control while the surrounding table
            // tags stay plain text.
            trICSAutomationInterval = NewRow("trICSAutomationInterval",
                NewCell(lblICSAutomationInterval),
                NewCell(
                    NewLiteral("\r\n                                    "),
                    txtICSAutomationInterval,
                    NewLiteral("\r\n                                    "),
                    validICSAutomationInterval,
                    NewLiteral("\r\n                                    "),
                    validRangeICSAutomationInterval,
                    NewLiteral("\r\n                                ")));
            
            // A null ID leaves this field set with no ID, and it is not stored in a field. The
            // literal fragments open the table and the first row, and the interval row sits
            // between them and the closing tag.
            return NewFieldSet(null, "ICSSyncFieldSetText",
                NewLiteral("\r\n                        <table>\r\n                             <tr>\r\n                                <td>"),
                lblICSAutomationEnabled,
                NewLiteral("</td>\r\n                                <td>"),
                chkICSAutomationEnabled,
                NewLiteral("</td>\r\n                            </tr>\r\n                            "),
                trICSAutomationInterval,
                NewLiteral("\r\n                        </table>\r\n                    "));
        }
        
        /// <summary>
        /// This follows the same layout as the ICS set: an enabled check box row and an interval
        /// row with required and integer-range validators, under its own resource keys and field
        /// names.
        /// </summary>
        private CMSFieldSet BuildCloudBaseSyncFieldSet() {
            lblCloudBaseAutomationEnabled = NewLabel("lblCloudBaseAutomationEnabled", "CloudBaseAutomationEnabledText");
            chkCloudBaseAutomationEnabled = NewCheckBox("chkCloudBaseAutomationEnabled");
            lblCloudBaseAutomationInterval = NewLabel("lblCloudBaseAutomationInterval", "CloudBaseAutomationIntervalText");
            txtCloudBaseAutomationInterval = CreateUserControl<CMSNumericTextBox>("txtCloudBaseAutomationInterval");
            validCloudBaseAutomationInterval = NewRequiredValidator("validCloudBaseAutomationInterval", "txtCloudBaseAutomationInterval");
            validRangeCloudBaseAutomationInterval = NewIntegerRangeValidator("validRangeCloudBaseAutomationInterval", "txtCloudBaseAutomationInterval");
            trCloudBaseAutomationInterval = NewRow("trCloudBaseAutomationInterval",
                NewCell(lblCloudBaseAutomationInterval),
                NewCell(
                    NewLiteral("\r\n                                    "),
                    txtCloudBaseAutomationInterval,
                    NewLiteral("\r\n                                    "),
                    validCloudBaseAutomationInterval,
                    NewLiteral("\r\n                                    "),
                    validRangeCloudBaseAutomationInterval,
                    NewLiteral("\r\n                                ")));
            
            return NewFieldSet(null, "CloudBaseSyncFieldSetText",
                NewLiteral("\r\n                        <table>\r\n                             <tr>\r\n                                <td>"),
                lblCloudBaseAutomationEnabled,
                NewLiteral("</td>\r\n                                <td>"),
                chkCloudBaseAutomationEnabled,
                NewLiteral("</td>\r\n                            </tr>\r\n                            "),
                trCloudBaseAutomationInterval,
                NewLiteral("\r\n                        </table>\r\n                    "));
        }
        
        /// <summary>
        /// The enabled label is stored in lblAutoSyncEnabled while its text comes from the
        /// SB534NAutoSyncEnabledText key. The rest of the set uses SB534N-prefixed names.
        /// </summary>
        private CMSFieldSet BuildSB534NAutoSyncFieldSet() {
            lblAutoSyncEnabled = NewLabel("lblAutoSyncEnabled", "SB534NAutoSyncEnabledText");
            chkSB534NAutoSyncEnabled = NewCheckBox("chkSB534NAutoSyncEnabled");
            lblSB534NAutoSyncInterval = NewLabel("lblSB534NAutoSyncInterval", "SB534NAutoSyncIntervalText");
            txtSB534NAutoSyncInterval = CreateUserControl<CMSNumericTextBox>("txtSB534NAutoSyncInterval");
            validSB534NAutoSyncInterval = NewRequiredValidator("validSB534NAutoSyncInterval", "txtSB534NAutoSyncInterval");
            validRangeSB534NAutoSyncInterval = NewIntegerRangeValidator("validRangeSB534NAutoSyncInterval", "txtSB534NAutoSyncInterval");
            trSB534NAutoSyncInterval = NewRow("trSB534NAutoSyncInterval",
                NewCell(lblSB534NAutoSyncInterval),
                NewCell(
                    NewLiteral("\r\n\t                                "),
                    txtSB534NAutoSyncInterval,
                    NewLiteral("\r\n\t                                "),
                    validSB534NAutoSyncInterval,
                    NewLiteral("\r\n\t                                "),
                    validRangeSB534NAutoSyncInterval,
                    NewLiteral("\r\n\t                            ")));
            // These two check boxes and the duration row sit in literal table markup, not in
            // HtmlTableRow controls, so, unlike the interval row, they cannot be reached as whole
            // rows.
            lblSB534NDeviceSyncEnabled = NewLabel("lblSB534NDeviceSyncEnabled", "SB534NDeviceSyncEnabledText");
            chkSB534NDeviceSyncEnabled = NewCheckBox("chkSB534NDeviceSyncEnabled");
            lblSB534NICSSyncEnabled = NewLabel("lblSB534NICSSyncEnabled", "SB534NICSSyncEnabledText");
            chkSB534NICSSyncEnabled = NewCheckBox("chkSB534NICSSyncEnabled");
            lblSB534NLastSyncDuration = NewLabel("lblSB534NLastSyncDuration", "LastSB534NSyncDurationText");
            imgSB534NLastSyncDurationWarning = NewWarningImage("imgSB534NLastSyncDurationWarning", "LastSB534NSyncDurationWarning");
            // The duration box is read-only, so it shows a value but is not meant for editing. The
            // warning image next to it uses the LastSB534NSyncDurationWarning tooltip.
            txtSB534NLastSyncDuration = CreateUserControl<CMSTextBox>("txtSB534NLastSyncDuration");
            txtSB534NLastSyncDuration.ReadOnly = true;
            
            // Unlike the first two sets, this field set gets an ID and is kept in
            // fsSB534NAutoSync, so the whole set can be reached after it is built.
            fsSB534NAutoSync = NewFieldSet("fsSB534NAutoSync", "SB534NAutoSyncFieldSetText",
                NewLiteral("\r\n                        <table>\r\n                            <tr>\r\n\t                            <td>"),
                lblAutoSyncEnabled,
                NewLiteral("</td>\r\n\t                            <td>"),
                chkSB534NAutoSyncEnabled,
                NewLiteral("</td>\r\n                            </tr>\r\n                            "),
                trSB534NAutoSyncInterval,
                NewLiteral("\r\n                            <tr>\r\n\t                            <td>"),
                lblSB534NDeviceSyncEnabled,
                NewLiteral("</td>\r\n\t                            <td>"),
                chkSB534NDeviceSyncEnabled,
                NewLiteral("</td>\r\n                            </tr>\r\n                            <tr>\r\n\t                            <td>"),
                lblSB534NICSSyncEnabled,
                NewLiteral("</td>\r\n\t                            <td>"),
                chkSB534NICSSyncEnabled,
                NewLiteral("</td>\r\n                            </tr>\r\n                            <tr>\r\n\t                            <td>"),
                lblSB534NLastSyncDuration,
                NewLiteral("</td>\r\n\t                            <td>\r\n\t                                "),
                imgSB534NLastSyncDurationWarning,
                NewLiteral("\r\n\t                                "),
                txtSB534NLastSyncDuration,
                NewLiteral("\r\n\t                            </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return fsSB534NAutoSync;
        }
        
        private CMSFieldSet BuildLDAPAutoSyncFieldSet() {
            lblLDAPAutoSyncEnabled = NewLabel("lblLDAPAutoSyncEnabled", "LDAPAutomationEnabledText");
            chkLDAPAutoSyncEnabled = NewCheckBox("chkLDAPAutoSyncEnabled");
            // Clicking the box also calls the client-side function LDAPSyncAutomationClicked in
            // the browser, in addition to any server handling.
            chkLDAPAutoSyncEnabled.OnClientClick = "LDAPSyncAutomationClicked()";
            
            lblSchedule = NewLabel("lblSchedule", "LDAPScheduleText");
            dtpSchedule = CreateUserControl<CMSDateTimePicker>("dtpSchedule");
            // The date popup is hidden and both formats are HH:mm, so the picker works as a
            // 24-hour time-of-day field. For example, a quarter past two in the afternoon shows
            // and is entered as 14:15.
            dtpSchedule.DatePopupButtonVisible = false;
            dtpSchedule.InputDateFormat = "HH:mm";
            dtpSchedule.InputDisplayDateFormat = "HH:mm";
            dtpSchedule.TimePopupButtonTooltip = LocalText("LDAPScheduleTimePopupTooltipText");
            // Only a required validator guards the schedule. Its message comes from the Error
            // class key InvalidScheduledTime rather than from a local resource.
            validRequiredScheduledTime = NewRequiredValidator("validRequiredScheduledTime", "dtpSchedule");
            validRequiredScheduledTime.ErrorMessage = GlobalText("Error", "InvalidScheduledTime");
            trLDAPAutoSyncSchedule = NewRow("trLDAPAutoSyncSchedule",
                NewCell(lblSchedule),
                NewCell(
                    NewLiteral("\r\n                                    "),
                    dtpSchedule,
                    NewLiteral("\r\n                                    "),
                    validRequiredScheduledTime,
                    NewLiteral("\r\n                                ")));
            
            lblLastLDAPSync = NewLabel("lblLastLDAPSync", "LastLDAPSyncText");
            txtLastLDAPSync = CreateUserControl<CMSTextBox>("txtLastLDAPSync");
            // The last sync time is read-only display. Its row has its own ID, so it can be
            // reached apart from the schedule row.
            txtLastLDAPSync.ReadOnly = true;
            trLastLDAPSync = NewRow("trLastLDAPSync",
                NewCell(lblLastLDAPSync),
                NewCell(txtLastLDAPSync));
            
            // The failure details are a whole nested field set inside one cell of the outer table.
            HtmlTableCell failureCell = NewCell(
                NewLiteral("\r\n                                    "),
                BuildLDAPSyncFailuresFieldSet(),
                NewLiteral("\r\n                                "));
            // A ColSpan of 2 lets the nested field set span both the label column and the value
            // column of the two-column table.
            failureCell.ColSpan = 2;
            trLDAPSyncFailure = NewRow("trLDAPSyncFailure", failureCell);
            
            // This field set gets an ID and is kept in fsLDAPAutoSync. Its rows are the enabled
            // check box, the schedule, the last sync time, and the failure details.
            fsLDAPAutoSync = NewFieldSet("fsLDAPAutoSync", "LDAPSyncFieldSetText",
                NewLiteral("\r\n                        <table>\r\n                            <tr>\r\n                                <td>"),
                lblLDAPAutoSyncEnabled,
                NewLiteral("</td>\r\n                                <td>"),
                chkLDAPAutoSyncEnabled,
                NewLiteral("</td>\r\n                            </tr>\r\n                            "),
                trLDAPAutoSyncSchedule,
                NewLiteral("\r\n                            "),
                trLastLDAPSync,
                NewLiteral("\r\n                            "),
                trLDAPSyncFailure,
                NewLiteral("\r\n                        </table>\r\n                    "));
            return fsLDAPAutoSync;
        }
        
        /// <summary>
        /// This builds the nested LDAP failure block: the failed status with a warning image, an
        /// e-mail notification check box, a recipient row, and an SMTP server row.
        /// </summary>
        private CMSFieldSet BuildLDAPSyncFailuresFieldSet() {
            lblFailedStatus = NewLabel("lblFailedStatus", "LDAPSyncFailedStatusText");
            imgLastLDAPAutoSyncWarning = NewWarningImage("imgLastLDAPAutoSyncWarning", "LastLDAPSyncWarning");
            txtAutoLDAPSyncFailedStatus = CreateUserControl<CMSTextBox>("txtAutoLDAPSyncFailedStatus");
            txtAutoLDAPSyncFailedStatus.ReadOnly = true;
            // The status box, the recipient box and the SMTP list all share a width of 280 pixels,
            // so the nested columns line up.
            txtAutoLDAPSyncFailedStatus.Width = new Unit(280d, UnitType.Pixel);
            lblLDAPSyncEmailNotificationEnabled = NewLabel("lblLDAPSyncEmailNotificationEnabled", "EmailNotificationEnabledText");
            chkLDAPSyncEmailNotificationEnabled = NewCheckBox("chkLDAPSyncEmailNotificationEnabled");
            
            lblLDAPSyncRecipientEmailAddress = NewLabel("lblLDAPSyncRecipientEmailAddress", "RecipientEmailAddressText");
            txtLDAPSyncRecipientEmailAddress = CreateUserControl<CMSTextBox>("txtLDAPSyncRecipientEmailAddress");
            txtLDAPSyncRecipientEmailAddress.Width = new Unit(280d, UnitType.Pixel);
            // The required validator and the regular expression validator both show the Error
            // class InvalidEmail message, whichever of the two fails.
            validAutoLDAPSyncRecipientEmailAddress = NewRequiredValidator("validAutoLDAPSyncRecipientEmailAddress", "txtLDAPSyncRecipientEmailAddress");
            validAutoLDAPSyncRecipientEmailAddress.ErrorMessage = GlobalText("Error", "InvalidEmail");
            // The regex validator is created directly with CreateSkinned and not through a helper.
            // Only its target and its message are set here.
            validRegexAutoLDAPSyncRecipientEmailAddress = CreateSkinned<RegularExpressionValidator>("validRegexAutoLDAPSyncRecipientEmailAddress");
            validRegexAutoLDAPSyncRecipientEmailAddress.ControlToValidate = "txtLDAPSyncRecipientEmailAddress";
            validRegexAutoLDAPSyncRecipientEmailAddress.ErrorMessage = GlobalText("Error", "InvalidEmail");
            trLDAPSyncRecipientEmailAddress = NewRow("trLDAPSyncRecipientEmailAddress",
                NewCell(lblLDAPSyncRecipientEmailAddress),
                NewCell(
                    NewLiteral("\r\n                                                    "),
                    txtLDAPSyncRecipientEmailAddress,
                    NewLiteral("\r\n                                                    "),
                    validAutoLDAPSyncRecipientEmailAddress,
                    NewLiteral("\r\n                                                    "),
                    validRegexAutoLDAPSyncRecipientEmailAddress,
                    NewLiteral("\r\n                                                ")));
            
            lblLDAPSyncSMTPServer = NewLabel("lblLDAPSyncSMTPServer", "SMTPServerText");
            ddlLDAPSyncSMTPServer = CreateSkinned<CMSDropDownList>("ddlLDAPSyncSMTPServer");
            ddlLDAPSyncSMTPServer.Width = new Unit(280d, UnitType.Pixel);
            // AutoPostBack makes a change of server selection post back to the server at once,
            // instead of waiting for a button.
            ddlLDAPSyncSMTPServer.AutoPostBack = true;
            // The data source is found by this ID string. It names the CMSSqlDataSource created
            // further down in this method and placed in the same cell.
            ddlLDAPSyncSMTPServer.DataSourceID = "LDAPSyncSMTPServer_SqlDS";
            // These field names must match the columns of the SELECT below: ID becomes each item's
            // value, and Name becomes its shown text.
            ddlLDAPSyncSMTPServer.DataValueField = "ID";
            ddlLDAPSyncSMTPServer.DataTextField = "Name";
            ddlLDAPSyncSMTPServer.EnableNoSelectionItem = true;
            validRequiredAutoLDAPSyncSMTPServer = NewRequiredValidator("validRequiredAutoLDAPSyncSMTPServer", "ddlLDAPSyncSMTPServer");
            validRequiredAutoLDAPSyncSMTPServer.ErrorMessage = GlobalText("Error", "NoSMTPServer");
            // A RequiredFieldValidator fails when the value equals InitialValue. Setting it to the
            // no-selection value text means that leaving the list on its no-selection entry counts
            // as empty.
            validRequiredAutoLDAPSyncSMTPServer.InitialValue = GlobalText("iManager", "Default_NoSelectionValue");
            // The link is tied to the drop-down by its ID string, and its target record type is
            // SMTPServer.
            urlLDAPSyncSMTPServer = CreateSkinned<CMSLink>("urlLDAPSyncSMTPServer");
            urlLDAPSyncSMTPServer.AssociatedDropDownList = "ddlLDAPSyncSMTPServer";
            urlLDAPSyncSMTPServer.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.SMTPServer;
            // The data source is created through CreateControl with no skin, since it does not
            // render. Its ID is set by hand to match the DataSourceID above.
            LDAPSyncSMTPServer_SqlDS = CreateControl<CMSSqlDataSource>();
            LDAPSyncSMTPServer_SqlDS.ID = "LDAPSyncSMTPServer_SqlDS";
            // The query returns every SMTP server's ID and Name, sorted by Name, so the list shows
            // them alphabetically.
            LDAPSyncSMTPServer_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [SMTPServer] ORDER BY [Name]";
            trLDAPSyncSMTPServer = NewRow("trLDAPSyncSMTPServer",
                NewCell(lblLDAPSyncSMTPServer),
                NewCell(
                    NewLiteral("\r\n                                                    "),
                    ddlLDAPSyncSMTPServer,
                    NewLiteral("\r\n                                                    "),
                    validRequiredAutoLDAPSyncSMTPServer,
                    NewLiteral("\r\n                                                    "),
                    urlLDAPSyncSMTPServer,
                    NewLiteral("\r\n                                                    "),
                    LDAPSyncSMTPServer_SqlDS,
                    NewLiteral("\r\n                                                ")));
            
            // This field set has no ID and is not stored in a field. It is reached only through
            // the failure cell that holds it.
            return NewFieldSet(null, "LDAPSyncFailuresFieldSetText",
                NewLiteral("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>"),
                lblFailedStatus,
                NewLiteral("</td>\r\n                                                <td>                                    \r\n                                                    "),
                imgLastLDAPAutoSyncWarning,
                NewLiteral("\r\n                                                    "),
                txtAutoLDAPSyncFailedStatus,
                NewLiteral("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>"),
                lblLDAPSyncEmailNotificationEnabled,
                NewLiteral("</td>\r\n                                                <td>"),
                chkLDAPSyncEmailNotificationEnabled,
                NewLiteral("</td>\r\n                                            </tr>\r\n                                            "),
                trLDAPSyncRecipientEmailAddress,
                NewLiteral("\r\n                                            "),
                trLDAPSyncSMTPServer,
                NewLiteral("\r\n                                        </table>\r\n                                    "));
        }
        
        /// <summary>
        /// Every control built here goes through this method except the field sets, the table cells
        /// and the literals. When ASP.NET's WebObjectActivator is set, it supplies the instance;
        /// otherwise the parameterless constructor is used.
        /// </summary>
        private static T CreateControl<T>() where T : new() {
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                return (T)global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(T));
            }
            return new T();
        }
        
        /// <summary>
        /// The skin from the page's theme is applied before the ID is set. The control is returned
        /// unattached, so the caller decides where it goes in the tree.
        /// </summary>
        private T CreateSkinned<T>(string id) where T : Control, new() {
            T control = CreateControl<T>();
            control.ApplyStyleSheetSkin(this.Page);
            control.ID = id;
            return control;
        }
        
        /// <summary>
        /// User controls are initialized against the page instead of being skinned. The ID is set
        /// only after that initialization.
        /// </summary>
        private T CreateUserControl<T>(string id) where T : UserControl, new() {
            T control = CreateControl<T>();
            control.InitializeAsUserControl(this.Page);
            control.ID = id;
            return control;
        }
        
        private static LiteralControl NewLiteral(string text) {
            return new LiteralControl(text);
        }
        
        /// <summary>
        /// Children are added through each parent's IParserAccessor.AddParsedSubObject, in argument
        /// order, so a parent handles them as if they came from markup. Their order here is their
        /// render order.
        /// </summary>
        private static void AddChildren(Control parent, params Control[] children) {
            foreach (Control child in children) {
                ((IParserAccessor)parent).AddParsedSubObject(child);
            }
        }
        
        /// <summary>
        /// Convert.ToString turns a null resource value into an empty string, so a missing local
        /// key gives blank text instead of null.
        /// </summary>
        private string LocalText(string resourceKey) {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Global resources are looked up by class and key, for example ToolBar and
        /// ApplyButtonText. As in LocalText, a null value becomes an empty string.
        /// </summary>
        private string GlobalText(string classKey, string resourceKey) {
            return Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The label text comes from the control's local resources, keyed by the given name.
        /// </summary>
        private Label NewLabel(string id, string textResourceKey) {
            Label label = CreateSkinned<Label>(id);
            label.Text = LocalText(textResourceKey);
            return label;
        }
        
        private CMSCheckBox NewCheckBox(string id) {
            return CreateSkinned<CMSCheckBox>(id);
        }
        
        /// <summary>
        /// ControlToValidate is an ID string, not a reference, so the target must have that exact
        /// ID within the same naming container.
        /// </summary>
        private RequiredFieldValidator NewRequiredValidator(string id, string controlToValidate) {
            RequiredFieldValidator validator = CreateSkinned<RequiredFieldValidator>(id);
            validator.ControlToValidate = controlToValidate;
            return validator;
        }
        
        /// <summary>
        /// The Integer data type makes the validator compare the entered text as whole numbers. A
        /// value such as 1.5 fails the check.
        /// </summary>
        private RangeValidator NewIntegerRangeValidator(string id, string controlToValidate) {
            RangeValidator validator = CreateSkinned<RangeValidator>(id);
            validator.ControlToValidate = controlToValidate;
            validator.Type = ValidationDataType.Integer;
            return validator;
        }
        
        /// <summary>
        /// Each warning image uses the same CSS class and an image URL from the Navigation class.
        /// Only the tooltip key changes, and it is looked up in the iManager class.
        /// </summary>
        private Image NewWarningImage(string id, string toolTipResourceKey) {
            Image image = CreateSkinned<Image>(id);
            image.CssClass = "dataEntryAttentionRequired";
            image.AlternateText = "";
            image.ImageUrl = GlobalText("Navigation", "RequiresAttentionImgUrl");
            image.ToolTip = GlobalText("iManager", toolTipResourceKey);
            return image;
        }
        
        /// <summary>
        /// The cell is built with the td tag and is not skinned. Its children are added in order
        /// through AddChildren.
        /// </summary>
        private static HtmlTableCell NewCell(params Control[] children) {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddChildren(cell, children);
            return cell;
        }
        
        /// <summary>
        /// The rows are created through CreateControl but not skinned. The cells go into the Cells
        /// collection, not through AddChildren, and keep their argument order.
        /// </summary>
        private static HtmlTableRow NewRow(string id, params HtmlTableCell[] cells) {
            HtmlTableRow row = CreateControl<HtmlTableRow>();
            row.ID = id;
            foreach (HtmlTableCell cell in cells) {
                row.Cells.Add(cell);
            }
            return row;
        }
        
        /// <summary>
        /// The field set is made with its constructor rather than CreateControl, so
        /// WebObjectActivator is never asked for it.
        /// </summary>
        private CMSFieldSet NewFieldSet(string id, string textResourceKey, params Control[] children) {
            CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            // A null id leaves the ID unset, which is how the ICS, CloudBase and failure field
            // sets are built.
            if (id != null) {
                fieldSet.ID = id;
            }
            AddChildren(fieldSet, children);
            // The caption text is set after the children are added, and it comes from a local
            // resource key.
            fieldSet.Text = LocalText(textResourceKey);
            return fieldSet;
        }
    }
}

#pragma warning restore 1591
