/*
 * Builds, in code, the control tree of a master page that frames a modal window. The head holds
 * two meta tags, a title filled from a placeholder, and a load script. The body's form holds
 * Telerik style, script and AJAX managers, four loading panels, and a panel with two hidden
 * buttons and a four-view MultiView. FrameworkInitialize runs BuildControlTree once, and each
 * Build method creates its controls, stores the named ones in fields, and appends them through
 * AddLiteral and AddControl in render order. The two content placeholders take the content page's
 * templates when supplied, else whitespace, and the input view is active first.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    /// <summary>
    ///     The Master Page for the modal window UI of the Velrarix CMS.
    /// </summary>
    public class cmswindow_master : CMSWindowMaster
    {
        /// <summary>
        /// Template for the head placeholder; BuildContentPlaceHolder overwrites it from
        /// ContentTemplates during the build, so a value set earlier through Template_headContentPH
        /// is replaced whenever ContentTemplates is non-null, even by null when no entry exists.
        /// </summary>
        private ITemplate headContentTemplate;
        /// <summary>
        /// Template for the placeholder inside the input view's table, with the same overwrite rule
        /// as headContentTemplate.
        /// </summary>
        private ITemplate inputContentTemplate;

        //--------------------------------------------------------------------------------------------------------------
        //	Construction
        //--------------------------------------------------------------------------------------------------------------

        public cmswindow_master()
        {
            // Sets the app-relative path the page framework uses for this master and registers the
            // two placeholder names that content pages may target.
            this.AppRelativeVirtualPath = "~/CMSWindow.Master";
            this.ContentPlaceHolders.Add("headcontentph");
            this.ContentPlaceHolders.Add("inputcontentph");
        }

        //--------------------------------------------------------------------------------------------------------------
        //	Properties
        //--------------------------------------------------------------------------------------------------------------

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // Casts the request's profile to DefaultProfile; the explicit cast throws
                // InvalidCastException if the configured profile is of another type.
                return (System.Web.Profile.DefaultProfile)(this.Context.Profile);
            }
        }

        /// <summary>
        /// Gives typed access to the running application object; the cast throws
        /// InvalidCastException if the application is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)(this.Context.ApplicationInstance);
            }
        }

        /// <summary>
        /// Tells the parser the template is instantiated once in a CMSWindowMaster container, so
        /// controls declared inside it can be reached directly from the page.
        /// </summary>
        [TemplateContainer(typeof(CMSWindowMaster))]
        [TemplateInstance(TemplateInstance.Single)]
        public virtual ITemplate Template_headContentPH
        {
            get
            {
                return this.headContentTemplate;
            }
            set
            {
                this.headContentTemplate = value;
            }
        }

        /// <summary>
        /// Same contract as Template_headContentPH, for the placeholder in the input view.
        /// </summary>
        [TemplateContainer(typeof(CMSWindowMaster))]
        [TemplateInstance(TemplateInstance.Single)]
        public virtual ITemplate Template_inputContentPH
        {
            get
            {
                return this.inputContentTemplate;
            }
            set
            {
                this.inputContentTemplate = value;
            }
        }

        //--------------------------------------------------------------------------------------------------------------
        //	Layout
        //--------------------------------------------------------------------------------------------------------------

        protected override void FrameworkInitialize()
        {
            // The tree is built here, before Init, so every control exists in time for view state
            // loading and postback event routing; the base call runs first so the framework's own
            // setup is complete.
            base.FrameworkInitialize();
            this.BuildControlTree();
        }

        private void BuildControlTree()
        {
            // Each call appends to this page in sequence, so call order is render order; the
            // literals carry the doctype and the html element that wrap the head and body
            // controls.
            AddLiteral(this, "\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\"> \r\n    ");
            AddControl(this, this.BuildHead());
            AddLiteral(this, "\r\n    ");
            AddControl(this, this.BuildBody());
            AddLiteral(this, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            // The string argument is the tag name to render, not a control ID.
            HtmlHead head = new HtmlHead("head");
            AddControl(head, BuildMeta("X-UA-Compatible", "IE=Edge"));
            AddControl(head, BuildMeta("Pragma", "no-cache"));

            // The title's only content is the head placeholder, so whatever a content page
            // supplies for headContentPH is rendered inside the title element, padded by
            // whitespace literals.
            HtmlTitle title = new HtmlTitle();
            AddLiteral(title, "\r\n            ");
            // Assigns headContentPH and, through the ref argument, also writes the chosen template
            // back into headContentTemplate.
            headContentPH = this.BuildContentPlaceHolder("headContentPH", ref this.headContentTemplate, "\r\n            ");
            AddControl(title, headContentPH);
            AddLiteral(title, "\r\n        ");
            AddControl(head, title);

            // Assigning window.onload replaces any handler set earlier through that property; on
            // load the window calls SizeToFit.
            AddLiteral(head, "\r\n        <script type=\"text/javascript\">\r\n            function OnCMSWindowLoad()\r\n            {\r\n                SizeToFit();\r\n            }\r\n            window.onload = OnCMSWindowLoad;\r\n        </script>\r\n    ");
            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            // wndBody gets a fixed ID so server code and script can find the body element by it.
            wndBody = new HtmlGenericControl("body");
            wndBody.ID = "wndBody";
            AddLiteral(wndBody, "\r\n        ");
            AddControl(wndBody, this.BuildForm());
            AddLiteral(wndBody, "\r\n    ");
            return wndBody;
        }

        private HtmlForm BuildForm()
        {
            wndForm = new HtmlForm();
            wndForm.ID = "wndForm";
            // Every keydown in the form goes to ProcessWindowFormKey, and the inline handler
            // returns its result, so a false result cancels the browser's default action for that
            // key.
            wndForm.Attributes["onkeydown"] = "return ProcessWindowFormKey(event);";
            wndForm.Attributes["autocomplete"] = "off";

            AddLiteral(wndForm, "\r\n            ");
            // An empty PlaceHolder placed first in the form, where controls can be added at
            // runtime.
            dynamicControls = new PlaceHolder();
            dynamicControls.ID = "dynamicControls";
            AddControl(wndForm, dynamicControls);

            AddLiteral(wndForm, "\r\n            ");
            AddControl(wndForm, this.BuildStylesManager());

            AddLiteral(wndForm, "\r\n            ");
            // The script manager is added before the AJAX manager and loading panels, which rely
            // on a ScriptManager being present on the page.
            AddControl(wndForm, this.BuildScriptManager());

            AddLiteral(wndForm, "\r\n            ");
            wndAjxMgr = new Telerik.Web.UI.RadAjaxManager();
            // The page's stylesheet skin is applied first, so the explicit property values set
            // after it override any skin values.
            wndAjxMgr.ApplyStyleSheetSkin(this.Page);
            wndAjxMgr.ID = "wndAjxMgr";
            wndAjxMgr.UpdatePanelsRenderMode = UpdatePanelRenderMode.Inline;
            wndAjxMgr.RequestQueueSize = 0;
            // The handler runs each time this manager creates an AJAX setting.
            wndAjxMgr.AjaxSettingCreating += this.WindowAjaxManager_AjaxSettingCreating;
            AddControl(wndForm, wndAjxMgr);

            AddLiteral(wndForm, "\r\n            ");
            // Passing null leaves the general panel with whatever class its skin sets, since
            // BuildLoadingPanel only assigns CssClass when given a value; the other three panels
            // get their own classes.
            ajxLPGeneral = this.BuildLoadingPanel("ajxLPGeneral", null);
            AddControl(wndForm, ajxLPGeneral);

            AddLiteral(wndForm, "\r\n            ");
            ajxLPSingleControl = this.BuildLoadingPanel("ajxLPSingleControl", "RadAjax_CMS_SingleControl");
            AddControl(wndForm, ajxLPSingleControl);

            AddLiteral(wndForm, "\r\n            ");
            ajxLPCloak = this.BuildLoadingPanel("ajxLPCloak", "RadAjax_CMS_Cloak");
            AddControl(wndForm, ajxLPCloak);

            AddLiteral(wndForm, "\r\n            ");
            ajxLPStatusPanel = this.BuildLoadingPanel("ajxLPStatusPanel", "RadAjax_CMS_StatusPanel");
            AddControl(wndForm, ajxLPStatusPanel);

            AddLiteral(wndForm, "\r\n            ");
            // The window panel is added last, so the views render after all managers and loading
            // panels.
            AddControl(wndForm, this.BuildWindowPanel());
            AddLiteral(wndForm, "\r\n        ");
            return wndForm;
        }

        private Telerik.Web.UI.RadStyleSheetManager BuildStylesManager()
        {
            stylesMgr = new Telerik.Web.UI.RadStyleSheetManager();
            stylesMgr.ID = "stylesMgr";

            // References are added in array order, so when sheets render in that order a later
            // sheet's rules can override an earlier one's for equal selectors.
            string[] styleSheets =
            {
                "~/Styles/Ajax.CMS.css",
                "~/Styles/Common.css",
                "~/Styles/Window.CMS.css",
                "~/Styles/Upload.CMS.css",
                "~/Styles/Navigation.css",
                "~/Styles/IG330Diagnostics.css",
                "~/Styles/Input.CMS.css",
                "~/Styles/CMSDropDownList.css"
            };
            foreach (string styleSheet in styleSheets)
            {
                stylesMgr.StyleSheets.Add(new Telerik.Web.UI.StyleSheetReference { Path = styleSheet });
            }
            return stylesMgr;
        }

        private Telerik.Web.UI.RadScriptManager BuildScriptManager()
        {
            wndScriptMgr = new Telerik.Web.UI.RadScriptManager();
            wndScriptMgr.ID = "wndScriptMgr";

            // The Telerik core script is referenced as an embedded resource of the Telerik.Web.UI
            // assembly inside a group, while jQuery is added by path to the base ScriptManager's
            // Scripts collection.
            Telerik.Web.UI.ScriptReferenceGroup group = new Telerik.Web.UI.ScriptReferenceGroup();
            group.Scripts.Add(new ScriptReference { Assembly = "Telerik.Web.UI", Name = "Telerik.Web.UI.Common.Core.js" });
            wndScriptMgr.Groups.Add(group);

            ((ScriptManager)wndScriptMgr).Scripts.Add(new ScriptReference { Path = "~/Scripts/JQuery.js" });
            return wndScriptMgr;
        }

        /// <summary>
        /// Skin first, then ID and class, so explicit values win; a null cssClass keeps the skin's
        /// class.
        /// </summary>
        private Telerik.Web.UI.RadAjaxLoadingPanel BuildLoadingPanel(string id, string cssClass)
        {
            Telerik.Web.UI.RadAjaxLoadingPanel panel = new Telerik.Web.UI.RadAjaxLoadingPanel();
            panel.ApplyStyleSheetSkin(this.Page);
            panel.ID = id;
            if (cssClass != null)
            {
                panel.CssClass = cssClass;
            }
            return panel;
        }

        private Panel BuildWindowPanel()
        {
            wndPanel = new Panel();
            wndPanel.ApplyStyleSheetSkin(this.Page);
            wndPanel.ID = "wndPanel";
            // Skin is applied before the class, so cmsWndPanel replaces any class the skin set.
            wndPanel.CssClass = "cmsWndPanel";

            AddLiteral(wndPanel, "\r\n                ");
            // Both buttons are hidden by inline style but still rendered and posted, so they stay
            // in the markup and can raise postbacks when clicked from script.
            btnProcessAction = this.BuildHiddenButton("btnProcessAction");
            AddControl(wndPanel, btnProcessAction);

            AddLiteral(wndPanel, "\r\n                ");
            btnProcessImport = this.BuildHiddenButton("btnProcessImport");
            AddControl(wndPanel, btnProcessImport);

            AddLiteral(wndPanel, "\r\n                ");
            AddControl(wndPanel, this.BuildViews());
            AddLiteral(wndPanel, "\r\n            ");
            return wndPanel;
        }

        private Button BuildHiddenButton(string id)
        {
            Button button = new Button();
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = id;
            // The style is written as a raw attribute rather than through the Style property, so
            // the string renders exactly as given.
            button.Attributes["style"] = "display:none;";
            return button;
        }

        private MultiView BuildViews()
        {
            cmsWndViews = new MultiView();
            cmsWndViews.ID = "cmsWndViews";
            // MultiView keeps only View children when parsing and ignores literal text, so the
            // views are indexed 0 input, 1 processing, 2 error, 3 success in the order added, and
            // index 0 starts on input.
            cmsWndViews.ActiveViewIndex = 0;

            AddLiteral(cmsWndViews, "\r\n                    ");
            AddControl(cmsWndViews, this.BuildInputView());
            AddLiteral(cmsWndViews, " \r\n                    ");
            AddControl(cmsWndViews, this.BuildProcessingView());
            AddLiteral(cmsWndViews, "       \r\n                    ");
            AddControl(cmsWndViews, this.BuildErrorView());
            AddLiteral(cmsWndViews, "        \r\n                    ");
            AddControl(cmsWndViews, this.BuildSuccessView());
            AddLiteral(cmsWndViews, "\r\n                ");
            return cmsWndViews;
        }

        private View BuildInputView()
        {
            viewInput = new View();
            viewInput.ID = "viewInput";

            // The input placeholder sits inside a table, so content pages are expected to supply
            // rows for it.
            AddLiteral(viewInput, "\r\n                        <table id=\"wndInputTable\">\r\n                            ");
            // Assigns inputContentPH and writes the chosen template back into inputContentTemplate
            // through the ref argument.
            inputContentPH = this.BuildContentPlaceHolder("inputContentPH", ref this.inputContentTemplate, "\r\n                            ");
            AddControl(viewInput, inputContentPH);
            AddLiteral(viewInput, "\r\n                        </table>\r\n                        <div class=\"cmsVirtualSplitter\"></div>\r\n                        <div class=\"wndButtonsOuter\">\r\n                            <div class=\"wndButtonsInner\">\r\n                                ");

            // The OK button names a client function in OnClientClick and posts back to
            // InputView_OKButton_Click; its text comes from the ToolBar global resources.
            btnInputViewOK = new FormButton();
            btnInputViewOK.ApplyStyleSheetSkin(this.Page);
            btnInputViewOK.ID = "btnInputViewOK";
            btnInputViewOK.CssClass = "wndBtn";
            btnInputViewOK.OnClientClick = "onCMSWindow_InputView_OkButton_Click";
            btnInputViewOK.Text = this.GlobalText("ToolBar", "OKButtonText");
            btnInputViewOK.Click += this.InputView_OKButton_Click;
            AddControl(viewInput, btnInputViewOK);

            AddLiteral(viewInput, "\r\n                                ");
            // Both validators check only on the server because client script is off, take no space
            // until they fail because display is Dynamic, and take their messages from the Error
            // resource class.
            validRestrictedAction = this.BuildValidator("validRestrictedAction", "ActionDeniedErrorMsg");
            AddControl(viewInput, validRestrictedAction);

            AddLiteral(viewInput, "\r\n                                ");
            validBlockedOnSB534NIntegratedAction = this.BuildValidator("validBlockedOnSB534NIntegratedAction", "ActionBlockedOnSB534NIntegratedErrorMsg");
            AddControl(viewInput, validBlockedOnSB534NIntegratedAction);

            // Cancel is a plain anchor that closes the enclosing RadWindow with a null argument
            // and returns false, so the browser neither navigates nor posts back.
            AddLiteral(viewInput, "\r\n                                <a onclick=\"GetThisRadWindow().close(null); return false;\" class=\"wndBtn\" href=\"javascript:void(0);\">\r\n                                    ");
            Literal cancelText = new Literal();
            cancelText.Text = this.GlobalText("ToolBar", "CancelButtonText");
            AddControl(viewInput, cancelText);
            AddLiteral(viewInput, "\r\n                                </a>\r\n                            </div>\r\n                        </div>\r\n                    ");
            return viewInput;
        }

        /// <summary>
        /// Skin first, then the explicit settings; EnableClientScript false keeps validation on the
        /// server, and ErrorMessage is what a validation summary lists when the validator fails.
        /// </summary>
        private CustomValidator BuildValidator(string id, string errorMessageKey)
        {
            CustomValidator validator = new CustomValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.Display = ValidatorDisplay.Dynamic;
            validator.EnableClientScript = false;
            validator.ErrorMessage = this.GlobalText("Error", errorMessageKey);
            return validator;
        }

        private View BuildProcessingView()
        {
            viewProcessingAction = new View();
            viewProcessingAction.ID = "viewProcessingAction";

            // The processing view shows an icon, localized text and an animated image, and has no
            // buttons.
            AddLiteral(viewProcessingAction, "\r\n                        <table id=\"wndProcessingTable\" class=\"wndProcessingMessage\" cellspacing=\"0\" cellpadding=\"0\">\r\n                            <tr>\r\n                                <td class=\"wndIcon\"><div class=\"wndIcon\">");
            AddControl(viewProcessingAction, this.BuildImage("wndIcon", "~/Images/Window.CMS/ProcessingIcon.png"));
            AddLiteral(viewProcessingAction, "</div></td>\r\n                                <td>\r\n                                    <div class=\"wndText\">\r\n                                        <div id=\"wndText\" class=\"wndInnerText\">\r\n                                            <span class=\"wndProcessingText\">");

            ProcessingLiteral = new Literal();
            ProcessingLiteral.ID = "ProcessingLiteral";
            // This text comes from the page's local resources, unlike the button and error texts,
            // which use global resources.
            ProcessingLiteral.Text = this.LocalText("ProcessingText");
            AddControl(viewProcessingAction, ProcessingLiteral);

            AddLiteral(viewProcessingAction, "</span>\r\n                                            <br />\r\n                                            ");
            // BuildImage sets no ID, so the ID is assigned here after creation.
            imgProcessingAction = this.BuildImage("wndProcessing", "~/Images/Window.CMS/processing.gif");
            imgProcessingAction.ID = "imgProcessingAction";
            AddControl(viewProcessingAction, imgProcessingAction);
            AddLiteral(viewProcessingAction, "\r\n                                        </div>\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    ");
            return viewProcessingAction;
        }

        private View BuildErrorView()
        {
            viewError = new View();
            viewError.ID = "viewError";

            // The error and success views emit the same table id, and the processing, error and
            // success views each carry an element or control with id wndText; MultiView renders
            // only the active view, so each id appears once per response.
            AddLiteral(viewError, "\r\n                        <table id=\"wndMessage\" class=\"wndMessage\" cellspacing=\"0\" cellpadding=\"0\">\r\n                            <tr>\r\n                                <td class=\"wndIcon\"><div class=\"wndIcon\">");
            imgErrorIcon = this.BuildImage("wndIcon", "~/Images/Window.CMS/AlertIcon.png");
            imgErrorIcon.ID = "imgErrorIcon";
            AddControl(viewError, imgErrorIcon);
            AddLiteral(viewError, "</div></td>\r\n                                <td>\r\n                                    <div class=\"wndText\">\r\n                                        ");

            // The summary lists the messages of failed validators in the default validation group,
            // including the two input-view validators, under a header from the Error resources.
            wndText = new ValidationSummary();
            wndText.ApplyStyleSheetSkin(this.Page);
            wndText.ID = "wndText";
            wndText.CssClass = "wndValidationSummary wndInnerText";
            wndText.HeaderText = this.GlobalText("Error", "SummaryHeaderText");
            AddControl(viewError, wndText);

            AddLiteral(viewError, "\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        <div class=\"cmsVirtualSplitter\"></div>\r\n                        <div class=\"wndButtonsOuter\">\r\n                            <div class=\"wndButtonsInner\">\r\n                                    ");
            // The click posts back to ErrorView_OKButton_Click; validation is already off on this
            // button, so validators that failed earlier cannot block the click.
            btnErrorViewOK = this.BuildUnrestrictedOkButton("btnErrorViewOK");
            btnErrorViewOK.Click += this.ErrorView_OKButton_Click;
            AddControl(viewError, btnErrorViewOK);
            AddLiteral(viewError, "\r\n                            </div>\r\n                        </div>\r\n                    ");
            return viewError;
        }

        private View BuildSuccessView()
        {
            viewSuccess = new View();
            viewSuccess.ID = "viewSuccess";

            AddLiteral(viewSuccess, "\r\n                        <table id=\"wndMessage\" class=\"wndMessage\" cellspacing=\"0\" cellpadding=\"0\">\r\n                            <tr>\r\n                                <td class=\"wndIcon\"><div class=\"wndIcon\">");
            AddControl(viewSuccess, this.BuildImage("wndIcon", "~/Images/Window.CMS/SuccessIcon.png"));
            AddLiteral(viewSuccess, "</div></td>\r\n                                <td><div class=\"wndText\"><div id=\"wndText\" class=\"wndInnerText\"><span class=\"wndSuccessText\">");

            Literal successText = new Literal();
            successText.Text = this.LocalText("SuccessText");
            AddControl(viewSuccess, successText);

            AddLiteral(viewSuccess, "</span></div></div></td>\r\n                            </tr>\r\n                        </table>\r\n                        <div class=\"cmsVirtualSplitter\"></div>\r\n                        <div class=\"wndButtonsOuter\">\r\n                            <div class=\"wndButtonsInner\">\r\n                                ");
            // The success OK button is built like the error one, but no Click handler is attached
            // to it here.
            btnSuccessViewOK = this.BuildUnrestrictedOkButton("btnSuccessViewOK");
            AddControl(viewSuccess, btnSuccessViewOK);
            AddLiteral(viewSuccess, "\r\n                            </div>\r\n                        </div>\r\n                    ");
            return viewSuccess;
        }

        /// <summary>
        /// Builds an OK button that skips page validation and carries an access entry for the
        /// UnrestrictedAccess role in its AccessConfiguration collection.
        /// </summary>
        private FormButton BuildUnrestrictedOkButton(string id)
        {
            FormButton button = new FormButton();
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = id;
            button.CausesValidation = false;
            button.CssClass = "wndBtn";
            button.AccessConfiguration.Add(new RoleAccessConfiguration { RoleName = "UnrestrictedAccess" });
            button.Text = this.GlobalText("ToolBar", "OKButtonText");
            return button;
        }

        /// <summary>
        /// Skin first, then class and URL, so the explicit values override the skin.
        /// </summary>
        private Image BuildImage(string cssClass, string imageUrl)
        {
            Image image = new Image();
            image.ApplyStyleSheetSkin(this.Page);
            image.CssClass = cssClass;
            image.ImageUrl = imageUrl;
            return image;
        }

        /// <summary>
        /// If ContentTemplates exists, the template becomes its entry for id, which is null when
        /// the content page supplies none; a non-null template is instantiated into the
        /// placeholder, otherwise defaultText is added. The ref parameter writes the result back to
        /// the caller's field; for example, content supplied for inputContentPH becomes
        /// inputContentTemplate and renders inside the input view's table.
        /// </summary>
        private ContentPlaceHolder BuildContentPlaceHolder(string id, ref ITemplate template, string defaultText)
        {
            ContentPlaceHolder placeHolder = new ContentPlaceHolder();
            placeHolder.ID = id;
            if (this.ContentTemplates != null)
            {
                template = (ITemplate)this.ContentTemplates[id];
            }
            if (template != null)
            {
                this.InstantiateInContentPlaceHolder(placeHolder, template);
            }
            else
            {
                AddLiteral(placeHolder, defaultText);
            }
            return placeHolder;
        }

        private static HtmlMeta BuildMeta(string httpEquiv, string content)
        {
            HtmlMeta meta = new HtmlMeta();
            meta.Attributes["http-equiv"] = httpEquiv;
            meta.Content = content;
            return meta;
        }

        /// <summary>
        /// Convert.ToString turns a missing (null) resource into an empty string, so controls get
        /// empty text rather than null.
        /// </summary>
        private string GlobalText(string classKey, string resourceKey)
        {
            return Convert.ToString(this.GetGlobalResourceObject(classKey, resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Looks the key up in this master's local resources, with the same empty-string result
        /// when the key is missing.
        /// </summary>
        private string LocalText(string resourceKey)
        {
            return Convert.ToString(this.GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps the text in a LiteralControl so it goes through the same parser path as any child
        /// control.
        /// </summary>
        private static void AddLiteral(Control parent, string text)
        {
            AddControl(parent, new LiteralControl(text));
        }

        /// <summary>
        /// Goes through IParserAccessor so each parent applies its own AddParsedSubObject rules, as
        /// it would for markup; that is why MultiView drops the literals placed between its views.
        /// </summary>
        private static void AddControl(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
    }
}
