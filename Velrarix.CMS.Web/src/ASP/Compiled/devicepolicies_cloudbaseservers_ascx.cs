/*
 * Builds, in a fixed order, the control tree of a user control that lists servers in a grid, each
 * with a flag for whether its linked MAC address range matches a policy id. FrameworkInitialize
 * calls the tree builder, which nests a splitter, a pane, and inside the pane a navigation bar, a
 * toolbar, a filter bar, the grid and its SQL data source, with whitespace literals between them.
 * The grid finds the data source by ID when it binds. The data source's filter reads two
 * properties of the membership filter inside the filter bar. Each grid row is built from three
 * column templates whose data-binding handlers fill link text or checkbox visibility from the
 * current row. A static reflective helper, loaded once, receives trace data for every built
 * control and does nothing when its assembly is absent.
 */
namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System;
    using System.Collections.Generic;
    using System.Web.Security;
    using System.Web.SessionState;
    using Telerik.Web.UI;
    using System.Globalization;
    
    
    /// <summary>
    /// User control class that adds only construction of the markup-defined tree to its base class;
    /// the fields it assigns (DPNavBar, AssignButton, CloudBaseServerGrid and the rest) and the
    /// event handlers it wires are declared in the base type.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class devicepolicies_cloudbaseservers_ascx : Velrarix.CMS.Web.DevicePolicies.CloudBaseServers {
        
        /// <summary>
        /// Shared by all instances of this type; set on the first construction and never reset
        /// afterwards.
        /// </summary>
        private static bool @__initialized;

        [DebuggerNonUserCode()]
        public devicepolicies_cloudbaseservers_ascx() {
            // Sets the virtual path of the markup this control comes from, so that relative URLs
            // and local resource lookups resolve against that location.
            this.AppRelativeVirtualPath = "~/DevicePolicies/CloudBaseServers.ascx";
            // Only the first instance ever enters this branch; later constructions see the flag
            // already set and skip it.
            if ((devicepolicies_cloudbaseservers_ascx.@__initialized == false)) {
                devicepolicies_cloudbaseservers_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile, cast to DefaultProfile; the cast fails if the
        /// configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
        /// <summary>
        /// Typed view of the running HttpApplication, cast to the site's global_asax class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line default
        #line hidden
        
        /// <summary>
        /// Whitespace literal placed before the grid pane inside the splitter; it reproduces the
        /// markup's line break and indentation in the output.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Reports the literal to the optional trace helper; when that helper could not be
            // loaded the call does nothing.
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            477,
            6,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method by name on a helper type loaded by its assembly-qualified name,
        /// and returns null if either the type or the method is not found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Type.GetType with only a name returns null instead of throwing when the assembly
            // cannot be loaded, so a missing helper assembly leaves the result null.
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink" +
                        ".Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            // Without this check GetMethod would be called on null whenever the helper assembly is
            // unavailable.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Forwards the parameter array to the cached helper method as a static call (null target).
        /// Every builder in this class calls it with the control, null, two integers and a flag.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The cached method is null when the helper was not found, which makes tracing a no-op
            // rather than an error.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal at the top of the grid pane, before the navigation bar.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            536,
            10,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the navigation bar user control, stores it in the DPNavBar field, initialises it
        /// as a child user control of the current page, and marks which of its buttons is active.
        /// </summary>
        [DebuggerNonUserCode()]
        private devicepolicies_devicepoliciesnavigationbar_ascx @__BuildControlDPNavBar() {
            devicepolicies_devicepoliciesnavigationbar_ascx @__ctrl;
            // When the runtime has an object activator registered, the control comes from that
            // service; otherwise it is created directly with its parameterless constructor. Every
            // builder in this class below follows the same pattern.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((devicepolicies_devicepoliciesnavigationbar_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devicepolicies_devicepoliciesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new devicepolicies_devicepoliciesnavigationbar_ascx();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The base class reads the control through this field, so it is assigned before any
            // further setup.
            this.DPNavBar = @__ctrl;


            #line default
            #line hidden
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The ID determines the control's unique and client IDs within this control's naming
            // container.
            @__ctrl.ID = "DPNavBar";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Tells the navigation bar to highlight the CloudBaseServers entry of its ButtonType
            // enumeration.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar.ButtonType.CloudBaseServers;

            #line default
            #line hidden


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            546,
            103,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");


            #line 651 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            649,
            10,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the assign button, exposes it through the AssignButton field, and wires its
        /// Click event to AssignButton_Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.AssignButton = @__ctrl;


            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Applies the page theme's stylesheet skin before explicit properties are set, so the
            // values set below take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "AssignButton";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Clicking this button does not trigger page validation.
            @__ctrl.CausesValidation = false;

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The button starts disabled; any code that enables it sits outside this tree builder.
            @__ctrl.Enabled = false;

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Sets the button's MinimumRequiredWritePermission property to FullAccess.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The caption comes from the global resource file ToolBar under the key
            // AssignButtonText and is converted with the current culture; a missing key yields
            // null, which Convert.ToString turns into an empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignButtonText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Removing the handler before adding it means a second pass over this builder cannot
            // attach AssignButton_Click twice.
            @__ctrl.Click -= new System.EventHandler(this.AssignButton_Click);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.Click += new System.EventHandler(this.AssignButton_Click);
            
            #line default
            #line hidden


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            773,
            311,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list of components handed to the toolbar; here the list holds just the assign
        /// button.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            // Building the button here also assigns the AssignButton field as a side effect.
            Velrarix.CMS.Web.Controls.ToolbarButton AssignButton = this.__BuildControlAssignButton();
            @__ctrl.Add(AssignButton);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar, stores it in DevicesToolbar, and gives it its component list.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDevicesToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.DevicesToolbar = @__ctrl;


            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "DevicesToolbar";

            #line default
            #line hidden

            // The component list is built only after the toolbar has its skin and ID; the button
            // is not added as a parsed child but passed in through ToolbarComponents.
            System.Collections.Generic.List<System.Web.UI.Control> ctrl = this.__BuildControl__control5();

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // ToolbarComponents receives the list itself, so the toolbar decides how and where the
            // assign button is placed.
            @__ctrl.ToolbarComponents = ctrl;

            #line default
            #line hidden


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            659,
            497,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and the filter bar.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1156,
            10,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the membership filter user control, stores it in membershipFilter, initialises
        /// it against the page, and sets its width and label.
        /// </summary>
        [DebuggerNonUserCode()]
        private controls_filters_membershipfilter_ascx @__BuildControlmembershipFilter() {
            controls_filters_membershipfilter_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((controls_filters_membershipfilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_membershipfilter_ascx))));
            }
            else {
                @__ctrl = new controls_filters_membershipfilter_ascx();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.membershipFilter = @__ctrl;


            #line default
            #line hidden
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "membershipFilter";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // A fixed width of 120 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Uses the same local resource key, IsMemberColumnText, as the header of the
            // membership column, so the filter label and the column header show the same text.
            @__ctrl.FilterLabel = System.Convert.ToString(base.GetLocalResourceObject("IsMemberColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1281,
            135,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the filter bar's FilterControls list, which the caller passes in, with the
        /// membership filter.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            controls_filters_membershipfilter_ascx filter = this.__BuildControlmembershipFilter();

            #line default
            #line hidden
            @__ctrl.Add(filter);
        }
        
        /// <summary>
        /// Creates the filter bar, stores it in DevicesFilterBar, and adds the membership filter to
        /// its FilterControls list.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlDevicesFilterBar() {
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FilterBarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.DevicesFilterBar = @__ctrl;


            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "DevicesFilterBar";

            #line default
            #line hidden

            // The filter is added through the bar's own FilterControls list. The data source
            // parameters later find it by the path DevicesFilterBar$membershipFilter, so its ID
            // and this nesting must stay in step with that path.
            this.@__BuildControl__control7(@__ctrl.FilterControls);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1166,
            321,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the filter bar and the grid.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");


            #line 1425 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1487,
            10,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the Name column's item template.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");

            // Controls created inside a template get their TemplateControl set explicitly to this
            // user control, because at creation time they are not yet in this control's tree.
            @__ctrl.TemplateControl = this;

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2005,
            30,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Name cell's div, before the icon.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2090,
            34,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the icon image shown in each Name cell; it has an ID but is not stored in a
        /// field, so each row's image can only be reached through that row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControl__control16() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            // Only the theme skin and the ID are set here; the image gets no URL in this builder.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "icon";

            #line default
            #line hidden


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2124,
            38,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the icon and the server link in the Name cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2162,
            34,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link in each Name cell and hooks its DataBinding event, so its text is
        /// filled in when the row is data-bound.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control18() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "serverLink";

            #line default
            #line hidden
            // The link's text is set only when DataBind reaches it; before that it has no text.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2196,
            84,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Handles DataBinding for the Name link: it casts the sender to the link and sets the link
        /// text to the current row's Name column.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            
            #line default
            #line hidden
            Velrarix.CMS.Web.Controls.CMSGridLink target;
            target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Reads the grid row that hosts the link as its binding container.
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Eval reads Name from the data item currently being bound. Convert.ToString turns a
            // null or DBNull value into an empty string, so a missing name gives an empty link
            // rather than an error.
            target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace after the server link inside the Name cell's div.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2280,
            30,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the div that wraps each Name cell: icon and server link separated by whitespace
        /// literals, with the CSS class RadGrid_CMS_Item.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Every row gets a div with this same ID.
            @__ctrl.ID = "Div1";

            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            // The children are added through the parser interface in markup order, which is also
            // the order they render in.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image icon = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(icon);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.CMSGridLink serverLink = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(serverLink);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl3);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2035,
            281,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the Name column's item template.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");

            @__ctrl.TemplateControl = this;

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2316,
            26,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method: the grid calls it once per row with that row's container and adds
        /// the leading literal, the styled div and the trailing literal to it.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl div;
            
            #line default
            #line hidden
            div = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(div);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Builds the first grid column, which shows server names, with sorting and a localised
        /// header.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The template wraps the build method so it runs for every row the grid creates. The
            // null second argument means no method is given for extracting values back for two-way
            // binding.
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null)));

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // UniqueName lets code find this column by name instead of by position.
            @__ctrl.UniqueName = "Name";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Sorting on this column sorts by the Name field of the query result.
            @__ctrl.SortExpression = "Name";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The header text comes from the local resource key NameColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the collection column's item template.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");

            @__ctrl.TemplateControl = this;

            #line 2527 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2662,
            30,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the collection cell's div, before the link.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");


            #line 2602 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2737,
            34,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link in each collection cell and hooks its DataBinding event.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control26() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "collectionLink";

            #line default
            #line hidden
            // As with the server link, the text is filled in only during data binding.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2771,
            98,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Handles DataBinding for the collection link: it casts the sender to the link and sets
        /// the text to the current row's CollectionName.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            
            #line default
            #line hidden
            Velrarix.CMS.Web.Controls.CMSGridLink target;
            target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The query joins collections with a left outer join, so a server without a collection
            // yields a null CollectionName; Convert.ToString turns that into an empty string, so
            // the link is blank.
            target.Text = System.Convert.ToString(this.Eval("CollectionName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace after the collection link.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2869,
            30,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the styled div of each collection cell around the collection link; unlike the
        /// Name cell's div it has no ID.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGridLink collectionLink = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(collectionLink);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl2);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2692,
            213,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the collection column's item template.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");

            @__ctrl.TemplateControl = this;

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2905,
            26,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the collection column, run once per row against that row's
        /// container.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            #line 2648 "..\DevicePolicies\CloudBaseServers.ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl div;
            
            #line default
            #line hidden
            div = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(div);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the second grid column, which shows collection names, 220 pixels wide, sortable
        /// by CollectionName.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null)));

            #line 2537 "..\DevicePolicies\CloudBaseServers.ascx"
            // The width is set on the header style, fixing the column at 220 pixels.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.UniqueName = "CollectionName";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.SortExpression = "CollectionName";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("CollectionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading text of the membership column's template. It holds an opening div tag as plain
        /// text, so the centred wrapper is written as raw markup and is not a server control.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            // This opening div is closed by the literal built in __BuildControl__control33; the
            // two must stay paired or the row's HTML is left unbalanced.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");

            @__ctrl.TemplateControl = this;

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3236,
            109,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the membership checkbox of each row and hooks its DataBinding event.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control32() {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            // Set explicitly because the checkbox is created inside a template, where it is not
            // yet part of this control's tree.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "chkIsMember";

            #line default
            #line hidden
            // The checkbox's visibility is decided during data binding, row by row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3345,
            96,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Handles DataBinding for the membership checkbox: it casts the sender and shows the
        /// checkbox only when the current row's IsMember value is true.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            
            #line default
            #line hidden
            Velrarix.CMS.Web.Controls.CMSGridCheckBox target;
            target = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The unboxing cast needs a real boolean. The query's CASE always yields 1 or 0 before
            // the conversion to BIT, so IsMember is never null. For example, a row whose range ID
            // equals @policyId gives 1, so the checkbox is visible; any other row gives 0, so it
            // is hidden.
            target.Visible = ((bool)(this.Eval("IsMember")));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closing div tag and trailing whitespace that end the membership cell's raw wrapper.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3441,
            62,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method for the membership column: it adds the opening div text, the
        /// checkbox and the closing div text, in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            #line 3240 "..\DevicePolicies\CloudBaseServers.ascx"
            Velrarix.CMS.Web.Controls.CMSGridCheckBox cmsChkBox;
            
            #line default
            #line hidden
            cmsChkBox = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(cmsChkBox);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the third grid column, which holds the membership checkbox, 94 pixels wide and
        /// sortable by IsMember.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control29() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null)));

            #line 2547 "..\DevicePolicies\CloudBaseServers.ascx"
            // The width is set on the header style, fixing the column at 94 pixels.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(94D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.UniqueName = "IsMember";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.SortExpression = "IsMember";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("IsMemberColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three template columns to the grid's column collection. The order added here
        /// (name, collection, membership) is the left-to-right order shown.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__tmp6 = this.@__BuildControl__control11();
            @__ctrl.Add(@__tmp6);
            Telerik.Web.UI.GridTemplateColumn @__tmp7 = this.@__BuildControl__control21();
            @__ctrl.Add(@__tmp7);
            Telerik.Web.UI.GridTemplateColumn @__tmp8 = this.@__BuildControl__control29();
            @__ctrl.Add(@__tmp8);
        }
        
        /// <summary>
        /// Configures the grid's master table view with its data key fields and columns.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridTableView @__ctrl) {
            // All five query columns are kept as data keys, so each row's ID, name, collection and
            // membership values can be read back from the row after binding. Each name must match
            // a column the select query returns.
            String[] s = new String[] {
                        "ID",
                        "Name",
                        "CollectionID",
                        "CollectionName",
                        "IsMember"};
            @__ctrl.DataKeyNames = s;
            this.@__BuildControl__control10(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the grid, stores it in CloudBaseServerGrid, points it at the SQL data source by
        /// ID, sets up its master table, and wires ItemDataBound.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlCloudBaseServerGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.CloudBaseServerGrid = @__ctrl;


            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "CloudBaseServerGrid";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Sets the grid's RowType property to MacAddressRange.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.MacAddressRange;

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Only the ID is stored here. The data source is added to the pane after the grid, and
            // the lookup happens when the grid binds, by which point both are in the tree;
            // renaming either side breaks the binding.
            @__ctrl.DataSourceID = "CloudBaseServerGrid_SqlDS";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The master table's keys and columns must be set before the grid binds, since the
            // column templates are used to build each row.
            this.@__BuildControl__control9(@__ctrl.MasterTableView);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Removing before adding keeps CloudBaseServerGrid_ItemDataBound attached exactly
            // once.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.CloudBaseServerGrid_ItemDataBound);

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.CloudBaseServerGrid_ItemDataBound);

            #line default
            #line hidden


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1497,
            2163,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and its data source.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3660,
            10,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter parameter that supplies the membership filter's SelectedValue, used as {0} in the
        /// filter expression.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control36() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // A path separated by '$' that locates membershipFilter inside DevicesFilterBar; it
            // depends on both IDs staying as set above.
            @__ctrl.ControlID = "DevicesFilterBar$membershipFilter";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The parameter's value is read from this property of the found control each time the
            // filter is evaluated.
            @__ctrl.PropertyName = "SelectedValue";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter parameter that supplies the membership filter's NoFilterValue, used as {1} in the
        /// filter expression.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control37() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ControlID = "DevicesFilterBar$membershipFilter";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Comparing against this value lets the filter expression pass every row when the user
            // has chosen no filter.
            @__ctrl.PropertyName = "NoFilterValue";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two filter parameters in order. Their positions set the placeholders: the first
        /// becomes {0} and the second becomes {1}.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__tmp9 = this.@__BuildControl__control36();
            @__ctrl.Add(@__tmp9);
            System.Web.UI.WebControls.ControlParameter @__tmp10 = this.@__BuildControl__control37();
            @__ctrl.Add(@__tmp10);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.Name = "policyId";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // The default text value is converted to Int32 before it is passed to the query.
            @__ctrl.Type = System.TypeCode.Int32;

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // If nothing else supplies a value, @policyId is 0. IsMember is then 1 only for a
            // server joined to a range whose ID is 0.
            @__ctrl.DefaultValue = "0";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single select parameter, policyId, to the data source's SelectParameters.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.ParameterCollection @__ctrl) {

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            System.Web.UI.WebControls.Parameter __parameter;
            
            #line default
            #line hidden
            __parameter = this.@__BuildControl__control39();
            @__ctrl.Add(__parameter);
        }
        
        /// <summary>
        /// Creates the SQL data source, stores it in CloudBaseServerGrid_SqlDS, and sets its query,
        /// filter, parameters and Selecting handler.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCloudBaseServerGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.CloudBaseServerGrid_SqlDS = @__ctrl;


            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "CloudBaseServerGrid_SqlDS";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Returns one row per server that is not flagged for deletion and has bit 1 set in
            // Roles. The left outer joins keep servers that have no range or no collection; for
            // those, collection fields are null and IsMember is 0. Rows are ordered by server
            // name.
            @__ctrl.SelectCommand = @"
                SELECT cb.[ID], cb.[Name], cbc.[ID] AS [CollectionID], cbc.[Name] AS [CollectionName],
                    CONVERT(BIT, (CASE WHEN p.[ID] = @policyId THEN 1 ELSE 0 END)) AS [IsMember]
                FROM [CloudBaseServer] cb
                    LEFT OUTER JOIN MACAddressRange p ON p.[ID] = cb.MACAddressRangeId
					LEFT OUTER JOIN CloudBaseCollection cbc ON cbc.[ID] = cb.[CloudBaseCollectionID]
                WHERE cb.[ToBeDeleted] = 0 AND (cb.[Roles] & 1) = 1 -- Device Server Enabled
                ORDER BY cb.[Name]";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Applied to the selected rows after the query runs. Example: a SelectedValue of True
            // keeps only member rows; if SelectedValue equals NoFilterValue, the second comparison
            // holds and every row is kept.
            @__ctrl.FilterExpression = "([IsMember]={0} OR {0}={1})";

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Fills the filter parameters that the placeholders in the expression above refer to.
            this.@__BuildControl__control35(@__ctrl.FilterParameters);

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Fills the select parameters, which supply @policyId to the query.
            this.@__BuildControl__control38(@__ctrl.SelectParameters);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            // Removing before adding keeps CloudBaseServerGrid_SqlDS_Selecting attached once. It
            // runs before each select and can inspect or change the command and its parameters.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseServerGrid_SqlDS_Selecting);

            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseServerGrid_SqlDS_Selecting);

            #line default
            #line hidden


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3670,
            1250,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the data source, closing the pane's content.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4920,
            6,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the grid pane, stores it in DevicesGridPane, and fills it with the navigation
        /// bar, toolbar, filter bar, grid and data source, each separated by whitespace literals.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane @__BuildControlDevicesGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.DevicesGridPane = @__ctrl;


            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "DevicesGridPane";

            #line default
            #line hidden
            // Children are added in markup order. Calling each builder here also assigns that
            // child's field, so every field is set once this method returns.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            devicepolicies_devicepoliciesnavigationbar_ascx DPNavBar = this.@__BuildControlDPNavBar();
            @__parser.AddParsedSubObject(DPNavBar);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarControl DevicesToolbar = this.@__BuildControlDevicesToolbar();
            @__parser.AddParsedSubObject(DevicesToolbar);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            Velrarix.CMS.Web.Controls.FilterBarControl DevicesFilterBar = this.@__BuildControlDevicesFilterBar();
            @__parser.AddParsedSubObject(DevicesFilterBar);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The grid is built before its data source, but it only looks the data source up by ID
            // when it binds.
            Velrarix.CMS.Web.Controls.CMSGrid CloudBaseServerGrid = this.@__BuildControlCloudBaseServerGrid();
            @__parser.AddParsedSubObject(CloudBaseServerGrid);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The data source has no visual output; it sits in the pane so that the grid and the
            // filter parameters can find it by ID.
            Velrarix.CMS.Web.Controls.CMSSqlDataSource CloudBaseServerGrid_SqlDS = this.@__BuildControlCloudBaseServerGrid_SqlDS();
            @__parser.AddParsedSubObject(CloudBaseServerGrid_SqlDS);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl7);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            483,
            4461,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the pane inside the splitter.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4944,
            2,
            true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the outer splitter, stores it in DevicesSplitter, and adds the grid pane between
        /// two whitespace literals.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitter @__BuildControlDevicesSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.DevicesSplitter = @__ctrl;


            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            @__ctrl.ID = "DevicesSplitter";

            #line default
            #line hidden
            // The pane is added through the parser interface, so it joins the splitter as a parsed
            // child, in the same way as in markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            Telerik.Web.UI.RadPane DevicesGridPane = this.@__BuildControlDevicesGridPane();
            @__parser.AddParsedSubObject(DevicesGridPane);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl3);


            #line 1 "..\DevicePolicies\CloudBaseServers.ascx"
            this.__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            420,
            4548,
            false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the splitter, and with it the whole tree, as the only parsed child of this user
        /// control.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.devicepolicies_cloudbaseservers_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter DevicesSplitter = this.@__BuildControlDevicesSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(DevicesSplitter);
        }
        
        /// <summary>
        /// Runs early in the control's lifecycle, so all child controls and fields exist before
        /// Init and Load handlers run.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so the tree is built on a fully initialised control.
            base.FrameworkInitialize();
            // Builds the entire tree for this instance; each request's instance gets its own fresh
            // set of controls.
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// Resolved once, when the type is first used, and shared by every instance; a null result
        /// turns all trace calls into no-ops.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
