/*
 * Builds the control tree for the domain memberships view: a splitter holding one pane with a
 * navigation bar, a toolbar with add and remove buttons, a filter bar, a grid of domains and the
 * SQL data source that feeds the grid. FrameworkInitialize calls __BuildControlTree, which calls
 * nested builder methods from the splitter down to each grid template. Each builder stores its
 * control in a member of the DomainMemberships base, so the base handlers wired here (button
 * clicks, ItemDataBound, Selecting) work on the instances that end up in the tree. The data source
 * lists every domain except the one given by @domainId, each with an IsMember flag. The filter
 * bar's selected value then narrows those rows through a filter expression. Most builders also
 * pass their control to an optional tracing helper, which is looked up once by reflection and
 * skipped when it is absent.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Domains;
    using Velrarix.CMS.Web.Security;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Derives from DomainMemberships, so the control members it assigns and the event handlers it
    /// attaches come from that base class. This class only creates the controls, configures them
    /// and wires them together.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_partitions_domainmemberships_ascx : Velrarix.CMS.Web.Domains.DomainMemberships {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_partitions_domainmemberships_ascx() {
            // The app-relative path ties this instance to its .ascx location. Path-based lookups
            // such as GetLocalResourceObject, used for the grid column headers, resolve through
            // it.
            this.AppRelativeVirtualPath = "~/Users/Partitions/DomainMemberships.ascx";
            if ((global::ASP.users_partitions_domainmemberships_ascx.@__initialized == false)) {
                global::ASP.users_partitions_domainmemberships_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. The explicit cast throws
        /// InvalidCastException if the configured profile object is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax. As with Profile, any other type
        /// makes the cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds a whitespace-only literal, the first child of the splitter. Literals like this
        /// keep the markup's line breaks and indentation between server controls in the rendered
        /// output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            // Hands the literal and fixed values to the tracing helper. Literal builders pass true
            // as the last element and server-control builders pass false. When no helper was
            // found, the call does nothing.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        468,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Loads the specified helper.
        /// </summary>
        /// <param name="helperName">The helper object type.</param>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Resolves the helper type by its assembly-qualified name with throwOnError false. If
            // the assembly or type cannot be loaded, the result is null instead of an exception,
            // and tracing stays off.
            Type helperObject = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if (helperObject != null)
            {
                // GetMethod returns null when the type has no public method of that name, which
                // also leaves tracing off.
                return helperObject.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Shared entry point for every trace call in this class.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
           // The method is invoked with a null target, so it must be static. Checking for null
           // first lets every builder call this unconditionally.
           if (__PageInspector_SetTraceDataMethod != null)
           {
            __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
           }
        }

        /// <summary>
        /// Whitespace literal placed as the first child of the grid pane, before the navigation
        /// bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        537,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the navigation bar user control. When the application has set
        /// HttpRuntime.WebObjectActivator, the instance comes from that service provider, so
        /// dependency injection can construct it. Otherwise it is created with new. Every builder
        /// that creates a server control makes the same choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_partitions_domainsnavigationbar_ascx @__BuildControlDomainsNavBar() {
            global::ASP.users_partitions_domainsnavigationbar_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((global::ASP.users_partitions_domainsnavigationbar_ascx)global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_partitions_domainsnavigationbar_ascx)));
            }
            else
            {
                @__ctrl = new global::ASP.users_partitions_domainsnavigationbar_ascx();
            }
            // Assigned before any configuration, so the base member and the tree refer to the same
            // object from the start.
            this.DomainsNavBar = @__ctrl;
            // A user control created in code must be attached to the hosting page before it is
            // used. The page is needed for its own tree and resources.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DomainsNavBar";
            // Marks the domain memberships button as the active one in the navigation bar shared
            // with other domain views.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Domains.DomainsNavigationBar.ButtonType.DomainMemberships;
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        547,
                        102,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar inside the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        649,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar button that adds a membership. Its click handler lives in the base
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAddMembershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AddMembershipButton = @__ctrl;
            // Applies the page's style sheet theme skin before the explicit settings below. Values
            // set afterwards therefore override whatever the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AddMembershipButton";
            // Clicking the button does not trigger page validation.
            @__ctrl.CausesValidation = false;
            // The button starts disabled, and no member of this class enables it.
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.DisableOnSB534NIntregrated = true;
            // The label comes from the global ToolBar resource set. If the key is missing,
            // GetGlobalResourceObject yields null and Convert.ToString turns that into an empty
            // string instead of throwing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "AddMembershipButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder ran twice on the same instance. Removing a handler that is not attached has
            // no effect.
            @__ctrl.Click -= new System.EventHandler(base.AddMembershipButton_Click);
            @__ctrl.Click += new System.EventHandler(base.AddMembershipButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        783,
                        366,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors the add button builder with its own ID, resource key and base click handler. It
        /// also starts disabled, skips validation and uses the AmendOnly minimum write permission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlRemoveMembershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.RemoveMembershipButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RemoveMembershipButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.DisableOnSB534NIntregrated = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "RemoveMembershipButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Same remove-then-add pattern as the add button, so at most one
            // RemoveMembershipButton_Click subscription exists.
            @__ctrl.Click -= new System.EventHandler(base.RemoveMembershipButton_Click);
            @__ctrl.Click += new System.EventHandler(base.RemoveMembershipButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1167,
                        375,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlAddMembershipButton();
            @__ctrl.Add(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlRemoveMembershipButton();
            @__ctrl.Add(@__ctrl3);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDomainMembershipsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl)));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.DomainMembershipsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainMembershipsToolbar";
            // The buttons are handed to the toolbar as a component list rather than added as
            // parsed child controls. They are built only after the toolbar's skin and ID have been
            // set.
            System.Collections.Generic.List<System.Web.UI.Control> __list4 = @__BuildControl__control5();
            @__ctrl.ToolbarComponents = __list4;
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        659,
                        955,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1614,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlmembershipFilter() {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx)));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
            this.membershipFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // This ID, combined with MembershipsFilterBar, forms the path
            // MembershipsFilterBar$membershipFilter. Both filter parameters of the data source use
            // that path to find this control, so renaming either ID breaks the filter.
            @__ctrl.ID = "membershipFilter";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1743,
                        67,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmembershipFilter();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlMembershipsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl)));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.MembershipsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MembershipsFilterBar";
            // Fills the bar's existing FilterControls list in place instead of assigning a new
            // list. The cast only restates the variable's own type.
            @__BuildControl__control7(((global::Velrarix.CMS.Web.Controls.FilterBarControl)(@__ctrl)).FilterControls);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1624,
                        257,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1881,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of the Name column template. Setting TemplateControl names this user
        /// control as the owning template control of content that will live inside a grid item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2380,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal inside the item div, ahead of the icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2455,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control16() {
            System.Web.UI.WebControls.Image @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((System.Web.UI.WebControls.Image)global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image)));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2489,
                        38,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2527,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control18() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "domainLink";
            // The handler runs each time this link data-binds, once per grid item that
            // instantiates the template.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2561,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the link the Name value of the row being bound. The cast of BindingContainer to
        /// GridItem throws InvalidCastException if the link binds outside a grid item. Eval reads
        /// Name from the current data item, and Convert.ToString maps a null or DBNull name to an
        /// empty string.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2645,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2410,
                        271,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            // Trailing whitespace of the Name template after the div, again tied to this user
            // control as its template control.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2681,
                        26,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder @__ctrl2;
            // The template builder calls __BuildControl__control12 for each item. The null second
            // argument means no values are extracted from the template for two-way binding, so the
            // column only displays data.
            @__ctrl2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            @__ctrl.ItemTemplate = @__ctrl2;
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            // The header text comes from this control's local resources. A missing key gives an
            // empty header through Convert.ToString.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("DomainNameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3012,
                        109,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control24() {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsMember";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3121,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the checkbox only on rows where IsMember is true, so the checkbox's presence, not
        /// its checked state, marks membership. The (bool) unboxing needs a boolean value. The
        /// query's CONVERT(BIT, CASE ...) produces 0 or 1 on every row: a count of 2 gives 1 and a
        /// visible checkbox, and a count of 0 gives 0 and a hidden one.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = ((bool)(Eval("IsMember")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3217,
                        62,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            System.Web.UI.CompiledBindableTemplateBuilder @__ctrl2;
            @__ctrl2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            @__ctrl.ItemTemplate = @__ctrl2;
            // Fixes the column header at 82 pixels.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(82, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsMember";
            @__ctrl.SortExpression = "IsMember";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("IsMemberColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridTableView @__ctrl) {
            // Each key must name a column the SELECT returns. The grid keeps these values per row,
            // so handlers can read a row's domain ID, name and membership flag from its keys.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "IsMember"};
            this.@__BuildControl__control10(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDomainMembershipsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.DomainMembershipsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainMembershipsGrid";
            ((Velrarix.CMS.Web.Controls.CMSGrid)(@__ctrl)).RowType = Velrarix.CMS.Common.CMSRecordType.Domain;
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "DomainMembershipsGrid_SqlDS";
            // The DataSourceID set just above names the data source built later in the same pane.
            // The name is resolved when the grid binds, so building the data source after the grid
            // works, but the two IDs must stay identical. This call also sets the master table's
            // keys and columns.
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            // Same remove-then-add pattern as the buttons, leaving one subscription to the base
            // class's ItemDataBound handler.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(base.DomainMembershipsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(base.DomainMembershipsGrid_ItemDataBound);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1891,
                        1545,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3436,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control28() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "MembershipsFilterBar$membershipFilter";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control29() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "MembershipsFilterBar$membershipFilter";
            @__parameter.PropertyName = "NoFilterValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = this.@__BuildControl__control28();
            @__ctrl.Add(@__parameter);
            System.Web.UI.WebControls.ControlParameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control29();
            @__ctrl.Add(@__parameter3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "domainId";
            @__parameter.Type = System.TypeCode.Int32;
            @__parameter.DefaultValue = "0";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control31();
            @__ctrl.Add(@__parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDomainMembershipsGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.DomainMembershipsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "DomainMembershipsGrid_SqlDS";
            // For each domain other than @domainId, the subquery counts DomainDomainMembers rows
            // with DomainID = @domainId and MemberDomainID equal to [ID]. The CASE turns any
            // nonzero count into 1, and CONVERT makes it a bit, so IsMember is true or false. For
            // example, with @domainId 3, domains 1, 2, 3 and 4, and one link row (3, 2), the
            // result is 1 false, 2 true, 4 false, sorted by Name.
            @__ctrl.SelectCommand = @"
                SELECT [ID], [Name], 
                    CONVERT(BIT, CASE (SELECT count(*) FROM [DomainDomainMembers] WHERE [MemberDomainID] = [ID] AND [DomainID] = @domainId)
                        WHEN 0 THEN 0
                        ELSE 1
                        END) AS [IsMember]
                FROM [Domain]
                WHERE [ID] <> @domainId
                ORDER BY [Name]";
            // Applied to the selected rows with the filter parameter values formatted into {0} and
            // {1}. If the selected value differs from the no-filter value, only rows whose
            // IsMember equals it remain. If the two values are equal, "{0}={1}" holds and every
            // row passes.
            @__ctrl.FilterExpression = "[IsMember]={0} OR {0}={1}";
            // The filter parameters are added before the select parameters. Only the order within
            // each collection matters.
            this.@__BuildControl__control27(@__ctrl.FilterParameters);
            this.@__BuildControl__control30(@__ctrl.SelectParameters);
            // The base Selecting handler runs before each query executes and receives the command,
            // so it can change @domainId from its default of 0 or cancel the select.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.DomainMembershipsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.DomainMembershipsGrid_SqlDS_Selecting);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3446,
                        1110,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal closing the pane's content.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4556,
                        6,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlDomainMembershipsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.DomainMembershipsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainMembershipsGridPane";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::ASP.users_partitions_domainsnavigationbar_ascx @__ctrl3;
            // Building the navigation bar here also sets the DomainsNavBar member. Each builder
            // below likewise sets its own member as the pane is filled.
            @__ctrl3 = this.@__BuildControlDomainsNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl5;
            @__ctrl5 = this.@__BuildControlDomainMembershipsToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl7;
            @__ctrl7 = this.@__BuildControlMembershipsFilterBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl9;
            @__ctrl9 = this.@__BuildControlDomainMembershipsGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl11;
            // The data source is a child of the same pane as the grid, so both share a naming
            // container and the grid's DataSourceID lookup finds it by ID.
            @__ctrl11 = this.@__BuildControlDomainMembershipsGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        474,
                        4106,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            // Whitespace literal that closes the splitter's content after the pane.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4580,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlDomainMembershipsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.DomainMembershipsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainMembershipsSplitter";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Telerik.Web.UI.RadPane @__ctrl3;
            // Building the pane builds everything nested inside it, so the whole view apart from
            // the splitter itself is created within this call.
            @__ctrl3 = this.@__BuildControlDomainMembershipsGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        401,
                        4203,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_partitions_domainmemberships_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl2;
            @__ctrl2 = this.@__BuildControlDomainMembershipsSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static initializer: the helper lookup runs once, when the type is initialized, and all
        /// instances share the result. A null result turns every trace call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
