/*
 * Builds the control tree for an upload dialog's master page, which is itself nested inside the
 * master at ~/CMSWindow.master. When the page framework initializes, the class names its parent
 * master and registers two content templates, which fill the parent's "headContentPH" and
 * "inputContentPH" regions. Those templates are built later, when the parent instantiates its
 * placeholders. The main template lays out three table rows: a read-only file-name box with its
 * validators, a Telerik single-file uploader, and a splitter row. It places them between two
 * placeholders of its own, so content pages can add markup above and below the upload rows. Each
 * builder assigns the control it creates to a field of the base class, so code in the base class
 * can reach every named control once the templates have run.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Pages;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Extends CMSWindowUploadMaster and adds the markup-driven layout. The builder methods
    /// reference members such as headContentPH, txtFileName, fileUploader and
    /// fileUploader_FileUploaded, and each builder assigns its new control to the matching field.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class cmswindowupload_master : CMSWindowUploadMaster {
        
        /// <summary>
        /// Resolved once, when the type is initialized, by __PageInspector_LoadHelper. It stays
        /// null whenever the helper type cannot be loaded, and every trace call in this class
        /// checks it before invoking anything.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Backing field for the head placeholder template. A content page's template replaces it
        /// during the build whenever ContentTemplates is present.
        /// </summary>
        private System.Web.UI.ITemplate __Template_headContentPH;
        
        /// <summary>
        /// Backing field for the template shown above the upload rows. It is filled the same way as
        /// the head template and read by __BuildControlinputContentAboveUploadPH.
        /// </summary>
        private System.Web.UI.ITemplate __Template_inputContentAboveUploadPH;
        
        /// <summary>
        /// Backing field for the template shown below the upload rows, read by
        /// __BuildControlinputContentBelowUploadPH.
        /// </summary>
        private System.Web.UI.ITemplate __Template_inputContentBelowUploadPH;
        
        /// <summary>
        /// Static, so it is shared by every instance. The constructor sets it to true on first
        /// construction and never resets it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Runs once for each request that uses this master, before FrameworkInitialize builds any
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public cmswindowupload_master() {
            // The virtual path the runtime uses to resolve relative URLs and local resources.
            // GetLocalResourceObject calls below look up resources that belong to this path.
            this.AppRelativeVirtualPath = "~/CMSWindowUpload.Master";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
            // Declares the three region names that content pages may fill. The builders below then
            // fetch templates from ContentTemplates using the mixed-case IDs.
            this.ContentPlaceHolders.Add("headcontentph");
            this.ContentPlaceHolders.Add("inputcontentaboveuploadph");
            this.ContentPlaceHolders.Add("inputcontentbelowuploadph");
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed access to the running application object. The cast requires that the
        /// HttpApplication instance for the request is ASP.global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Template placed inside headContentPH. TemplateInstance.Single means the template is
        /// instantiated only once, so its controls can be referenced directly.
        /// </summary>
        [global::System.Web.UI.TemplateContainer(typeof(global::Velrarix.CMS.Web.Pages.CMSWindowUploadMaster))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_headContentPH {
            get {
                return this.__Template_headContentPH;
            }
            set {
                this.__Template_headContentPH = value;
            }
        }
        
        /// <summary>
        /// Template for the region above the upload rows. It follows the same single-instance rule
        /// as the head template.
        /// </summary>
        [global::System.Web.UI.TemplateContainer(typeof(global::Velrarix.CMS.Web.Pages.CMSWindowUploadMaster))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_inputContentAboveUploadPH {
            get {
                return this.__Template_inputContentAboveUploadPH;
            }
            set {
                this.__Template_inputContentAboveUploadPH = value;
            }
        }
        
        /// <summary>
        /// Template for the region below the upload rows. It is assigned and read the same way as
        /// the other two.
        /// </summary>
        [global::System.Web.UI.TemplateContainer(typeof(global::Velrarix.CMS.Web.Pages.CMSWindowUploadMaster))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_inputContentBelowUploadPH {
            get {
                return this.__Template_inputContentBelowUploadPH;
            }
            set {
                this.__Template_inputContentBelowUploadPH = value;
            }
        }
        
        /// <summary>
        /// Hides the base Master property with one typed as CMSWindowMaster, matching the parent
        /// set in __BuildControlTree. The cast throws if the parent master is any other type.
        /// </summary>
        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        
        /// <summary>
        /// Leading whitespace for the head content template. It is added first, before the head
        /// placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Binds the literal to this master, so template-relative resolution uses this control
            // rather than the content page.
            @__ctrl.TemplateControl = this;
            // Reports the new control to the optional trace helper. The call does nothing when the
            // helper method was not found.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(373)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on a helper type that is loaded by its
        /// assembly-qualified name. It returns null rather than failing when that assembly is
        /// absent.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType;
            // throwOnError is false, so a missing assembly or type yields null instead of an
            // exception. ignoreCase is false, so the name must match exactly.
            helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyT" +
                    "oken=b03f5f7f11d50a3a", false, false);
            // Only a loaded type is searched. GetMethod itself returns null when no public method
            // has the given name.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the cached static helper with a null target and the given argument array. It is
        /// a silent no-op when the helper was never resolved, so page rendering does not depend on
        /// the helper's presence.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Default content for headContentPH, used only when no content page supplies a template
        /// for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(437)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head placeholder, publishes it through the headContentPH field, and then
        /// fills it with either the content page's template or a whitespace default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlheadContentPH() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            // When an object activator is registered with the runtime, it creates the control, for
            // example through dependency injection. Otherwise a plain constructor call is used.
            // Every activator-aware builder below repeats this choice.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.ContentPlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.ContentPlaceHolder))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            }
            // The field is set before the contents are built, so code running during template
            // instantiation can already reach the placeholder.
            this.headContentPH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "headContentPH";
            // When ContentTemplates exists, the lookup overwrites any template assigned through
            // the public property. A missing key therefore leaves the field null and selects the
            // whitespace default.
            if ((this.ContentTemplates != null)) {
                this.__Template_headContentPH = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["headContentPH"]));
            }
            // A found template is instantiated inside the placeholder. Without one, the
            // placeholder gets only the default literal from __BuildControl__control3.
            if ((this.__Template_headContentPH != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_headContentPH);
            }
            else {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.__BuildControl__control3();
                ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            }
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(379)),
                        ((int)(89)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing line break that closes the head content template after the placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(468)),
                        ((int)(2)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for the head template registered in __BuildControlTree. The parent master
        /// calls it with its own placeholder, and it adds a literal, this master's head placeholder
        /// and a closing literal, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlheadContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.Control @__parser1;
            @__parser1 = @__ctrl;
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl2;
            // Building the nested placeholder here places content pages' head markup inside the
            // parent master's head region.
            @__ctrl2 = this.__BuildControlheadContentPH();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Leading whitespace for the main content template, added before the upper placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(571)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Default content for the upper placeholder, used when no content page fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(647)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the placeholder above the upload rows. It uses the same activator choice, field
        /// publication and template-or-default logic as the head placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlinputContentAboveUploadPH() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.ContentPlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.ContentPlaceHolder))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            }
            this.inputContentAboveUploadPH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "inputContentAboveUploadPH";
            // Looks the template up by the control's ID. A content page with no matching Content
            // region leaves the default whitespace in place.
            if ((this.ContentTemplates != null)) {
                this.__Template_inputContentAboveUploadPH = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["inputContentAboveUploadPH"]));
            }
            if ((this.__Template_inputContentAboveUploadPH != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_inputContentAboveUploadPH);
            }
            else {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.__BuildControl__control6();
                ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            }
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(577)),
                        ((int)(101)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the upper placeholder and the file-name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(678)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the uploaded-file row. Its text comes from this master's
        /// local resources rather than from markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFileName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblFileName = @__ctrl;
            // Applies the style sheet theme skin first, so the ID and Text assigned afterwards
            // override any values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFileName";
            // The resource lookup is converted with the current culture. A missing resource key
            // yields null from the lookup, which Convert.ToString turns into an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("UploadedFileText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(739)),
                        ((int)(88)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the file-name row. It holds only lblFileName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblFileName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(735)),
                        ((int)(97)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the second cell, before the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(846)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box that shows the chosen file's name. The RequiredFieldValidator below
        /// checks this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtFileName() {
            global::ASP.CMSTextBox @__ctrl;
            // Constructed directly, without the activator check used for the other controls.
            @__ctrl = new global::ASP.CMSTextBox();
            this.txtFileName = @__ctrl;
            // Initializes the CMSTextBox as a user control against the current page before its
            // properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtFileName";
            // Read-only keeps users from typing a name. Any value must therefore be set by code,
            // either on the server or through client script.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(280, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(947)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the validator that fails when txtFileName is empty. Its message comes from the
        /// global "Error" resource class under the key "FileRequired".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredFile() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredFile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredFile";
            // Refers to the text box by ID, so the text box must keep the ID "txtFileName" and
            // stay in the same naming container.
            @__ctrl.ControlToValidate = "txtFileName";
            // Dynamic display takes up no layout space until the validator actually fails.
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Client-side checking is turned off, so this validator runs only during server
            // validation on postback.
            @__ctrl.EnableClientScript = false;
            // The global resource lookup uses the current UI culture. The result is formatted with
            // CurrentCulture, like the label text.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "FileRequired"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(961)),
                        ((int)(249)),
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1210)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a CustomValidator placed in the same cell as the text box. Its outcome depends
        /// on whatever handler or code sets IsValid for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidFileUploaded() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.validFileUploaded = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validFileUploaded";
            // Theming is switched off for this validator, so skins do not restyle it. The skin was
            // already applied on the preceding line.
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Like the required validator, it is evaluated only on the server.
            @__ctrl.EnableClientScript = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1224)),
                        ((int)(128)),
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1352)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a second server-only CustomValidator in the same cell. Its ID,
        /// validExceptionThrown, is how other code refers to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidExceptionThrown() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.validExceptionThrown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validExceptionThrown";
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1366)),
                        ((int)(131)),
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1497)),
                        ((int)(10)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the file-name row. It holds, in render order, the text box, the required
        /// validator and the two custom validators, with whitespace literals between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1;
            @__parser1 = @__ctrl;
            global::ASP.CMSTextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtFileName();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlvalRequiredFile();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl6;
            @__ctrl6 = this.__BuildControlvalidFileUploaded();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl8;
            @__ctrl8 = this.__BuildControlvalidExceptionThrown();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl9);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(842)),
                        ((int)(670)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the file-name row's cell collection with the caption cell and then the input cell.
        /// The order of the Add calls is the order in which the cells render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the row that shows the uploaded file's name. The trFileUploadName field lets
        /// other code reach the row, for example to toggle its visibility.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFileUploadName() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trFileUploadName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trFileUploadName";
            // Cells are added through the row's Cells collection rather than AddParsedSubObject,
            // since an HtmlTableRow takes only table cells as children.
            this.__BuildControl__control8(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(684)),
                        ((int)(839)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the file-name row and the uploader row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1523)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty first cell of the uploader row, which keeps the uploader aligned under the text
        /// box column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1576)),
                        ((int)(9)),
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1599)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates and configures the Telerik async uploader. Its files go to a separate handler,
        /// it raises named client callbacks, and it raises a server FileUploaded event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAsyncUpload __BuildControlfileUploader() {
            global::Telerik.Web.UI.RadAsyncUpload @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadAsyncUpload)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadAsyncUpload))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadAsyncUpload();
            }
            this.fileUploader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fileUploader";
            // Plugin-based upload is disabled, so the control uses its browser upload path only.
            @__ctrl.DisablePlugins = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(272, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The native file input is hidden, so the user picks a file through the control's
            // select button, whose label is localized below.
            @__ctrl.HideFileInput = true;
            // Single-file selection together with MaxFileInputsCount 1 means only one file can be
            // chosen at a time.
            @__ctrl.MultipleFileSelection = global::Telerik.Web.UI.AsyncUpload.MultipleFileSelection.Disabled;
            // Only these three extensions pass the control's own check. A name such as data.pdf
            // does not match, and the control reports it to the client FileUploadValidationFailed
            // callback.
            @__ctrl.AllowedFileExtensions = new string[] {
                    ".xml",
                    ".csv",
                    ".zip"};
            @__ctrl.MaxFileInputsCount = 1;
            // The upload handler's permission check on the temporary folder is turned off.
            @__ctrl.EnablePermissionsCheck = false;
            // Upload requests go to this application-relative handler rather than to the control's
            // default handler.
            @__ctrl.HttpHandlerUrl = "~/UploadFile.ashx";
            // Chunked upload is disabled, so each file is sent in a single request to the handler.
            @__ctrl.DisableChunkUpload = true;
            // These are the names of client-side script functions that the page must define. They
            // run on completed, failed-validation, starting and removed uploads.
            @__ctrl.OnClientFileUploaded = "FileUploaded";
            @__ctrl.OnClientValidationFailed = "FileUploadValidationFailed";
            @__ctrl.OnClientFileUploading = "FileUploading";
            @__ctrl.OnClientFileUploadRemoved = "FileUploadRemoved";
            // Localizes the select button text from this master's local resources. A missing key
            // yields an empty string.
            @__ctrl.Localization.Select = System.Convert.ToString(this.GetLocalResourceObject("FileSelectText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves exactly one subscription, even if this
            // builder runs again against the same control instance.
            @__ctrl.FileUploaded -= new global::Telerik.Web.UI.FileUploadedEventHandler(this.fileUploader_FileUploaded);
            @__ctrl.FileUploaded += new global::Telerik.Web.UI.FileUploadedEventHandler(this.fileUploader_FileUploaded);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1613)),
                        ((int)(964)),
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2577)),
                        ((int)(10)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the uploader row. It wraps fileUploader between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1;
            @__parser1 = @__ctrl;
            global::Telerik.Web.UI.RadAsyncUpload @__ctrl2;
            @__ctrl2 = this.__BuildControlfileUploader();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1595)),
                        ((int)(997)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the empty spacer cell and then the uploader cell to the uploader row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the row that holds the uploader. It is published as trFileUpload so it can be
        /// shown or hidden separately from the file-name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFileUpload() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trFileUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trFileUpload";
            this.__BuildControl__control17(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1529)),
                        ((int)(1074)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the uploader row and the splitter row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2603)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Static markup for the visual splitter. It is emitted as a literal div with a CSS class
        /// and holds no server logic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<div class=\"cmsVirtualSplitter\"></div>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2664)),
                        ((int)(38)),
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spans both columns, so the splitter runs under the caption column and the input
            // column alike.
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2648)),
                        ((int)(59)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single full-width cell to the splitter row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the splitter row. It is published as trFileUploadVS so it can be hidden together
        /// with the upload rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFileUploadVS() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trFileUploadVS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trFileUploadVS";
            this.__BuildControl__control23(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2609)),
                        ((int)(103)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the splitter row and the lower placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2712)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Default content for the lower placeholder, used when no content page fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2788)),
                        ((int)(6)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the placeholder below the upload rows. It follows the same template-or-default
        /// rules as the other two placeholders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlinputContentBelowUploadPH() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.ContentPlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.ContentPlaceHolder))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            }
            this.inputContentBelowUploadPH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "inputContentBelowUploadPH";
            // As with the other placeholders, a present ContentTemplates replaces the field, so
            // the result is null when the content page has no matching region.
            if ((this.ContentTemplates != null)) {
                this.__Template_inputContentBelowUploadPH = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["inputContentBelowUploadPH"]));
            }
            if ((this.__Template_inputContentBelowUploadPH != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_inputContentBelowUploadPH);
            }
            else {
                global::System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.__BuildControl__control27();
                ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            }
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2718)),
                        ((int)(101)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing line break that closes the main content template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2819)),
                        ((int)(2)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for the template that fills the parent master's "inputContentPH" region.
        /// The AddParsedSubObject calls fix the render order: upper placeholder, file-name row,
        /// uploader row, splitter row, then lower placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlmainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.Control @__parser1;
            @__parser1 = @__ctrl;
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl2;
            // Built first, so content pages' markup for the upper region renders before any upload
            // row.
            @__ctrl2 = this.__BuildControlinputContentAboveUploadPH();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            // The file-name row comes before the uploader row, so the chosen name appears above
            // the select button.
            @__ctrl4 = this.__BuildControltrFileUploadName();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControltrFileUpload();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.__BuildControltrFileUploadVS();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl10;
            // The lower placeholder is added last before the closing literal, so its content
            // follows the splitter.
            @__ctrl10 = this.__BuildControlinputContentBelowUploadPH();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Sets up the page itself. It names the parent master and registers the two templates that
        /// supply the parent's regions, without building them yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(cmswindowupload_master @__ctrl) {
            // Makes this master a nested master. The parent must expose placeholders named
            // "headContentPH" and "inputContentPH" for the two templates to be placed.
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            // The builder delegate runs only when the parent master instantiates its head region,
            // which is when the nested head placeholder and its content are created.
            this.AddContentTemplate("headContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlheadContent)));
            // The main template is registered under the parent's "inputContentPH" name, even
            // though its builder is named mainContent.
            this.AddContentTemplate("inputContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlmainContent)));
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace outside any content region becomes direct children of this master.
            @__parser1.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            @__parser1.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The page framework's initialization hook, called before the control tree is needed.
        /// Building the tree here makes all control fields available from Init onward.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the base classes finish their own setup
            // before the templates and master file are registered.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
