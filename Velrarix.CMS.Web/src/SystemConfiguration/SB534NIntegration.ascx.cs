/*
 * Code-behind for a system configuration control that shows whether SB534N integration is active,
 * shows the last sync failure message, and edits the failure email notification settings: an
 * enabled flag, a recipient address and an SMTP server. LoadData fills the controls from the
 * stored SB534NSync record and keeps its row version in view state, and Apply writes the edited
 * values back with that row version. OnPreRender chooses the visible toolbar buttons and client
 * scripts from the integrated and notification checkboxes. Integrate opens a separate window,
 * while Break, Sync and Send Test Email create integration actions. Apply, Break, Sync and Send
 * Test Email each write an audit entry whether or not they succeed.
 */
using System;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.SystemConfiguration
{
    public class SB534NIntegration : ContentControlForm, IOptionalValidation
    {
        #region Constants

        /// <summary>
        /// Prefix for the client-side function names. It builds the call
        /// "SB534NSyncFailure_EmailNotificationClicked();" and is also handed to the
        /// EmailNotification script block, so the two must stay in step.
        /// </summary>
        private const string SB534NSyncFailure_EmailNotification_Prefix = "SB534NSyncFailure_";
        private const string RowVersion_ViewStateKey = "RowVersion";
        private const string EmailNotificationClicked_StartupScriptKey = "EmailNotificationClicked";
        private const string OpenIntegrateWindow_StartupScriptKey = "OpenIntegrateWindow";
        private const string EmailNotification_ScriptBlockKey = "EmailNotification";
        #endregion

        #region Controls

        protected Telerik.Web.UI.RadSplitter SB534NIntegrationSplitter;
        protected Telerik.Web.UI.RadPane SB534NIntegrationFormPane;
        protected SystemNavigationBar SystemNavBar;
        protected ToolbarControl SB534NIntegrationToolbar;
        protected ToolbarButton ApplyButton;
        protected ToolbarSeparator ToolbarSeparator1;
        protected ToolbarButton IntegrateButton;
        protected ToolbarButton BreakIntegrationButton;
        protected ToolbarSeparator ToolbarSeparator2;
        protected ToolbarButton SyncButton;
        protected ToolbarSeparator ToolbarSeparator3;
        protected ToolbarButton SendTestEmailButton;
        protected System.Web.UI.WebControls.Panel SB534NIntegrationFormPanel;
        protected CMSTabStrip SB534NIntegrationTabStrip;
        protected CMSMultiPage SB534NIntegrationMultiPage;
        protected CMSPageView GeneralPage;
        protected System.Web.UI.WebControls.Label lblSB534NIntegrated;
        protected CMSCheckBox chkSB534NIntegrated;
        protected CMSFieldSet gbSyncFailures;
        protected System.Web.UI.WebControls.Label lblFailureMessage;
        protected System.Web.UI.WebControls.Image imgSB534NSyncFailureWarning;
        protected CMSTextBox txtFailureMessage;
        protected System.Web.UI.WebControls.Label lblEmailNotificationEnabled;
        protected CMSCheckBox chkEmailNotificationEnabled;
        protected System.Web.UI.HtmlControls.HtmlTableRow trRecipientEmailAddress;
        protected System.Web.UI.WebControls.Label lblRecipientEmailAddress;
        protected CMSTextBox txtRecipientEmailAddress;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRecipientEmailAddress;
        protected System.Web.UI.WebControls.RegularExpressionValidator validRegexRecipientEmailAddress;
        protected System.Web.UI.HtmlControls.HtmlTableRow trSMTPServer;
        protected System.Web.UI.WebControls.Label lblSMTPServer;
        protected CMSDropDownList ddlSMTPServer;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredSMTPServer;
        protected CMSLink urlSMTPServer;
        protected CMSSqlDataSource SMTPServer_SqlDS;
        #endregion

        #region Properties

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlSB534NIntegration; }
        }

        public override Telerik.Web.UI.RadSplitter ContentSplitter
        {
            get { return SB534NIntegrationSplitter; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.SB534NIntegrationText; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return SystemNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return SB534NIntegrationToolbar; }
        }

        public override Telerik.Web.UI.RadPane ContentFormPane
        {
            get { return SB534NIntegrationFormPane; }
        }

        public override System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get { return SB534NIntegrationFormPanel; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return SB534NIntegrationMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return SB534NIntegrationTabStrip; }
        }
        /// <summary>
        /// Row version of the loaded SB534NSync record, kept in view state so that it survives
        /// postbacks. It is an empty string when nothing has been stored yet. Apply passes it to
        /// UpdateSB534NSync, and a stale value ends in the ConcurrencyException path.
        /// </summary>
        private string RowVersion
        {
            get
            {
                return ViewState[RowVersion_ViewStateKey] == null ? string.Empty : ViewState[RowVersion_ViewStateKey].ToString();
            }
            set { ViewState[RowVersion_ViewStateKey] = value; }
        }

        private bool EmailNotificationEnabled
        {
            get { return chkEmailNotificationEnabled.Checked; }
            set { chkEmailNotificationEnabled.Checked = value; }
        }

        private string RecipientEmailAddress
        {
            get { return txtRecipientEmailAddress.Text; }
            set { txtRecipientEmailAddress.Text = value; }
        }

        private int? SMTPServer
        {
            get { return ddlSMTPServer.SelectedValueAsNullableInt32; }
            set { ddlSMTPServer.SelectedValueAsNullableInt32 = value; }
        }

        /// <summary>
        /// Write-only. A null or empty value shows the no-failure text in the read-only colour and
        /// hides the warning image. Any other text is shown in the error colour with the image
        /// visible.
        /// </summary>
        private string LastFailureMessage
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    txtFailureMessage.Text = Resources.iManager.NoFailureMessageText;
                    txtFailureMessage.ForeColor = WebCommon.Colour_ReadOnlyText;
                    imgSB534NSyncFailureWarning.Visible = false;
                }
                else
                {
                    txtFailureMessage.Text = value;
                    txtFailureMessage.ForeColor = WebCommon.Colour_ErrorText;
                    imgSB534NSyncFailureWarning.Visible = true;
                }
            }
        }
        #endregion
      
        #region Methods

        protected override ContentHelper CreateHelper()
        {            
            // Wraps a SystemContentHelper, so navigation behaviour such as the System Information
            // active link comes from that class.
            return new ClusteredContentHelper(this, ViewState, new SystemContentHelper(this, ViewState), false);
        }

        private void LoadData()
        {
            // The drop-down is bound first so that its items exist before the SMTPServer selection
            // is set further down.
            ddlSMTPServer.DataBind();
            using (RequestSettings settings = new RequestSettings())
            {
                bool sb534NIntegrated = Web.SB534NIntegration.IsIntegrated();
                chkSB534NIntegrated.Checked = sb534NIntegrated;
                SB534NSync sb534nSync = settings.GetSystemConfigurationDomain().LoadSB534NSync();
                LastFailureMessage = SystemContentHelper.GetLastSB534NSyncFailureMessage();
                EmailNotificationEnabled = sb534nSync.FailureEmailNotificationEnabled;
                // When notifications are disabled, the address and server are blanked even if the
                // record still holds values. The next Apply therefore saves them empty.
                RecipientEmailAddress = sb534nSync.FailureEmailNotificationEnabled ? sb534nSync.FailureRecipientEmailAddress : string.Empty;
                SMTPServer = sb534nSync.FailureEmailNotificationEnabled ? sb534nSync.SMTPServerId : null;
                // Each reload refreshes the row version, so the next Apply compares against the
                // version that was last read.
                RowVersion = sb534nSync.RowVersion;
            }
        }

        /// <summary>
        /// The address and SMTP server validators run only while notifications are checked, so
        /// disabling notifications lets the page validate with those fields empty.
        /// </summary>
        void IOptionalValidation.InitialiseOptionalValidators()
        {
            validRecipientEmailAddress.Enabled = this.chkEmailNotificationEnabled.Checked;
            validRegexRecipientEmailAddress.Enabled = this.chkEmailNotificationEnabled.Checked;
            validRequiredSMTPServer.Enabled = this.chkEmailNotificationEnabled.Checked;
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);
            // Loading runs after base initialisation, which sets up the helper and navigation
            // state that this control relies on.
            LoadData();
        }
        
        protected override void OnLoad(EventArgs e)
        {
            // The pattern and length are set before base.OnLoad on every request, so the
            // validators have them when postback validation runs.
            validRegexRecipientEmailAddress.ValidationExpression = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            // The maximum length comes from the data column attribute of
            // FailureRecipientEmailAddress, so the text box cannot accept more than the column
            // holds.
            txtRecipientEmailAddress.MaxLength = DataColumnAttribute.GetLength(typeof(SB534NSync), "FailureRecipientEmailAddress");
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {

            WebCommon.AddAjaxSetting(ddlSMTPServer, urlSMTPServer, LoadingPanelType.None);
            // The script receives a JavaScript expression that reads the checkbox state, the
            // client IDs of the two settings rows and the function prefix.
            WebCommon.RegisterClientScriptBlockFormat(EmailNotification_ScriptBlockKey, "~/Scripts/EmailNotification.js",
                string.Format("document.getElementById('{0}').checked", chkEmailNotificationEnabled.ClientID),
                trRecipientEmailAddress.ClientID, trSMTPServer.ClientID, SB534NSyncFailure_EmailNotification_Prefix);            

            // The sync failure group appears only when integration is active.
            gbSyncFailures.Visible = chkSB534NIntegrated.Checked;

            // Toolbar cases: integrated with notifications shows all five buttons and three
            // separators. Integrated without notifications drops Send Test Email and the third
            // separator. Not integrated shows only Integrate and Break Integration.
            if (chkSB534NIntegrated.Checked)
            {
                if (chkEmailNotificationEnabled.Checked)
                {
                    SB534NIntegrationToolbar.SetVisibleComponents(ApplyButton, IntegrateButton,
                        BreakIntegrationButton, SyncButton, SendTestEmailButton, ToolbarSeparator1, ToolbarSeparator2, ToolbarSeparator3);
                }
                else
                {
                    SB534NIntegrationToolbar.SetVisibleComponents(ApplyButton, IntegrateButton,
                        BreakIntegrationButton, SyncButton, ToolbarSeparator1, ToolbarSeparator2);
                }

                BreakIntegrationButton.AddGeneralConfirmation(GetLocalResourceObject("ConfBreakIntegrationMsg").ToString(),
                    GetLocalResourceObject("ConfBreakIntegrationTitle").ToString(), true);
                chkEmailNotificationEnabled.OnClientClick = string.Format("{0}EmailNotificationClicked();", SB534NSyncFailure_EmailNotification_Prefix);
                // The same client function runs once at page startup as well as on each click, so
                // the client-side state starts out matching the checkbox as rendered.
                WebCommon.RegisterClientStartupScript(EmailNotificationClicked_StartupScriptKey, string.Format("{0}EmailNotificationClicked();", SB534NSyncFailure_EmailNotification_Prefix), true);
            }
            else
            {
                SB534NIntegrationToolbar.SetVisibleComponents(IntegrateButton, BreakIntegrationButton);
                
                using (RequestSettings settings = new RequestSettings())
                {                    
                    // The database clock is used rather than the web server clock, so the
                    // comparison uses the same time source as the server contact times it is
                    // checked against.
                    DateTime serverCurrentTime = (DateTime) Common.Sql.SqlHelperBase.GetValueFromQueryCommand("SELECT CURRENT_TIMESTAMP");

                    if (SystemContentHelper.IsIntegrationServerOutOfContact(settings, serverCurrentTime))
                    {
                        // The warning adds a confirmation prompt to Integrate and does not block
                        // it.
                        IntegrateButton.AddGeneralConfirmation(Resources.iManager.IntegrationServerOutOfContactWarningText, Resources.iManager.ConfirmActionTitle, true);
                    }
                }
            }
            
            base.OnPreRender(e);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved, and no audit entry is written, when the page validators fail.
            if (Page.IsValid)
            {
                // Set only after the update and reload both succeed. The finally block logs it, so
                // any thrown exception is audited as a failure before the exception propagates or
                // is handled.
                bool completed = false;
               
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        settings.GetSystemConfigurationDomain().UpdateSB534NSync(EmailNotificationEnabled, RecipientEmailAddress, SMTPServer, RowVersion);
                        LoadData();
                        completed = true;
                    }
                }
                catch (ConcurrencyException ce)
                {
                    WebCommon.ShowAlertDialog(ce);
                    // Reloading shows the values currently stored and picks up the current row
                    // version, so a further Apply can succeed.
                    LoadData();
                }
                catch (RowDoesNotExistException rde)
                {
                    // No reload here, so the form keeps the values the user entered.
                    WebCommon.ShowAlertDialog(rde.Message, true);
                }
                finally
                {
                   AuditLogHelper.Audit(AuditLog.SB534NIntegrationAmended, string.Empty, completed, WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }        

        protected void IntegrateButton_Click(object sender, EventArgs e)
        {
            // The window URL carries the name of this control's content URL in the parentcontent
            // argument.
            WebCommon.RegisterClientStartupScript(OpenIntegrateWindow_StartupScriptKey,
                    string.Format("OpenCMSWindow('System/System/IntegrateSB534NWindow.aspx?{0}={1}');",
                    "parentcontent", ContentUrl.SB534NIntegration.ToString()), true);
        }

        protected void BreakIntegrationButton_Click(object sender, EventArgs e)
        {
            bool completed = false;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    // Creates a break action through the integration action domain and then
                    // reloads the form. A VelrarixException shows its message and leaves completed
                    // false for the audit entry.
                    settings.GetIntegrationActionDomain().CreateBreakSB534IntegrationAction();
                    LoadData();
                    completed = true;
                }
            }
            catch (VelrarixException se)
            {
                WebCommon.ShowAlertDialog(se.Message, true);
            }
            finally
            {
                AuditLogHelper.Audit(AuditLog.BrokeSB534NIntegration, string.Empty, completed,
                     WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        protected void SyncButton_Click(object sender, EventArgs e)
        {
            bool completed = false;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    // Follows the same create-action, reload and audit pattern as Break
                    // Integration.
                    settings.GetIntegrationActionDomain().CreateSB534SynchroniseAction();
                    LoadData();
                    completed = true;
                }
            }
            catch (VelrarixException se)
            {
                WebCommon.ShowAlertDialog(se.Message, true);
            }
            finally
            {
                AuditLogHelper.Audit(AuditLog.SB534NSynchronise, string.Empty, completed,
                     WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        protected void SendTestEmailButton_Click(object sender, EventArgs e)
        {
            bool completed = false;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    // Unlike Break and Sync, this makes no reload, because the test action does
                    // not change the values shown on the form.
                    settings.GetIntegrationActionDomain().CreateSB534SynchroniseFailureEmailTestAction();                    
                    completed = true;
                }
            }
            catch (VelrarixException se)
            {
                WebCommon.ShowAlertDialog(se.Message, true);
            }
            finally
            {
                AuditLogHelper.Audit(AuditLog.SB534NSyncFailureEmailTest, string.Empty, completed,
                     WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }
        #endregion
    }
}
