/*
 * Builds the server control tree for a device list that shows which devices belong to a VLAN
 * policy, and ties its parts to handlers, fields and resource strings on the VLANDevices base
 * class. FrameworkInitialize starts the build, which descends from a splitter into one pane. That
 * pane holds a navigation bar, a toolbar of four VLAN buttons, a filter bar of five filters, a
 * grid of seven template columns and an SQL data source. Each builder stores its control in the
 * matching base-class field, so those fields are filled before any page event runs. The grid pulls
 * rows through the data source, whose in-memory filter reads the filter bar's values at binding
 * time. Every built control is also passed to an optional tracing helper that is looked up once
 * per type and skipped when it is not available.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Velrarix;
    using Velrarix.CMS;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Telerik.Web.UI;
    using Velrarix.CMS.Web.DevicePolicies;
    
    
    /// <summary>
    /// User control type whose constructor fixes its virtual path and whose FrameworkInitialize
    /// override assembles the whole markup tree; the toolbar click handlers, the grid ItemDataBound
    /// handler and the data source Selecting handler it subscribes are not declared in this class,
    /// so they come from the VLANDevices base.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_vlandevices_ascx : global::Velrarix.CMS.Web.DevicePolicies.VLANDevices {
        
        /// <summary>
        /// Process-wide flag shared by all instances, switched to true by the first constructor
        /// call and never set back to false.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Each instance records its application-relative path before any other setup, because
        /// GetLocalResourceObject, used later for column headers and filter labels, resolves local
        /// resources against that path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public devicepolicies_vlandevices_ascx() {
            base.AppRelativeVirtualPath = "~/DevicePolicies/VLANDevices.ascx";
            // Only the first construction in the application domain enters this branch; later ones
            // skip it because the static field is already true.
            if ((global::ASP.devicepolicies_vlandevices_ascx.__initialized == false)) {
                global::ASP.devicepolicies_vlandevices_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile; reading it needs an active HttpContext, and
        /// the cast throws InvalidCastException if the configured profile object is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object serving this request; the cast throws unless the
        /// running application instance is of the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal placed as the splitter's first child, ahead of the grid pane; like
        /// every LiteralControl here it only reproduces markup spacing, so removing it changes the
        /// rendered HTML but no behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 789, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a public method on the browser-link tracing helper type by reflection, returning
        /// null when that type or its assembly cannot be loaded or the method does not exist. It
        /// runs once per type, through the static field initializer at the end of the class, so an
        /// unavailable helper costs one failed lookup rather than one per control.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a type or assembly that cannot be found yields null instead
            // of an exception; ignoreCase false means the type name must match exactly.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.Web" +
                    "Fo" +
                    "rm" +
                    "s.TraceHelpers, Microsoft" +
                    ".Web" +
                    "Tools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken" +
                    "=b03f5f7f11d50a3a", false, false);
            // No helper type available, so tracing stays switched off for the lifetime of this
            // type.
            if ((helperType == null)) {
                return null;
            }
            // GetMethod returns null when no public method of this name exists, which callers
            // treat the same as an unavailable type.
            return helperType.GetMethod(helperName);
        }
        
        /// <summary>
        /// Forwards a built control and its extra arguments to the tracing helper when one was
        /// found; with a null method field the call does nothing, so every builder can call it
        /// unconditionally.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((global::ASP.devicepolicies_vlandevices_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // The helper is invoked as a static method, hence the null target; the parameters
                // array is passed through unchanged, including the trailing flag and the fixed
                // numbers each builder supplies.
                global::ASP.devicepolicies_vlandevices_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal that opens the grid pane, before the navigation bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 848, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the policy navigation bar, stores it in the DPNavBar field and marks its Devices
        /// button as the active one, so the bar highlights this view when it renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx @__BuildControlDPNavBar() {
            global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx @__ctrl;
            // When the application has registered a WebObjectActivator, the control is obtained
            // from it so dependency injection can supply it, and the cast then needs the activator
            // to return this control type; without an activator a plain constructor call is used.
            // The same choice is made by every builder that creates a control this way.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx();
            }
            // The field is assigned before initialization so base-class code can reach the bar
            // through DPNavBar as soon as the tree exists.
            this.DPNavBar = @__ctrl;
            // A nested user control is attached to the hosting page before its properties are set,
            // which is why this call precedes the ID and ActiveButton assignments.
            @__ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "DPNavBar";
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar.ButtonType.Devices;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 858, 94, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 952, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar button that turns VLAN on and wires its click handler.
        /// CausesValidation false means pressing it does not run page validators. The button starts
        /// disabled and needs AmendOnly write permission, so it stays inert until later page code
        /// enables it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlEnableVLANButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.EnableVLANButton = @__ctrl;
            // The page theme's skin is applied first so that the explicit ID, Enabled, permission
            // and text settings that follow take precedence over any skinned values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "EnableVLANButton";
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            // Changing a device's VLAN needs AmendOnly, as assigning devices to a policy does.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "EnableVLANButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new global::System.EventHandler(this.EnableVLANButton_Click);
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new global::System.EventHandler(this.EnableVLANButton_Click);
            // The remove-then-add pair just above keeps exactly one EnableVLANButton_Click
            // subscription, even if this builder ran twice against the same button instance.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1076, 323, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar button that turns VLAN off, configured like the enable button: no
        /// validation on click, disabled at start, label from the global ToolBar resources and a
        /// single DisableVLANButton_Click subscription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDisableVLANButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DisableVLANButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "DisableVLANButton";
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            // Same AmendOnly threshold as the other three VLAN buttons, so a user allowed to press
            // one of them is allowed to press all four.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DisableVLANButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new global::System.EventHandler(this.DisableVLANButton_Click);
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new global::System.EventHandler(this.DisableVLANButton_Click);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1417, 326, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the button that changes a device's primary VLAN; apart from its ID, text
        /// resource key and click handler it matches the enable and disable buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlChangePrimaryVLANButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ChangePrimaryVLANButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ChangePrimaryVLANButton";
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ChangePrimaryVLANButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new global::System.EventHandler(this.ChangePrimaryVLANButton_Click);
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new global::System.EventHandler(this.ChangePrimaryVLANButton_Click);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1761, 344, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the button that changes a device's auxiliary VLAN, again disabled at start,
        /// skinned first and gated by AmendOnly permission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlChangeAuxiliaryVLANButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ChangeAuxiliaryVLANButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ChangeAuxiliaryVLANButton";
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ChangeAuxiliaryVLANButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new global::System.EventHandler(this.ChangeAuxiliaryVLANButton_Click);
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new global::System.EventHandler(this.ChangeAuxiliaryVLANButton_Click);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2123, 350, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list handed to the toolbar; the Add calls fix the order of its four buttons
        /// as enable, disable, change primary, change auxiliary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl;
            @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton tmp0 = this.@__BuildControlEnableVLANButton();
            @__ctrl.Add(tmp0);
            global::Velrarix.CMS.Web.Controls.ToolbarButton tmp1 = this.@__BuildControlDisableVLANButton();
            @__ctrl.Add(tmp1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton tmp2 = this.@__BuildControlChangePrimaryVLANButton();
            @__ctrl.Add(tmp2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton tmp3 = this.@__BuildControlChangeAuxiliaryVLANButton();
            @__ctrl.Add(tmp3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar, stores it in DevicesToolbar and gives it the button list built by
        /// the helper above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDevicesToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.DevicesToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "DevicesToolbar";
            // Building the list also fills the four button fields on the base class, so after this
            // line EnableVLANButton and the other three are set even though the page reaches them
            // only through the toolbar.
            System.Collections.Generic.List<global::System.Web.UI.Control> tmp_ToolbarComponents = this.@__BuildControl__control5();
            @__ctrl.ToolbarComponents = tmp_ToolbarComponents;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 962, 1583, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and the filter bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2545, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the site filter, stores it in siteFilter and fixes its width at 150 pixels. The
        /// data source reads its SelectedValue and NoFilterValue through the path
        /// DevicesFilterBar$siteFilter, so the ID set here must keep matching that path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_sitefilter_ascx @__BuildControlsiteFilter() {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_sitefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            }
            this.siteFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "siteFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2670, 70, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Region filter, built like the site filter and also 150 pixels wide; the data source
        /// reaches it as DevicesFilterBar$regionFilter for placeholders {2} and {3}.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter() {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_regionfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            }
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "regionFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2758, 74, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Device-type filter at 100 pixels; its selected and no-filter values feed placeholders
        /// {4} and {5} of the filter expression, which test the Type column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_devicetypefilter_ascx @__BuildControldeviceTypeFilter() {
            global::ASP.controls_filters_devicetypefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_devicetypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_devicetypefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_devicetypefilter_ascx();
            }
            this.deviceTypeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "deviceTypeFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2850, 81, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Primary-membership filter, an instance of the shared membership filter control; its
        /// values feed placeholders {6} and {7}, which test the IsPrimaryMember column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlprimaryMembershipFilter() {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
            this.primaryMembershipFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "primaryMembershipFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The label reuses the local resource key of the IsPrimaryMember column header, so
            // changing that resource changes both the filter label and the grid header.
            @__ctrl.FilterLabel = global::System.Convert.ToString(this.GetLocalResourceObject("IsPrimaryMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2949, 149, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auxiliary-membership filter, a second instance of the same membership control under its
        /// own ID; it feeds placeholders {8} and {9}, tested against IsAuxiliaryMember.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlauxiliaryMembershipFilter() {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
            this.auxiliaryMembershipFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "auxiliaryMembershipFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Like the primary filter, the label shares its resource key with the matching grid
            // column header.
            @__ctrl.FilterLabel = global::System.Convert.ToString(this.GetLocalResourceObject("IsAuxiliaryMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3116, 153, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the filter bar's FilterControls list in display order: site, region, device type,
        /// primary membership, auxiliary membership. The data source finds these filters by ID path
        /// rather than by position, so reordering here changes only layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_sitefilter_ascx tmp0 = this.@__BuildControlsiteFilter();
            @__ctrl.Add(tmp0);
            global::ASP.controls_filters_regionfilter_ascx tmp1 = this.@__BuildControlregionFilter();
            @__ctrl.Add(tmp1);
            global::ASP.controls_filters_devicetypefilter_ascx tmp2 = this.@__BuildControldeviceTypeFilter();
            @__ctrl.Add(tmp2);
            global::ASP.controls_filters_membershipfilter_ascx tmp3 = this.@__BuildControlprimaryMembershipFilter();
            @__ctrl.Add(tmp3);
            global::ASP.controls_filters_membershipfilter_ascx tmp4 = this.@__BuildControlauxiliaryMembershipFilter();
            @__ctrl.Add(tmp4);
        }
        
        /// <summary>
        /// Creates the filter bar, stores it in DevicesFilterBar and populates its filters. Its ID
        /// is the first segment of every ControlParameter path on the data source, so renaming it
        /// leaves those parameters pointing at nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlDevicesFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.DevicesFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "DevicesFilterBar";
            // The filters go into the bar's own FilterControls collection in place, whereas the
            // toolbar receives a newly built list through a property.
            this.@__BuildControl__control7(@__ctrl.FilterControls);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2555, 785, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3340, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of each Name cell: indentation before the item div. TemplateControl is set
        /// to this user control so the literal is owned by it even though it is created inside a
        /// grid row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3830, 30, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3915, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image with ID icon inside the Name cell; no image URL is set in this builder, so what it
        /// shows depends on code that runs after the row is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3949, 38, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3987, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the device link in the Name column: it sets the link text from the
        /// row's Name field, which the query fills from Device.UnitName. Eval reads the data item
        /// currently being bound, and Convert.ToString turns a DBNull into an empty string, so a
        /// device without a name shows an empty link.
        /// </summary>
        public void @__DataBinding__control18(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the device link for one Name cell. The column template calls this once per grid
        /// row, so each row gets its own link and its own DataBinding subscription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control18() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceLink";
            // The handler fires when the row is data-bound, not when the control is created, so
            // the link has no text until the grid binds.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control18);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4021, 84, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4105, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Name cell's div with the RadGrid_CMS_Item class and fills it in order:
        /// spacing, icon image, spacing, device link, spacing. Child order is render order, so the
        /// icon always comes before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl tmp_b = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_b);
            global::System.Web.UI.WebControls.Image tmp_c = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_c);
            global::System.Web.UI.LiteralControl tmp_d = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_d);
            global::Velrarix.CMS.Web.Controls.CMSGridLink tmp_e = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_e);
            global::System.Web.UI.LiteralControl tmp_f = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_f);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3860, 281, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation after the Name cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4141, 26, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Name column: the grid calls it with each row's cell container, and
        /// it adds the leading literal, the item div and the trailing literal to that container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl tmp0 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl tmp1 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp1);
            global::System.Web.UI.LiteralControl tmp2 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp2);
        }
        
        /// <summary>
        /// Defines the Name column as a template column identified and sorted by Name, with its
        /// header from the NameColumnText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The template builder calls the build method for every row; the second argument is
            // null, so no method is supplied to extract bound values back out of the cell.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            // UniqueName identifies the column in grid code, while SortExpression names the field
            // the grid sorts by, here the same Name alias the query produces.
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4461, 30, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4546, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the site link text from the row's Site field, the Site.Name joined by the query;
        /// because that join is a left outer join, a device with no matching site yields DBNull and
        /// so an empty link.
        /// </summary>
        public void @__DataBinding__control26(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = global::System.Convert.ToString(this.Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the site link for one Site cell, built again for each row like the device link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control26() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control26);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4580, 82, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4662, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Site cell's div: spacing, site link, spacing, with no icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl tmp_b = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_b);
            global::Velrarix.CMS.Web.Controls.CMSGridLink tmp_c = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_c);
            global::System.Web.UI.LiteralControl tmp_d = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_d);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4491, 207, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 4698, 26, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl tmp0 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl tmp1 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp1);
            global::System.Web.UI.LiteralControl tmp2 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp2);
        }
        
        /// <summary>
        /// Defines the Site column, 140 pixels wide, sorted on the Site name alias rather than on
        /// SiteID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Site";
            @__ctrl.SortExpression = "Site";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("SiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5024, 30, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5109, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the region link text from the row's Region field; as with sites, the left outer
        /// join to Region gives DBNull for a device without a region, which becomes an empty
        /// string.
        /// </summary>
        public void @__DataBinding__control34(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = global::System.Convert.ToString(this.Eval("Region"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the region link for one Region cell with its own DataBinding subscription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control34() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control34);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5143, 86, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5229, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Region cell's div: spacing, region link, spacing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div3";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl tmp_b = this.@__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_b);
            global::Velrarix.CMS.Web.Controls.CMSGridLink tmp_c = this.@__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_c);
            global::System.Web.UI.LiteralControl tmp_d = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_d);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5054, 211, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5265, 26, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl tmp0 = this.@__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl tmp1 = this.@__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp1);
            global::System.Web.UI.LiteralControl tmp2 = this.@__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp2);
        }
        
        /// <summary>
        /// Defines the Region column, 140 pixels wide like Site, sorted by the Region name alias.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control29() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null);
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Region";
            @__ctrl.SortExpression = "Region";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("RegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5584, 30, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5669, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with ID itemTypeText in the Type cell. Its text starts empty and no binding
        /// handler is attached, so any text it shows must be set after the row is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control42() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemTypeText";
            @__ctrl.Text = "";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5703, 56, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5759, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Type cell's div around the itemTypeText literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control40() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div4";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl tmp_b = this.@__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_b);
            global::System.Web.UI.WebControls.Literal tmp_c = this.@__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_c);
            global::System.Web.UI.LiteralControl tmp_d = this.@__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_d);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5614, 181, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 5795, 26, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl tmp0 = this.@__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl tmp1 = this.@__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp1);
            global::System.Web.UI.LiteralControl tmp2 = this.@__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp2);
        }
        
        /// <summary>
        /// Defines the Type column, 60 pixels wide. Sorting uses the raw Type field, so rows are
        /// ordered by the stored type value rather than by any text shown in the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control37() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Type";
            @__ctrl.SortExpression = "Type";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("TypeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a centred div inside a literal; the matching closing tag is in a separate literal
        /// after the checkbox, so the two literals must stay paired or the cell HTML becomes
        /// unbalanced. The other two checkbox columns repeat this pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6135, 109, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the checkbox only when the row's EnableVLAN flag is true; the checked state is not
        /// touched, so a false flag renders an empty cell rather than an unticked box. The unboxing
        /// cast needs a non-null bit, and a DBNull in EnableVLAN would throw InvalidCastException
        /// during binding. The gateway branch of the query always produces 0 or 1 for this column.
        /// </summary>
        public void @__DataBinding__control48(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.Control)(@__ctrl)).Visible = ((bool)(this.Eval("EnableVLAN")));
        }
        
        /// <summary>
        /// Creates the EnableVLAN checkbox for one row, with the ID chkIsVLANEnabled, and hooks up
        /// the visibility binding above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control48() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsVLANEnabled";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control48);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6244, 103, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the centred div opened before the checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6347, 62, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the EnableVLAN column: opening div, checkbox, closing div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl tmp0 = this.@__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp0);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox tmp1 = this.@__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp1);
            global::System.Web.UI.LiteralControl tmp2 = this.@__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp2);
        }
        
        /// <summary>
        /// Defines the EnableVLAN column at 84 pixels, sorted on the EnableVLAN flag, which is also
        /// one of the grid's data keys.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control45() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46), null);
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(84D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "EnableVLAN";
            @__ctrl.SortExpression = "EnableVLAN";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("IsVLANEnabledColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6735, 109, true);
            return @__ctrl;
        }
        
        public void @__DataBinding__control53(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.Control)(@__ctrl)).Visible = ((bool)(this.Eval("IsPrimaryMember")));
        }
        
        /// <summary>
        /// Creates the primary-membership checkbox for one row, with the ID chkIsPrimaryMember.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control53() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsPrimaryMember";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control53);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6844, 110, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 6954, 62, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the primary-membership column: opening div, checkbox, closing div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl tmp0 = this.@__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp0);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox tmp1 = this.@__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp1);
            global::System.Web.UI.LiteralControl tmp2 = this.@__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp2);
        }
        
        /// <summary>
        /// Defines the primary-membership column at 84 pixels, sorted on IsPrimaryMember, with the
        /// header text it shares with the primary filter label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control50() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control51), null);
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(84D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsPrimaryMember";
            @__ctrl.SortExpression = "IsPrimaryMember";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("IsPrimaryMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 7348, 109, true);
            return @__ctrl;
        }
        
        public void @__DataBinding__control58(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.Control)(@__ctrl)).Visible = ((bool)(this.Eval("IsAuxiliaryMember")));
        }
        
        /// <summary>
        /// Creates the auxiliary-membership checkbox for one row, with the ID chkIsAuxiliaryMember.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control58() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsAuxiliaryMember";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control58);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 7457, 114, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 7571, 62, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl tmp0 = this.@__BuildControl__control57();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp0);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox tmp1 = this.@__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp1);
            global::System.Web.UI.LiteralControl tmp2 = this.@__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp2);
        }
        
        /// <summary>
        /// Defines the auxiliary-membership column, 90 pixels wide, whose header shares its
        /// resource key with the auxiliary filter label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control55() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control56), null);
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsAuxiliaryMember";
            @__ctrl.SortExpression = "IsAuxiliaryMember";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("IsAuxiliaryMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven template columns to the master table in display order: Name, Site,
        /// Region, Type, EnableVLAN, primary member, auxiliary member. Each builder creates a fresh
        /// column object, so this runs once for the grid's single table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn tmp0 = this.@__BuildControl__control11();
            @__ctrl.Add(tmp0);
            global::Telerik.Web.UI.GridTemplateColumn tmp1 = this.@__BuildControl__control21();
            @__ctrl.Add(tmp1);
            global::Telerik.Web.UI.GridTemplateColumn tmp2 = this.@__BuildControl__control29();
            @__ctrl.Add(tmp2);
            global::Telerik.Web.UI.GridTemplateColumn tmp3 = this.@__BuildControl__control37();
            @__ctrl.Add(tmp3);
            global::Telerik.Web.UI.GridTemplateColumn tmp4 = this.@__BuildControl__control45();
            @__ctrl.Add(tmp4);
            global::Telerik.Web.UI.GridTemplateColumn tmp5 = this.@__BuildControl__control50();
            @__ctrl.Add(tmp5);
            global::Telerik.Web.UI.GridTemplateColumn tmp6 = this.@__BuildControl__control55();
            @__ctrl.Add(tmp6);
        }
        
        /// <summary>
        /// Declares the fields the grid keeps per row as data keys, then adds the columns. Every
        /// key must be a column of the query result, and all six are; IsPrimaryMember and
        /// IsAuxiliaryMember are not keys, so code reading per-row keys cannot get membership from
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(global::Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "SiteID",
                    "RegionID",
                    "Type",
                    "EnableVLAN"};
            this.@__BuildControl__control10(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the device grid, stores it in DevicesGrid and links it to the data source by ID.
        /// It also subscribes DevicesGrid_ItemDataBound once with a remove-then-add pair, so that
        /// handler runs for each grid item after the item is bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDevicesGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.DevicesGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "DevicesGrid";
            // RowType is set to the Device record type; the data source link that follows is a
            // string ID that must equal the ID given in the DevicesGrid_SqlDS builder.
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.Device;
            ((global::System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "DevicesGrid_SqlDS";
            // Keys and columns are set on the MasterTableView, the grid's top-level table, rather
            // than on the grid object itself.
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(this.DevicesGrid_ItemDataBound);
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.DevicesGrid_ItemDataBound);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3350, 4440, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the grid and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 7790, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter placeholder {0}: the site filter's current SelectedValue. ControlParameter
        /// follows the $-separated ID path from this control through the filter bar to the nested
        /// filter when it is evaluated, so the value reflects the user's latest choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control62() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$siteFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {1}: the site filter's NoFilterValue. In ([SiteID]={0} OR {0}={1}), a
        /// SelectedValue of 5 with a NoFilterValue of -1 keeps only rows whose SiteID is 5; a
        /// SelectedValue of -1 reduces the clause to -1=-1, which passes every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control63() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$siteFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {2}: the region filter's selected value, compared with the RegionID column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control64() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$regionFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {3}: the region filter's no-filter value; whenever {2} equals it, the region
        /// clause is true for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control65() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$regionFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {4}: the device-type filter's selected value, compared with the Type column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control66() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$deviceTypeFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {5}: the device-type filter's no-filter value, which lets every type through
        /// when chosen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control67() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$deviceTypeFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {6}: the primary-membership filter's selection, compared with the
        /// IsPrimaryMember bit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control68() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$primaryMembershipFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {7}: the primary-membership filter's no-filter value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control69() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$primaryMembershipFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {8}: the auxiliary-membership filter's selection, compared with the
        /// IsAuxiliaryMember bit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control70() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$auxiliaryMembershipFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder {9}: the auxiliary-membership filter's no-filter value, the last of the ten
        /// parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control71() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DevicesFilterBar$auxiliaryMembershipFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ten filter parameters in the order of their indexes in FilterExpression.
        /// SqlDataSource formats that expression with the parameter values by position, so swapping
        /// two Add calls would compare a column with another filter's value. Each filter
        /// contributes its SelectedValue first and its NoFilterValue second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control61(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter tmp0 = this.@__BuildControl__control62();
            @__ctrl.Add(tmp0);
            global::System.Web.UI.WebControls.ControlParameter tmp1 = this.@__BuildControl__control63();
            @__ctrl.Add(tmp1);
            global::System.Web.UI.WebControls.ControlParameter tmp2 = this.@__BuildControl__control64();
            @__ctrl.Add(tmp2);
            global::System.Web.UI.WebControls.ControlParameter tmp3 = this.@__BuildControl__control65();
            @__ctrl.Add(tmp3);
            global::System.Web.UI.WebControls.ControlParameter tmp4 = this.@__BuildControl__control66();
            @__ctrl.Add(tmp4);
            global::System.Web.UI.WebControls.ControlParameter tmp5 = this.@__BuildControl__control67();
            @__ctrl.Add(tmp5);
            global::System.Web.UI.WebControls.ControlParameter tmp6 = this.@__BuildControl__control68();
            @__ctrl.Add(tmp6);
            global::System.Web.UI.WebControls.ControlParameter tmp7 = this.@__BuildControl__control69();
            @__ctrl.Add(tmp7);
            global::System.Web.UI.WebControls.ControlParameter tmp8 = this.@__BuildControl__control70();
            @__ctrl.Add(tmp8);
            global::System.Web.UI.WebControls.ControlParameter tmp9 = this.@__BuildControl__control71();
            @__ctrl.Add(tmp9);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control73() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "policyId";
            @__ctrl.Type = global::System.TypeCode.Int32;
            // The default is a string that the parameter converts to an Int32 when it is
            // evaluated.
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control72(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter tmp0 = this.@__BuildControl__control73();
            @__ctrl.Add(tmp0);
        }
        
        /// <summary>
        /// Creates the SQL data source behind the grid, sets its query, its in-memory filter and
        /// both parameter sets, and wires DevicesGrid_SqlDS_Selecting. The grid finds it through
        /// the DevicesGrid_SqlDS ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDevicesGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Stored in the base-class field before configuration, so the code-behind works with
            // this same instance.
            this.DevicesGrid_SqlDS = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "DevicesGrid_SqlDS";
            // Returns one row per non-deleted device from two branches. The first covers devices
            // with an NGenDeskstationDevice row, taking EnableVLAN from it and marking membership
            // only when the linked VLAN's ID equals @policyId and EnableVLAN is 1. The second
            // covers devices with a GatewayDevice row whose Type equals dbo.IG330(), counting VLAN
            // as enabled when PrimaryVLAN is set and never marking auxiliary membership. UNION
            // drops duplicate rows. The first WHERE holds a {0} marker that has to be replaced
            // before the command runs; the Selecting event exposes the command first.
            @__ctrl.SelectCommand = "\r\n                SELECT d.[ID], d.[UnitName] as [Name], d.[Type], d.[RegionID], d.[SiteID], \r\n                " +
                "    r.[Name] AS Region, s.[Name] AS Site, ngen.[EnableVLAN],\r\n                    CO" +
                "NVERT(BIT, (CASE WHEN vlanPrimary.[ID] = @policyId AND ngen.[EnableVLAN] = 1 THEN" +
                " 1 ELSE 0 END)) AS [IsPrimaryMember],\r\n                    CONVERT(BIT, (CASE WHEN v" +
                "lanAux.[ID] = @policyId AND ngen.[EnableVLAN] = 1 THEN 1 ELSE 0 END)) AS [IsAuxili" +
                "aryMember]\r\n                FROM [Device] d\r\n                    JOIN [NGenDeskst" +
                "ationDevice] ngen ON ngen.[DeskstationDeviceID] = d.[ID]\r\n                    LEFT O" +
                "UTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n                    LEFT OUTER JOIN [Regi" +
                "on] r ON r.[ID] = d.[RegionID]\r\n                    LEFT OUTER JOIN [VLAN] vlanPri" +
                "mary ON vlanPrimary.[ID] = ngen.[PrimaryVLAN]\r\n                    LEFT OUTER JOIN [" +
                "VLAN] vlanAux ON vlanAux.[ID] = ngen.[AuxiliaryVLAN]\r\n                WHERE (d.[ToBe" +
                "Deleted] = 0 {0})\r\n                UNION\r\n                SELECT d.[ID], d.[Unit" +
                "Name] as [Name], d.[Type], d.[RegionID], d.[SiteID], \r\n                    r.[Name]" +
                " AS Region, s.[Name] AS Site, CONVERT(BIT, CASE WHEN gd.PrimaryVLAN IS NOT NULL THE" +
                "N 1 ELSE 0 END) AS [EnableVLAN],\r\n                    CONVERT(BIT, (CASE WHEN vlanPr" +
                "imary.[ID] = @policyId THEN 1 ELSE 0 END)) AS [IsPrimaryMember],\r\n                 " +
                "   CONVERT(BIT, 0) AS [IsAuxiliaryMember]\r\n                FROM [Device] d\r\n        " +
                "            JOIN [GatewayDevice] gd ON gd.[DeviceID] = d.[ID]\r\n                    L" +
                "EFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n                    LEFT OUTER JOIN [" +
                "Region] r ON r.[ID] = d.[RegionID]\r\n                    LEFT OUTER JOIN [VLAN] vla" +
                "nPrimary ON vlanPrimary.[ID] = gd.[PrimaryVLAN]\r\n                WHERE (d.[ToBeDelete" +
                "d] = 0 AND d.[Type] = dbo.IG330())\r\n                ORDER BY d.[UnitName]";
            // Applied to the rows already returned rather than sent to SQL Server: the expression
            // is formatted with the filter parameter values and used as a row filter on the
            // result, which needs the DataSet data source mode. Each pair of conditions is true
            // when the column equals the filter's choice or when the choice equals that filter's
            // no-filter value, so an unused filter lets every row through.
            @__ctrl.FilterExpression = "([SiteID]={0} OR {0}={1}) AND ([RegionID]={2} OR {2}={3}) AND ([Type]={4} OR {4}={5}" +
                ") AND ([IsPrimaryMember]={6} OR {6}={7}) AND ([IsAuxiliaryMember]={8} OR {8}={9})";
            // Fills FilterParameters, whose order fixes the meaning of {0} to {9} in the
            // expression above.
            this.@__BuildControl__control61(@__ctrl.FilterParameters);
            // Fills SelectParameters with @policyId; select parameters travel with the SQL
            // command, while filter parameters only shape the in-memory row filter.
            this.@__BuildControl__control72(@__ctrl.SelectParameters);
            ((global::System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            ((global::System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            // The remove-then-add pair just above attaches DevicesGrid_SqlDS_Selecting exactly
            // once; SqlDataSource raises Selecting before it executes the select command, with the
            // command and its parameters available on the event arguments.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 7800, 3617, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 11417, 6, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the splitter's only pane, stores it in DevicesGridPane and fills it in markup
        /// order: navigation bar, toolbar, filter bar, grid, data source, with whitespace literals
        /// between them. Each child builder also assigns its base-class field, so after this method
        /// all those fields are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane @__BuildControlDevicesGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.DevicesGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "DevicesGridPane";
            global::System.Web.UI.LiteralControl tmp_b = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_b);
            global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx tmp_c = this.@__BuildControlDPNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_c);
            global::System.Web.UI.LiteralControl tmp_d = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_d);
            global::Velrarix.CMS.Web.Controls.ToolbarControl tmp_e = this.@__BuildControlDevicesToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_e);
            global::System.Web.UI.LiteralControl tmp_f = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_f);
            global::Velrarix.CMS.Web.Controls.FilterBarControl tmp_g = this.@__BuildControlDevicesFilterBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_g);
            global::System.Web.UI.LiteralControl tmp_h = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_h);
            // The grid is added before its data source; this works because the grid looks up
            // DataSourceID by ID later in the page lifecycle, after the whole tree has been built,
            // not at this point.
            global::Velrarix.CMS.Web.Controls.CMSGrid tmp_i = this.@__BuildControlDevicesGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_i);
            global::System.Web.UI.LiteralControl tmp_j = this.@__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_j);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource tmp_k = this.@__BuildControlDevicesGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_k);
            global::System.Web.UI.LiteralControl tmp_l = this.@__BuildControl__control74();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_l);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 795, 10646, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after the pane, the splitter's last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 11441, 2, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the outer splitter, stores it in DevicesSplitter and adds the grid pane between
        /// two whitespace literals; the splitter holds no other pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlDevicesSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.DevicesSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "DevicesSplitter";
            global::System.Web.UI.LiteralControl tmp_b = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_b);
            global::Telerik.Web.UI.RadPane tmp_c = this.@__BuildControlDevicesGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_c);
            global::System.Web.UI.LiteralControl tmp_d = this.@__BuildControl__control75();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_d);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 732, 10733, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the build: the splitter is the user control's only parsed child, so everything
        /// this control renders lies inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.devicepolicies_vlandevices_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter tmp_Controls0_1 = this.@__BuildControlDevicesSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(tmp_Controls0_1);
        }
        
        /// <summary>
        /// Called by the page framework early in the control's life, before Init. The base
        /// implementation runs first, then the tree is built, so all child controls and base-class
        /// fields exist before any lifecycle event or handler runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passing this as the target means the splitter becomes a direct child of this user
            // control.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once when the type is initialized, before any instance is created; null when
        /// the tracing helper is unavailable, which makes every __PageInspector_SetTraceData call
        /// do nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.devicepolicies_vlandevices_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
