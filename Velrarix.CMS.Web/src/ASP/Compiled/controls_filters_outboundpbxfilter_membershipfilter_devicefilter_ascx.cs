/*
 * Builds the child controls of three filter user controls and supplies creation methods for many
 * filter controls. For each of the three controls, the framework calls FrameworkInitialize, which
 * calls the tree builder. The tree builder calls each control builder in a fixed order and adds
 * each result as a parsed child. Most builders also store their control in a field the base class
 * declares, so base-class code works with the same instances that render. Every builder reports
 * its control to an optional browser-tracing helper, which each class looks up once by reflection
 * and skips when it is absent. The factory methods below return instances from the registered
 * object activator when one exists, and construct them directly otherwise.
 */
namespace ASP
{
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class controls_filters_outboundpbxfilter_ascx : global::Velrarix.CMS.Web.Controls.Filters.OutboundPbxFilter {
        
        /// <summary>
        /// One flag is shared by all instances of this class in the application domain, because the
        /// field is static. It goes from false to true on the first constructor call and nothing
        /// shown sets it back.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resolved once, when the class's static fields are initialized, and shared by every
        /// instance afterward. It stays null when the tracing assembly cannot be loaded or lacks a
        /// public SetTraceData method, and then each trace call in this class does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = controls_filters_outboundpbxfilter_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_outboundpbxfilter_ascx() {
            // Setting the app-relative path ties the instance to its markup location, so relative
            // paths resolved by this control use the ~/Controls/Filters/ folder rather than the
            // hosting page's folder.
            this.AppRelativeVirtualPath = "~/Controls/Filters/OutboundPbxFilter.ascx";
            // The check and the set are not locked, so threads constructing the first instances at
            // the same time may both enter. Each thread writes the same value, so the end state is
            // the same.
            if ((controls_filters_outboundpbxfilter_ascx.@__initialized == false)) {
                // After this assignment, later constructions skip the branch for the lifetime of
                // the application domain.
                controls_filters_outboundpbxfilter_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws InvalidCastException when
        /// the configured profile object is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Reads Context on every access, so the value always reflects the current request
                // rather than one captured at construction.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object. The cast throws if the request's
        /// application instance is not a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Like Profile, this re-reads Context each time and keeps nothing in a field.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When a service provider is registered as HttpRuntime.WebObjectActivator, the label
            // is requested from it, and whatever it returns must be a Label or the cast throws.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                // With no activator registered, a plain Label is constructed.
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so the base class sees the same
            // object that the tree builder later adds as a child.
            this.@lblFilter = @__ctrl;
            // The stylesheet skin is applied first. The assignments that follow run afterward, so
            // they win over any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            // Theming is switched off only after the stylesheet skin has been applied, so a page
            // theme applied later in the lifecycle passes this label by.
            @__ctrl.EnableTheming = false;
            // Looks up PbxFilterText in the FilterBar global resources for the current UI culture
            // and converts it to text with CurrentCulture. If the lookup yields null,
            // Convert.ToString returns an empty string and the label renders with no text.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "PbxFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            // Passes the label and fixed values to the trace helper. When the helper was not found
            // at type load, this returns at once.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        191,
                        143,
                        false});
            // The same instance is returned to the tree builder, which adds it as the first child.
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Uses throwOnError false and ignoreCase false, so an absent assembly or type gives
            // null instead of throwing. Only an exact-case match of the type name counts.
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                // GetMethod with a name only finds public members. It returns null when none
                // matches and throws AmbiguousMatchException when the type has overloads of that
                // name.
                return type.GetMethod(helperName);
            }
            // Null here flows into the static field and disables all trace calls for this class.
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Guards each call, so a missing helper costs one null check per built control.
            if ((controls_filters_outboundpbxfilter_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // The target is null because the helper is static. The array must match the
                // helper's parameter list in count and types, or Invoke throws.
                controls_filters_outboundpbxfilter_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            // Literal controls are always constructed directly. The activator is used only for the
            // label and the data source.
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            // Emits a CR-LF pair when rendered, so a line break follows the label in the output.
            @__ctrl.Text = "\r\n";
            // The trailing true differs from the false passed for the label and data source. It is
            // passed through unchanged to the helper.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        334,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            // A second line-break literal, placed after the drop-down in the child order.
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        699,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlFilter_SqlDS() {
            // The data source follows the same activator-or-new path as the label, and a
            // registered provider must return a CMSSqlDataSource.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Stores the data source in Filter_SqlDS before configuring it, so the field and the
            // child tree hold one object.
            this.@Filter_SqlDS = @__ctrl;
            @__ctrl.ID = "Filter_SqlDS";
            // Fixed query that returns the ID and Name columns of the PBX table sorted by Name.
            // The text has no parameters and no WHERE clause.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [PBX] ORDER BY [Name]";
            // Reports the data source to the trace helper before it is returned.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        701,
                        126,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            // The last literal, giving a line break after the data source.
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        827,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_outboundpbxfilter_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Label @__ctrl1;
            // Children are added in the order they render: label, line break, drop-down, line
            // break, data source, line break. Reordering these calls changes the output order.
            @__ctrl1 = this.@__BuildControllblFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            // Each builder result goes through IParserAccessor.AddParsedSubObject, the same entry
            // point used for controls parsed from markup.
            @__ctrl2 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            // The drop-down is built third, between the first two line breaks, and is typed as
            // CMSDropDownList.
            @__ctrl3 = this.@__BuildControlddlFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl5;
            // The data source is added as a child so it joins the control tree. Being non-visual,
            // it contributes no markup between the line breaks around it.
            @__ctrl5 = this.@__BuildControlFilter_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            // The closing line break makes the control end with CR-LF in rendered output.
            @__ctrl6 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class's framework setup runs before the child tree is built, so the
            // children are added to a fully initialized parent.
            base.FrameworkInitialize();
            // Passing this makes the control the parent of every built child.
            this.@__BuildControlTree(this);
        }
    }
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class controls_filters_membershipfilter_ascx : global::Velrarix.CMS.Web.Controls.Filters.MembershipFilter {
        
        /// <summary>
        /// A static flag for this class alone, separate from the other two classes' flags.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Looked up independently of the outbound filter's copy, so each class performs its own
        /// reflection lookup once.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = controls_filters_membershipfilter_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_membershipfilter_ascx() {
            // Points the control at the MembershipFilter markup path, so its relative paths
            // resolve in the same Filters folder.
            this.AppRelativeVirtualPath = "~/Controls/Filters/MembershipFilter.ascx";
            // Same unlocked check-then-set as the other classes, harmless because every writer
            // stores true.
            if ((controls_filters_membershipfilter_ascx.@__initialized == false)) {
                controls_filters_membershipfilter_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Identical cast to the one in the outbound filter, with the same failure when the profile
        /// is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the application object cast to global_asax, and throws if that cast does not
        /// hold.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // A registered activator supplies the label; otherwise a new Label is made below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Assigns lblFilter first so the base class can read the label this control renders.
            this.@lblFilter = @__ctrl;
            // The skin is applied before the explicit settings so that they override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            @__ctrl.EnableTheming = false;
            // Uses the MembershipFilterText key of the FilterBar resources. This is the only
            // difference from the other label builders apart from the trace values.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "MembershipFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            // Reports the label with this control's own fixed values.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        189,
                        150,
                        false});
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Same non-throwing, case-sensitive lookup used by the other two classes.
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                // Returns null when no public method of that name exists, leaving tracing off.
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Does nothing when the lookup failed.
            if ((controls_filters_membershipfilter_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // Static invocation with the caller's array as the argument list.
                controls_filters_membershipfilter_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            // Builds the single line-break literal this control uses.
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            // The CR-LF pair renders between the label and the drop-down.
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        339,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_membershipfilter_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Label @__ctrl1;
            // This control has only three children: label, line break and drop-down. Unlike the
            // other two, it builds no data source and no trailing literal, so no Filter_SqlDS
            // assignment happens here.
            @__ctrl1 = this.@__BuildControllblFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            // The line break is the second child.
            @__ctrl2 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            // The drop-down is the last child, so nothing is rendered after it.
            @__ctrl3 = this.@__BuildControlddlFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup precedes building the three children.
            base.FrameworkInitialize();
            // Builds the tree with this control as parent.
            this.@__BuildControlTree(this);
        }
    }
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class controls_filters_devicefilter_ascx : global::Velrarix.CMS.Web.Controls.Filters.DeviceFilter {
        
        /// <summary>
        /// A third independent static flag, for the device filter.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Device filter's own cached trace method, null when the helper is unavailable.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = controls_filters_devicefilter_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_devicefilter_ascx() {
            // Binds the control to the DeviceFilter markup path.
            this.AppRelativeVirtualPath = "~/Controls/Filters/DeviceFilter.ascx";
            // First construction sets the flag and later ones skip it.
            if ((controls_filters_devicefilter_ascx.@__initialized == false)) {
                controls_filters_devicefilter_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// The Profile cast throws if the request's profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed application access, which throws on a type mismatch.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // The activator path is checked first, falling back to direct construction.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stores the label in lblFilter before configuring it.
            this.@lblFilter = @__ctrl;
            // Skin first, explicit values after, so the explicit values prevail.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            @__ctrl.EnableTheming = false;
            // Reads DeviceFilterText from the FilterBar resources, and a null result becomes an
            // empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "DeviceFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            // Trace report for the device filter's label.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        181,
                        146,
                        false});
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Resolves the helper type without throwing, returning null when it is not loadable.
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                // Finds the named public method, or returns null.
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The null check keeps tracing optional.
            if ((controls_filters_devicefilter_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // Calls the static helper with no target object.
                controls_filters_devicefilter_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            // First line break, between the label and the drop-down.
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        327,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            // Second line break, between the drop-down and the data source.
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        695,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlFilter_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            // The activator supplies the data source when registered, and the result must cast to
            // CMSSqlDataSource.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Filter_SqlDS is set before the query and handler are attached.
            this.@Filter_SqlDS = @__ctrl;
            @__ctrl.ID = "Filter_SqlDS";
            // Selects ID, UnitName and SiteID from Device, ordered by UnitName. The text contains
            // a {0} marker between the table name and ORDER BY, and this method assigns it
            // unchanged.
            @__ctrl.SelectCommand = "SELECT [ID], [UnitName], [SiteID] FROM [Device] {0} ORDER BY [UnitName]";
            // Removing the handler before adding it keeps a single subscription, even if this
            // method runs twice on the same data source. Removing a handler that is not attached
            // does nothing.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Filter_SqlDS_Selecting);
            // Filter_SqlDS_Selecting on this instance runs whenever the data source raises
            // Selecting, that is, before its select command is executed.
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Filter_SqlDS_Selecting);
            // Reports the configured data source, after the handler is attached.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        697,
                        188,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl();
            // Trailing line break after the data source.
            @__ctrl.Text = "\r\n";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        885,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_devicefilter_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Label @__ctrl1;
            // Same six-child order as the outbound filter: label, break, drop-down, break, data
            // source, break.
            @__ctrl1 = this.@__BuildControllblFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            // The drop-down goes third.
            @__ctrl3 = this.@__BuildControlddlFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl5;
            // The data source built here carries the Selecting handler, so adding it to the tree
            // places it where its events can fire during the page lifecycle.
            @__ctrl5 = this.@__BuildControlFilter_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            // The final break closes the output.
            @__ctrl6 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization first, then the tree.
            base.FrameworkInitialize();
            // The control itself becomes the parent of all six children.
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP
{
    using System;
    
    /// <summary>
    ///Supporting class for __ASP.FastObjectFactory_app_web_4qp4nvkc
    ///</summary>
    internal class FastObjectFactory_app_web_4qp4nvkc
    {
        
        /// <summary>
        /// The constructor is private, so the class is never instantiated and only its static
        /// creation methods are usable.
        /// </summary>
        private FastObjectFactory_app_web_4qp4nvkc() {
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_domainfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_domainfilter_ascx() {
            // Every creation method follows this pattern: read the activator once into a local,
            // then either ask it for the type or construct the type directly. Reading into a local
            // means both the null test and the call use the same provider.
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // The provider's result is returned as object without a cast, so a provider that
                // returns null or another type passes that straight to the caller.
                return @__srvp.GetService(typeof(ASP.controls_filters_domainfilter_ascx));
            }
            else {
                // Direct construction runs the parameterless constructor, which for these controls
                // sets the app-relative path.
                return new ASP.controls_filters_domainfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_roletypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_roletypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Same activator-first logic for the role-type filter.
                return @__srvp.GetService(typeof(ASP.controls_filters_roletypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_roletypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_pbxappearancepermissionfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_pbxappearancepermissionfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // The return type is object, so callers cast to the control type themselves.
                return @__srvp.GetService(typeof(ASP.controls_filters_pbxappearancepermissionfilter_ascx));
            }
            else {
                return new ASP.controls_filters_pbxappearancepermissionfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_voiceservicemodefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_voiceservicemodefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Voice-service-mode filter, created by the same two-way rule.
                return @__srvp.GetService(typeof(ASP.controls_filters_voiceservicemodefilter_ascx));
            }
            else {
                return new ASP.controls_filters_voiceservicemodefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_corporatedirectorystatusfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_corporatedirectorystatusfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_corporatedirectorystatusfilter_ascx));
            }
            else {
                return new ASP.controls_filters_corporatedirectorystatusfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_voiceservicepermissionfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_voiceservicepermissionfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Each method handles exactly one type, so adding a filter control means adding
                // one more method of this shape.
                return @__srvp.GetService(typeof(ASP.controls_filters_voiceservicepermissionfilter_ascx));
            }
            else {
                return new ASP.controls_filters_voiceservicepermissionfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_externalaccounttypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_externalaccounttypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_externalaccounttypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_externalaccounttypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_auditlogactionfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_auditlogactionfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_auditlogactionfilter_ascx));
            }
            else {
                return new ASP.controls_filters_auditlogactionfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_systemservicestatusfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_systemservicestatusfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_systemservicestatusfilter_ascx));
            }
            else {
                return new ASP.controls_filters_systemservicestatusfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_numericfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_numericfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Numeric filter instance, from the provider if one is registered.
                return @__srvp.GetService(typeof(ASP.controls_filters_numericfilter_ascx));
            }
            else {
                return new ASP.controls_filters_numericfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_regionfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_regionfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_regionfilter_ascx));
            }
            else {
                return new ASP.controls_filters_regionfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_sippolicytypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_sippolicytypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_sippolicytypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_sippolicytypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_regionlinkstatusfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_regionlinkstatusfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_regionlinkstatusfilter_ascx));
            }
            else {
                return new ASP.controls_filters_regionlinkstatusfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_devicetypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_devicetypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Device-type filter, created the same way.
                return @__srvp.GetService(typeof(ASP.controls_filters_devicetypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_devicetypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_usertypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_usertypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_usertypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_usertypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_systemservicetypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_systemservicetypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_systemservicetypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_systemservicetypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_pbxfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_pbxfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // PBX filter, distinct from the outbound PBX filter created further down.
                return @__srvp.GetService(typeof(ASP.controls_filters_pbxfilter_ascx));
            }
            else {
                return new ASP.controls_filters_pbxfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_devicestatusfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_devicestatusfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_devicestatusfilter_ascx));
            }
            else {
                return new ASP.controls_filters_devicestatusfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_auditlogaccountfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_auditlogaccountfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_auditlogaccountfilter_ascx));
            }
            else {
                return new ASP.controls_filters_auditlogaccountfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_cloudbasecollectionpermissionfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx));
            }
            else {
                return new ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_activedirectorydomainfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_activedirectorydomainfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_activedirectorydomainfilter_ascx));
            }
            else {
                return new ASP.controls_filters_activedirectorydomainfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_pbxappearancetypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_pbxappearancetypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_pbxappearancetypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_pbxappearancetypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_networkservicetypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_networkservicetypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_networkservicetypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_networkservicetypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_membershipfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_membershipfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Yields the membership filter defined above, whose constructor sets its markup
                // path.
                return @__srvp.GetService(typeof(ASP.controls_filters_membershipfilter_ascx));
            }
            else {
                return new ASP.controls_filters_membershipfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_auditlogipaddressfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_auditlogipaddressfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_auditlogipaddressfilter_ascx));
            }
            else {
                return new ASP.controls_filters_auditlogipaddressfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_sitefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_sitefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Site filter, from the activator when present.
                return @__srvp.GetService(typeof(ASP.controls_filters_sitefilter_ascx));
            }
            else {
                return new ASP.controls_filters_sitefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_userpolicytypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_userpolicytypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_userpolicytypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_userpolicytypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_mergeentrymatchfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_mergeentrymatchfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_mergeentrymatchfilter_ascx));
            }
            else {
                return new ASP.controls_filters_mergeentrymatchfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_cloudbaseserverfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_cloudbaseserverfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Cloud-base server filter, created by the same rule.
                return @__srvp.GetService(typeof(ASP.controls_filters_cloudbaseserverfilter_ascx));
            }
            else {
                return new ASP.controls_filters_cloudbaseserverfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_auditlogresultfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_auditlogresultfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_auditlogresultfilter_ascx));
            }
            else {
                return new ASP.controls_filters_auditlogresultfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_groupfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_groupfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_groupfilter_ascx));
            }
            else {
                return new ASP.controls_filters_groupfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_cloudbasecollectionfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_cloudbasecollectionfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_cloudbasecollectionfilter_ascx));
            }
            else {
                return new ASP.controls_filters_cloudbasecollectionfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_devicepolicytypefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_devicepolicytypefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_devicepolicytypefilter_ascx));
            }
            else {
                return new ASP.controls_filters_devicepolicytypefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_devicefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_devicefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Yields the device filter defined above, whose data source carries the Selecting
                // handler.
                return @__srvp.GetService(typeof(ASP.controls_filters_devicefilter_ascx));
            }
            else {
                return new ASP.controls_filters_devicefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_cloudbaseserverstatusfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_cloudbaseserverstatusfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Server-status filter, created by the same rule.
                return @__srvp.GetService(typeof(ASP.controls_filters_cloudbaseserverstatusfilter_ascx));
            }
            else {
                return new ASP.controls_filters_cloudbaseserverstatusfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_cloudbaseserverrolefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_cloudbaseserverrolefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_cloudbaseserverrolefilter_ascx));
            }
            else {
                return new ASP.controls_filters_cloudbaseserverrolefilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_mergeactionfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_mergeactionfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                return @__srvp.GetService(typeof(ASP.controls_filters_mergeactionfilter_ascx));
            }
            else {
                return new ASP.controls_filters_mergeactionfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_outboundpbxfilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_outboundpbxfilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // Yields the outbound PBX filter defined above. A directly constructed instance
                // builds its children only when FrameworkInitialize runs.
                return @__srvp.GetService(typeof(ASP.controls_filters_outboundpbxfilter_ascx));
            }
            else {
                return new ASP.controls_filters_outboundpbxfilter_ascx();
            }
        }
        
        /// <summary>
        ///Instance creation method for ASP.controls_filters_ldapsourcefilter_ascx
        ///</summary>
        private static object Create_ASP_controls_filters_ldapsourcefilter_ascx() {
            System.IServiceProvider @__srvp = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__srvp != null)) {
                // LDAP-source filter, the last creation method, which uses the same
                // activator-or-new logic as all the others.
                return @__srvp.GetService(typeof(ASP.controls_filters_ldapsourcefilter_ascx));
            }
            else {
                // Direct construction when no activator is registered.
                return new ASP.controls_filters_ldapsourcefilter_ascx();
            }
        }
    }
}
