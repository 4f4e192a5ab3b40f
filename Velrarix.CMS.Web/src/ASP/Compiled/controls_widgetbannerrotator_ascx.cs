/*
 * Defines the user control that renders a table cell holding a Telerik rotator of scrolling text
 * banners, plus a factory that can create the control. When the control initializes,
 * FrameworkInitialize builds its child tree in order: an opening cell literal, the rotator, then
 * the closing literal. The rotator's item template is rebuilt per item by
 * __BuildControl__control3, which adds a Label whose CSS class and text come from data binding.
 * Each built control is passed to an optional tracing helper, which does nothing when its type
 * cannot be loaded.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace __ASP {
    /// <summary>
    /// Holds a single static creation method; the private constructor keeps the class from being
    /// instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_widgetbannerrotator_ascx_cc671b29 {
    
        private FastObjectFactory_app_web_widgetbannerrotator_ascx_cc671b29() {
        }
        
        /// <summary>
        /// Creates a new instance of the ASP.controls_widgetbannerrotator_ascx class.
        /// </summary>
        private static object Create_ASP_controls_widgetbannerrotator_ascx() {
            // When an object activator is registered with the runtime, creation is delegated to it
            // so it can supply the instance; otherwise the control is constructed directly.
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if (serviceProvider != null) {
                return serviceProvider.GetService(typeof(ASP.controls_widgetbannerrotator_ascx));
            }
            return new ASP.controls_widgetbannerrotator_ascx();
        }
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    /// Concrete control class that adds the markup-built child tree on top of the
    /// WidgetBannerRotator base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_widgetbannerrotator_ascx : Velrarix.CMS.Web.Controls.WidgetBannerRotator {
        
        /// <summary>
        /// Set to true by the first construction of this control and never reset.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Initialized once for the type; stays null when the tracing helper type cannot be loaded,
        /// which turns every trace call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_widgetbannerrotator_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/WidgetBannerRotator.ascx";
            if ((ASP.controls_widgetbannerrotator_ascx.__initialized == false)) {
                ASP.controls_widgetbannerrotator_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile, so it throws InvalidCastException if the profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax; any other type throws
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
                #pragma warning disable 1591
        
        /// <summary>
        /// Opening literal that starts the table cell; it must be added before the rotator so the
        /// rotator renders inside the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<td width=\"100%\" align=\"center\">\r\n    ");
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 183, 42, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError false, so a missing assembly yields null rather
        /// than an exception.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelpersType != null)) {
                return traceHelpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// The helper is static, so it is invoked with a null target and the argument array passed
        /// through unchanged.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.controls_widgetbannerrotator_ascx.__PageInspector_SetTraceDataMethod != null)) {
                ASP.controls_widgetbannerrotator_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 449, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-item label; like the rotator, it prefers an instance from the registered
        /// activator over direct construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control5() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRotatorText";
            @__ctrl.EnableTheming = false;
            // Hooks data binding so the label's class and text are filled in only when its rotator
            // item is data bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control5);
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 463, 148, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval resolves against the data item currently being bound. Convert.ToString returns an
        /// empty string when a bound value is null, so the label shows empty text rather than
        /// failing.
        /// </summary>
        public void __DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.RadRotatorItem Container = ((Telerik.Web.UI.RadRotatorItem)(@__ctrl.BindingContainer));
@__ctrl.CssClass = System.Convert.ToString(this.Eval("MyRotatorCssClass"), System.Globalization.CultureInfo.CurrentCulture);

@__ctrl.Text = System.Convert.ToString(this.Eval("MyRotatorText"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                            \r\n        ");
            @__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 611, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body run once per rotator item against that item's container, adding a
        /// whitespace literal, the label and a trailing literal in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Creates and configures the rotator that shows the banner items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadRotator __BuildControlwbRotator() {
            Telerik.Web.UI.RadRotator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadRotator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadRotator))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadRotator();
            }
            // The wbRotator member is assigned before the rotator is configured, so it refers to
            // the same instance that is added to the tree.
            this.wbRotator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Wraps the template method so the rotator can create a fresh set of child controls
            // for each item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "wbRotator";
            // Each frame stays for 4000 ms and scrolls in over 500 ms, so one item takes about 4.5
            // s to move through.
            @__ctrl.FrameDuration = 4000;
            @__ctrl.ScrollDuration = 500;
            @__ctrl.ScrollDirection = Telerik.Web.UI.RotatorScrollDirection.Up;
            // Height and ItemHeight are both 24 px, so the 320 x 24 px box shows exactly one item
            // at a time while items scroll upward.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ItemHeight = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "widgetBannerRotator";
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 225, 466, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal that ends the table cell; it is added after the rotator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</td>");
__PageInspector_SetTraceData(new object[] {@__ctrl, null, 691, 7, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three top-level children in render order; changing the order would place the
        /// rotator outside the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_widgetbannerrotator_ascx __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadRotator @__ctrl2;
            @__ctrl2 = this.__BuildControlwbRotator();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then is the child tree built and
            // attached to this control.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
