/*
 * Master page for a pop-up window that moves between four views of one MultiView: input,
 * processing, error and success. Content pages fill the input view. Its OK button validates the
 * page and either shows the error summary or switches to the processing view, whose startup script
 * posts back through a hidden button so that the page's ProcessAction or ProcessImport handler
 * runs on the next request. The error OK button returns to the input view or closes the window,
 * optionally sending an Ajax command to the opening window. ParentContentUrl is read from the
 * query string on the first request and kept in ViewState; the default access-list delegate given
 * to the OK button reads it. Each view switch registers client scripts for Enter-key submission,
 * default focus and resizing.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using log4net;
using Telerik.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;


namespace Velrarix.CMS.Web.Pages
{
    public partial class CMSWindowMaster : CMSMasterPage, IAjaxLoadingPanelProvider
    {
        #region Constants

        // Contexts
        private const string ParentContentControl_ViewStateKey = "ParentContentControl";

        // Properties
        private const string CloseOnErrorOKButtonClick_ViewStateKey = "CloseOnErrorOKButtonClick";
        /// <summary>
        /// ViewState key for the argument sent with the "CMSWindowClosed" command when the error OK
        /// button closes the window.
        /// </summary>
        private const string CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument_ViewStateKey =
            "CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument";

        // QueryStrings
        public const string ParentContentUrl_QueryStringKey = "parentcontent";

        // Script Keys
        private const string ProcessWindowFormKey_ScriptKey = "ProcessWindowFormKey";
        private const string SetDefaultWindowFocus_ScriptKey = "SetDefaultWindowFocus";

        public const string CMSWindow_ScriptKey = "CMSWindow";
        public const string CMSWindowAutorun_ScriptKey = "CMSWindowAutorun";

        // Startup Script Keys
        private const string CMSWindowSuccessAjaxReturnInfo_StartupScriptKey = "CMSWindowSuccessAjaxReturnInfo";
        private const string InitiateImport_StartupScriptKey = "InitiateImport";
        private const string SetDefaultWindowFocus_StartupScriptKey = "SetDefaultWindowFocusStartup";
        private const string SetStandardWindowProperties_StartupScriptKey = "SetStandardWindowProperties";
        private const string UpdateWindowForProcessing_StartupScriptKey = "UpdateWindowForProcessing";

        public const string CMSWindowClose_StartupScriptKey = "CMSWindowClose";
        public const string ProcessAction_StartupScriptKey = "ProcessAction";

        // Session Exceptions
        public const string SessionException_CMSWindowException_DataKey = "CMSWindowException";

        #endregion

        #region Structures

        /// <summary>
        /// OnLoad hands this to btnInputViewOK as its default access-list source. Replacing it
        /// through GetParentContentAccessListMethod only takes effect if done before OnLoad runs.
        /// </summary>
        private Security.GetAccessControlListDelegate GetParentContentAccessList = null;

        #endregion

        #region Properties

        public Security.eWritePermission MinimumRequiredWritePermission
        {
            // Passes straight through to the input view's OK button; the window keeps no copy.
            get { return this.btnInputViewOK.MinimumRequiredWritePermission; }
            set { this.btnInputViewOK.MinimumRequiredWritePermission = value; }
        }

        public bool DisableOnSB534NIntregrated
        {
            get { return this.btnInputViewOK.DisableOnSB534NIntregrated; }
            set { this.btnInputViewOK.DisableOnSB534NIntregrated = value; }
        }

        public bool InputViewOKButtonEnabled
        {
            get { return this.btnInputViewOK.Enabled; }
            set { this.btnInputViewOK.Enabled = value; }
        }

        public string InputViewOKButtonText
        {
            get { return this.btnInputViewOK.Text; }
            set { this.btnInputViewOK.Text = value; }
        }

        public Control InputViewOKButtonAjaxTarget
        {
            get { return this.btnInputViewOK; }
        }

        /// <summary>
        /// Raised by the postback that InitiateAction's startup script makes through the hidden
        /// btnProcessAction, not by a visible click.
        /// </summary>
        public event EventHandler ProcessAction
        {
            add { this.btnProcessAction.Click += value; }
            remove { this.btnProcessAction.Click -= value; }
        }

        public event EventHandler ProcessImport
        {
            add { this.btnProcessImport.Click += value; }
            remove { this.btnProcessImport.Click -= value; }
        }

        public event EventHandler SuccessOKClick
        {
            add { this.btnSuccessViewOK.Click += value; }
            remove { this.btnSuccessViewOK.Click -= value; }
        }

        public bool CloseOnErrorOKButtonClick 
        {
            get 
            {
                // An unset key reads as false.
                return (this.ViewState[CloseOnErrorOKButtonClick_ViewStateKey] != null
                    && (bool)this.ViewState[CloseOnErrorOKButtonClick_ViewStateKey]);
            }
            set { this.ViewState[CloseOnErrorOKButtonClick_ViewStateKey] = value; }
        }

        public string CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument
        {
            get 
            {
                // Never returns null or empty: an unset key reads as a single space.
                if (this.ViewState[CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument_ViewStateKey] != null)
                {
                    return this.ViewState[CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument_ViewStateKey].ToString();
                }
                else
                {
                    return " ";
                }
            }
            // Null or empty values are stored as " ", so setting "" and then reading gives " ",
            // which is what ErrorView_OKButton_Click sends to the parent.
            set { this.ViewState[CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument_ViewStateKey] = ((string.IsNullOrEmpty(value)) ? " " : value); }
        }

        public ContentUrl ParentContentUrl
        {
            get 
            {
                // Throws BadLogicException if read before it is set. OnLoad sets it on the first
                // request, and ViewState carries it across postbacks.
                if (this.ViewState[ParentContentControl_ViewStateKey] != null)
                {
                    return (ContentUrl)this.ViewState[ParentContentControl_ViewStateKey];
                }
                else
                {
                    throw new BadLogicException("Cannot get CMSWindowMaster.ParentContentUrl before it has been set.");
                }

            }
            set { this.ViewState[ParentContentControl_ViewStateKey] = value; }
        }

        public Security.GetAccessControlListDelegate GetParentContentAccessListMethod
        {
            // Write-only; OnLoad copies the field into the OK button, so set it before then.
            set { this.GetParentContentAccessList = value; }
        }

        public bool IsInputViewActive
        {
            // True only while the MultiView shows viewInput.
            get { return (this.cmsWndViews.GetActiveView() == this.viewInput); }
        }

        public Control WindowPanelAjaxTarget
        {
            get { return this.wndPanel; }
        }

        protected override PlaceHolder DynamicControls
        {
            get { return this.dynamicControls; }
        }

        #endregion

        #region Fields

        private string _inputView_DefaultFocusControl_ClientID = string.Empty;
        public string InputView_DefaultFocusControl_ClientID 
        {
            get 
            {
                // An unset or empty value falls back to the OK button's client id, and the result
                // is cached in the field.
                if (string.IsNullOrEmpty(this._inputView_DefaultFocusControl_ClientID))
                {
                    this._inputView_DefaultFocusControl_ClientID = this.btnInputViewOK.ClientID;
                }

                return this._inputView_DefaultFocusControl_ClientID; 
            }
            set { this._inputView_DefaultFocusControl_ClientID = value; }
        }
    
        #endregion

        #region Methods

        public CMSWindowMaster()
        {
            // The delegate reads ParentContentUrl only when invoked, so it works even though the
            // constructor runs before OnLoad sets that property.
            this.GetParentContentAccessList = delegate()
                {
                    return Security.CMSAccessControl.GetAccessForContent(this.ParentContentUrl);
                };
        }

        /// <summary>
        /// Registers the startup script that closes this window. With a command given, a call to
        /// the parent's CMSAjaxRequest is registered first; for example ("CMSWindowClosed", " ")
        /// yields CMSAjaxRequest('CMSWindowClosed', ' '). With a null or empty command, the window
        /// just closes.
        /// </summary>
        public void RegisterCloseWindowStartupScript(string ajaxCmd, string ajaxParameter)
        {
            if (!string.IsNullOrEmpty(ajaxCmd))
            {
                // Send a raw 'Ajax' command back to the window's Parent Window. The parent window must support these commands.
                WebCommon.RegisterClientStartupScript(
                    CMSWindowSuccessAjaxReturnInfo_StartupScriptKey,
                    string.Format("GetThisRadWindow().BrowserWindow.CMSAjaxRequest('{0}', '{1}');", ajaxCmd, ajaxParameter),
                    true, 0);
            }
            WebCommon.RegisterClientStartupScript(CMSWindowClose_StartupScriptKey, "GetThisRadWindow().close(null);", true, 0);
        }

        /// <summary>
        /// Registers nothing now; the script is attached to the error OK button's client click. It
        /// closes the window, then sends the optional command. The trailing "return false;" stops
        /// the button's postback, so ErrorView_OKButton_Click does not run while this script is
        /// attached.
        /// </summary>
        public void RegisterCloseWindowErrorOKButtonClick(string ajaxCmd, string ajaxParameter)
        {
            string ajaxScript = "";

            if (!string.IsNullOrEmpty(ajaxCmd))
            {
                // Send a raw 'Ajax' command back to the window's Parent Window. The parent window must support these commands.
                ajaxScript = string.Format("GetThisRadWindow().BrowserWindow.CMSAjaxRequest('{0}', '{1}'); ", ajaxCmd, ajaxParameter);
            }

            this.btnErrorViewOK.OnClientClick = string.Format("GetThisRadWindow().close(null); {0}return false;", ajaxScript);
        }

        public void ResizeWindowOnStartup()
        {
            WebCommon.RegisterClientStartupScript("SizeToFit", "SizeToFit();", false, 0);
        }

        public void SetStandardWindowPropertiesOnStartup()
        {
            WebCommon.RegisterClientStartupScript(SetStandardWindowProperties_StartupScriptKey, "SetStandardWindowProperties();", false, 0);
        }

        public void UpdateWindowForProcessingOnStartup()
        {
            WebCommon.RegisterClientStartupScript(UpdateWindowForProcessing_StartupScriptKey, "UpdateWindowForProcessing();", false, 0);
        }

        /// <summary>
        /// Registers the call to SetDefaultWindowFocus, the function that
        /// RegisterSetDefaultWindowFocus's script block provides; the two are used together.
        /// </summary>
        private void SetDefaultWindowFocusOnStartup()
        {
            WebCommon.RegisterClientStartupScript(SetDefaultWindowFocus_StartupScriptKey, "SetDefaultWindowFocus();", true, 100);
        }

        /// <summary>
        /// The script file is formatted with the client id of the control that should get focus;
        /// each view passes its own button's id.
        /// </summary>
        private void RegisterSetDefaultWindowFocus(string defaultFocusClientID)
        {
            WebCommon.RegisterClientScriptBlockFormat(SetDefaultWindowFocus_ScriptKey, "~/Scripts/CMSWindowDefaultFocus.js", defaultFocusClientID);
        }

        private void RegisterFormKeyDownHandling(string submitButtonUniqueID, bool causesValidation)
        {
            // The bool becomes "true" or "false" so that it forms a lowercase script literal.
            WebCommon.RegisterClientScriptBlockFormat(ProcessWindowFormKey_ScriptKey, "~/Scripts/CMSWindowFormKeyEvents.js", submitButtonUniqueID, causesValidation.ToString().ToLower());
        }

        public void ShowErrorView()
        {
            this.ShowErrorView(Resources.Error.SummaryHeaderText);
        }

        /// <summary>
        /// Counts failing validators to pick the summary layout: one failure gives List, two or
        /// more give BulletList. The extra CSS class is appended after the two fixed classes. The
        /// error OK button then gets Enter-key handling without validation, and it gets the focus.
        /// </summary>
        public void ShowErrorView(string errorSummaryHeaderText, string errorIconUrl = "~/Images/Window.CMS/AlertIcon.png", string errorCssClass = "")
        {
            int errorCount = 0;
            foreach (IValidator validator in this.Page.Validators)
            {
                if (!validator.IsValid)
                {
                    errorCount += 1;
                }
            }
            this.wndText.DisplayMode = ((errorCount > 1) ? ValidationSummaryDisplayMode.BulletList : ValidationSummaryDisplayMode.List);
            this.wndText.HeaderText = errorSummaryHeaderText;
            this.wndText.CssClass = "wndValidationSummary wndInnerText " + errorCssClass;

            this.imgErrorIcon.ImageUrl = errorIconUrl;

            this.cmsWndViews.SetActiveView(this.viewError);
            this.RegisterFormKeyDownHandling(this.btnErrorViewOK.UniqueID, false);
            this.RegisterSetDefaultWindowFocus(this.btnErrorViewOK.ClientID);

            this.ResizeWindowOnStartup();
            this.SetDefaultWindowFocusOnStartup();
            this.SetStandardWindowPropertiesOnStartup();
        }

        public void ShowSuccessView()
        {
            this.cmsWndViews.SetActiveView(this.viewSuccess);
            this.RegisterFormKeyDownHandling(this.btnSuccessViewOK.UniqueID, false);
            this.RegisterSetDefaultWindowFocus(this.btnSuccessViewOK.ClientID);

            this.ResizeWindowOnStartup();
            this.SetDefaultWindowFocusOnStartup();
            this.SetStandardWindowPropertiesOnStartup();
        }

        /// <summary>
        /// Registers no key-down or focus script, as this view has no button for the user. The
        /// resize and processing-state scripts still run on the client.
        /// </summary>
        public void ShowProcessingActionView()
        {
            this.ProcessingLiteral.Text = this.GetLocalResourceObject("ProcessingText").ToString();

            this.cmsWndViews.SetActiveView(this.viewProcessingAction);

            this.ResizeWindowOnStartup();
            this.UpdateWindowForProcessingOnStartup();
        }

        /// <summary>
        /// The text is set after ShowProcessingActionView so that the import message replaces the
        /// generic processing text.
        /// </summary>
        public void ShowProcessingImportView()
        {
            this.ShowProcessingActionView();
            this.ProcessingLiteral.Text = this.GetLocalResourceObject("ValidatingImportText").ToString();
        }

        public void ShowInputView()
        {
            this.cmsWndViews.SetActiveView(this.viewInput);
            this.RegisterFormKeyDownHandling(this.btnInputViewOK.UniqueID, true);
            this.RegisterSetDefaultWindowFocus(this.InputView_DefaultFocusControl_ClientID);

            this.ResizeWindowOnStartup();
            this.SetDefaultWindowFocusOnStartup();
            this.SetStandardWindowPropertiesOnStartup();
        }

        /// <summary>
        /// Shows the processing view, then registers a startup script that posts back as if
        /// btnProcessImport were clicked. ProcessImport therefore runs on the next request, after
        /// the client has already shown the processing state.
        /// </summary>
        public void InitiateImport()
        {
            this.ShowProcessingImportView();
            WebCommon.RegisterClientStartupScript(InitiateImport_StartupScriptKey, string.Format("javascript:WebForm_DoPostBackWithOptions(new WebForm_PostBackOptions('{0}', '', true, '', '', false, true));", this.btnProcessImport.UniqueID), false, 0);
        }

        /// <summary>
        /// Same pattern as InitiateImport, but the postback goes through btnProcessAction and
        /// raises ProcessAction.
        /// </summary>
        public void InitiateAction()
        {
            this.ShowProcessingActionView();
            WebCommon.RegisterClientStartupScript(ProcessAction_StartupScriptKey, string.Format("javascript:WebForm_DoPostBackWithOptions(new WebForm_PostBackOptions('{0}', '', true, '', '', false, true));", this.btnProcessAction.UniqueID), false, 0);
        }

        /// <summary>
        /// Marks the custom validator invalid so that its message appears in the summary
        /// ShowErrorView builds. OnLoad gives this to the OK button as its alternate
        /// restricted-access method.
        /// </summary>
        public void HandleRestrictedAction()
        {
            this.validRestrictedAction.IsValid = false;
            this.ShowErrorView();
        }

        /// <summary>
        /// Same as HandleRestrictedAction but uses the SB534N validator; OnLoad wires it to the OK
        /// button.
        /// </summary>
        public void HandleBlockOnSB534NIntegrated() 
        {
            this.validBlockedOnSB534NIntegratedAction.IsValid = false;
            this.ShowErrorView();
        }

        /// <summary>
        /// Returns the page's master only when it is a CMSWindowMaster; a null page, a missing
        /// master or another master type throws BadLogicException.
        /// </summary>
        private static CMSWindowMaster GetCurrent(Page page)
        {
            if (page == null)
            {
                throw new BadLogicException("Page is null.");
            }

            MasterPage pageMaster = page.Master;

            if (pageMaster == null)
            {
                throw new BadLogicException("Master is null.");
            }

            if (pageMaster is CMSWindowMaster)
            {
                return pageMaster as CMSWindowMaster;
            }

            throw new BadLogicException("Master is not CMSWindowMaster.");
        }

        #endregion

        /// <summary>
        /// Any LoadingPanelType not listed returns null.
        /// </summary>
        RadAjaxLoadingPanel IAjaxLoadingPanelProvider.GetLoadingPanel(LoadingPanelType thePanelType)
        {
            switch (thePanelType)
            {
                case LoadingPanelType.General:
                    return this.ajxLPGeneral;

                case LoadingPanelType.SingleControl:
                    return this.ajxLPSingleControl;

                case LoadingPanelType.Cloak:
                    return this.ajxLPCloak;

                case LoadingPanelType.StatusPanel:
                    return this.ajxLPStatusPanel;
            }
            return null;
        }

        #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            this.Application["Telerik.Web.UI.Key"] = "iManager";
            // These three cache settings stop the browser from reusing a stored copy of the
            // window.
            this.Response.Cache.SetAllowResponseInBrowserHistory(false);
            this.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            this.Response.Cache.SetNoStore();
            ScriptManager.GetCurrent(this.Page).AsyncPostBackTimeout = WebCommon.AsyncPostBackTimeout;

            // The OK button gets its callbacks on every request, so that access checks and the
            // restricted or blocked handling route back into this window.
            this.btnInputViewOK.GetDefaultAccessListMethod = this.GetParentContentAccessList;
            this.btnInputViewOK.AlternateRestrictedAccessMethod = this.HandleRestrictedAction;
            this.btnInputViewOK.AlternateBlockOnSB534NIntegratedMethod = this.HandleBlockOnSB534NIntegrated;

            if (!this.Page.IsPostBack)
            {
                // Parsed only on the first request, with the URL-decoded query value matched by
                // name against ContentUrl; postbacks rely on the ViewState copy.
                this.ParentContentUrl = (ContentUrl)Enum.Parse(typeof(ContentUrl), this.Server.UrlDecode(this.Request.QueryString[ParentContentUrl_QueryStringKey]));
            }

            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Each of these buttons updates wndPanel through Ajax and shows the General loading
            // panel.
            WebCommon.AddAjaxSetting(this.btnInputViewOK, this.WindowPanelAjaxTarget, LoadingPanelType.General);
            WebCommon.AddAjaxSetting(this.btnErrorViewOK, this.WindowPanelAjaxTarget, LoadingPanelType.General);
            WebCommon.AddAjaxSetting(this.btnProcessAction, this.WindowPanelAjaxTarget, LoadingPanelType.General);
            WebCommon.AddAjaxSetting(this.btnProcessImport, this.WindowPanelAjaxTarget, LoadingPanelType.General);

            // The window script and the ValidateParentage startup call are registered on every
            // request; Default.aspx's resolved URL is passed into the script.
            WebCommon.RegisterClientScriptBlockFormat(CMSWindow_ScriptKey, "~/Scripts/CMSWindow.js", this.Page.ResolveUrl("~/Default.aspx"));
            WebCommon.RegisterClientStartupScript(CMSWindowAutorun_ScriptKey, "ValidateParentage();", false, 0);

            // On the first request ShowInputView has not run, so the input view's key handling and
            // focus are registered here.
            if (!this.Page.IsPostBack)
            {
                this.RegisterFormKeyDownHandling(this.btnInputViewOK.UniqueID, true);
                this.RegisterSetDefaultWindowFocus(this.InputView_DefaultFocusControl_ClientID);
                this.SetDefaultWindowFocusOnStartup();
            }

            base.OnPreRender(e);
        }

        protected void WindowAjaxManager_AjaxSettingCreating(object sender, AjaxSettingCreatingEventArgs e)
        {
            // Only the triggers added by AddAjaxSetting refresh the panel; controls inside it do
            // not start Ajax updates on their own.
            e.UpdatePanel.ChildrenAsTriggers = false;
        }

        protected void InputView_OKButton_Click(object sender, EventArgs e)
        {
            // A valid page moves to processing; an invalid one shows the error view listing the
            // failing validators.
            if (Page.IsValid)
            {
                this.InitiateAction();
            }
            else
            {
                this.ShowErrorView();
            }
        }

        protected void ErrorView_OKButton_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the close, so a later error does not close the window
            // unless it is set again. The stored argument is never empty (see its getter).
            if (this.CloseOnErrorOKButtonClick)
            {
                this.CloseOnErrorOKButtonClick = false;

                this.RegisterCloseWindowStartupScript("CMSWindowClosed", this.CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument);
            }
            else
            {
                this.ShowInputView();
            }
        }
        #endregion
    }
}
