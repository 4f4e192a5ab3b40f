/*
 * Builds the child controls of the user control at ~/Controls/CMSTextBox.ascx: a RadTextBox with
 * ID "cmsTB", a line-break literal, and a RegularExpressionValidator that checks cmsTB.
 * FrameworkInitialize runs the base setup and then __BuildControlTree, which calls each builder in
 * turn and adds its result as a parsed child, so the order of those calls is the order the
 * controls render in. Each builder that creates a server control asks
 * HttpRuntime.WebObjectActivator for it when one is registered, and otherwise constructs it
 * directly. Trace data for each control goes to an optional helper method found once by reflection
 * and held in a static field; when that helper cannot be found, the trace calls do nothing.
 */
#pragma warning disable 1591

namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_cmstextbox_ascx_cc671b29 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_cmstextbox_ascx_cc671b29 {
        
        /// <summary>
        /// The private constructor means this class is only used through its static Create method.
        /// </summary>
        private FastObjectFactory_app_web_cmstextbox_ascx_cc671b29() {
        }
        
        /// <summary>
        /// Static method to create instance of Object.
        /// </summary>
        static object Create_ASP_CMSTextBox() {
            System.IServiceProvider activator = System.Web.HttpRuntime.WebObjectActivator;
            // When no activator is registered, the control is constructed directly below.
            if ((activator != null)) {
                // GetService returns object, so callers get the activator's result without a cast
                // or type check.
                return activator.GetService(typeof(ASP.CMSTextBox));
            }
            else {
                return new ASP.CMSTextBox();
            }
        }
    }
}

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Diagnostics;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    
    
    /// <summary>
    /// CMSTextBox class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CMSTextBox : Velrarix.CMS.Web.Controls.CMSTextBox {
        
        private static bool @__initialized;
        
        #pragma warning disable 1998
        
        // Static Initializer 
        static internal System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        #pragma warning restore 1998
        
        /// <summary>
        /// Initialize a new instance of <see cref="CMSTextBox"/> class.
        /// </summary>
        [DebuggerNonUserCode()]
        public CMSTextBox() {
            // Set in the constructor, which runs before FrameworkInitialize, so the path is in
            // place before any child control is built.
            AppRelativeVirtualPath = "~/Controls/CMSTextBox.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application instance is not
                // global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlcmsTB builder method. 
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTextBox __BuildControlcmsTB() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTextBox))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTextBox();
            }
            // Storing the control in the cmsTB field first lets other code reach this exact
            // instance.
            this.cmsTB = @__ctrl;
            // The skin is applied before the explicit settings below, so ID, AutoPostBack and
            // Width override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID must match safeHTMLVal's ControlToValidate, or the validator cannot find the
            // text box it checks.
            @__ctrl.ID = "cmsTB";
            // With AutoPostBack off, changing the text does not post the page back on its own.
            @__ctrl.AutoPostBack = false;
            // Fixes the text box width at 190 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            // The extra values are passed through to the trace helper unchanged and do nothing
            // else here.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 192, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Load the helper with the specified name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing assembly or type gives null here instead of an
            // exception, and the comparison is case-sensitive.
            Type tracerType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((tracerType != null)) {
                // GetMethod returns null when there is no public method with this name, which also
                // leaves tracing off.
                return tracerType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Activate the helper with the specified parameters. 
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is what makes tracing a no-op when the helper could not be loaded.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // A null target means a static method is invoked, and the array's items become its
                // arguments.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // The literal adds a line break between the text box and the validator in the rendered
            // markup.
            @__ctrl.Text = "\r\n";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 286, 2, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsafeHTMLVal builder method. 
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlsafeHTMLVal() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            // The instance is stored in the safeHTMLVal field before it is configured, as with
            // cmsTB.
            this.safeHTMLVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "safeHTMLVal";
            @__ctrl.ControlToValidate = "cmsTB";
            // The message is read from the global resource class "Error" under the key
            // "UnsafeHTMLError" and turned into a string with the current culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "UnsafeHTMLError"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 288, 153, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.CMSTextBox __ctrl) {
            global::Telerik.Web.UI.RadTextBox @__ctrl1 = this.__BuildControlcmsTB();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adding the text box first makes it the first child, so it renders before the literal
            // and the validator.
            @__parser.AddParsedSubObject(@__ctrl1);
            // This is the same object as __ctrl under another name, so every child goes onto this
            // one control.
            global::ASP.CMSTextBox @__ctrl2 = __ctrl;
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::ASP.CMSTextBox @__ctrl4 = @__ctrl2;
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl5 = this.__BuildControlsafeHTMLVal();
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl4));
            // The validator is added last, after the line break, so it renders below the text box.
            @__parser2.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// FrameworkInitialize method. 
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the child controls are built and added.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
