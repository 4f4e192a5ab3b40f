/*
 * Builds the control tree of the security roles user control: a splitter with one pane that holds
 * a navigation bar set to its Roles button, a filter bar with a single role-type filter, a roles
 * grid, and the SQL data source that feeds the grid. FrameworkInitialize starts the build once per
 * instance. Each builder creates its control, builds that control's children depth-first, and adds
 * them to the parent with AddParsedSubObject in a fixed order. Several builders store the new
 * control in a member of the SecurityRoles base class, which also supplies the grid's
 * ItemDataBound handler and the data source's Selecting handler. Every built control is reported
 * to an optional trace helper that is found by reflection.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Reflection;
    using System.Web.UI;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Hosting;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Diagnostics;
    using System.Web.UI;
    
    
    /// <summary>
    /// Adds tree construction and typed Context accessors to SecurityRoles. The event handlers are
    /// inherited, and so are the members that hold the splitter, pane, navigation bar, filter bar,
    /// filter, grid and data source.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_security_securityroles_ascx : global::Velrarix.CMS.Web.Security.SecurityRoles {
        
        /// <summary>
        /// Shared by all instances in the application domain. The first constructor call sets it to
        /// true; later constructors find it already set and skip the assignment.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_security_securityroles_ascx() {
            // GetLocalResourceObject, which supplies the column header texts, looks up resources
            // relative to this virtual path, so the path must match where the .ascx file lives.
            this.AppRelativeVirtualPath = "~/System/Security/SecurityRoles.ascx";
            if ((global::ASP.system_security_securityroles_ascx.__initialized == false)) {
                global::ASP.system_security_securityroles_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Profile with a typed view of the current request's profile. The
        /// explicit cast throws InvalidCastException if the configured profile is of another type.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application object: the running HttpApplication is cast to
        /// global_asax, so a different application class makes this getter throw.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Reports the new control together with fixed position data. If the trace helper could
            // not be loaded, this call does nothing.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 465, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType with an assembly-qualified name returns null rather than throwing when the
        /// assembly is not present, and this method then returns null. Otherwise it looks up the
        /// public method with the given name, which is also null if no such method exists.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            if ((helper != null)) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Calls the resolved helper as a static method (null target), passing the array as its
        /// argument list. Without a helper every call is skipped, so the built controls are
        /// unaffected.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.system_security_securityroles_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.system_security_securityroles_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 530, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.system_security_securityrolesnavigationbar_ascx @__BuildControlSecurityRolesNavBar() {
            global::ASP.system_security_securityrolesnavigationbar_ascx @__ctrl;
            // When an application-wide service provider is registered in
            // HttpRuntime.WebObjectActivator, that provider creates the control, which allows
            // dependency injection; otherwise the control is constructed directly. Every other
            // activator check in this class follows the same rule.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.system_security_securityrolesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.system_security_securityrolesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.system_security_securityrolesnavigationbar_ascx();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.SecurityRolesNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SecurityRolesNavBar";
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Security.SecurityRolesNavigationBar.ButtonType.Roles;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 540, 102, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 642, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_roletypefilter_ascx @__BuildControlroleTypeFilter() {
            global::ASP.controls_filters_roletypefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_roletypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_roletypefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_roletypefilter_ascx();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.roleTypeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "roleTypeFilter";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 773, 64, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_roletypefilter_ascx @__ctrl1 = this.@__BuildControlroleTypeFilter();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlSecurityRolesFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.SecurityRolesFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRolesFilterBar";
            this.@__BuildControl__control5(@__ctrl.FilterControls);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 652, 256, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 908, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1469, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1544, 34, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1578, 38, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1616, 34, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "itemLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1650, 76, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval reads RoleName from the data item currently being bound, which is a row of the
        /// select result. For site roles that value is already the site name. Convert.ToString
        /// turns a DBNull, such as a site role without a linked site, into an empty string. Calling
        /// Eval outside a data-binding call throws InvalidOperationException.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal Target = ((global::System.Web.UI.WebControls.Literal)(sender));;
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));;
            Target.Text = System.Convert.ToString(this.Eval("RoleName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1726, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1499, 263, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1762, 26, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "RoleName";
            @__ctrl.SortExpression = "RoleName";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control10);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2090, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2175, 34, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "lblRoleType";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2209, 47, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2256, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control23();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2120, 172, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2292, 26, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control21();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control19() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "RoleType";
            @__ctrl.SortExpression = "RoleType";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("TypeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control20);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.DataKeyNames = new string[] {
                    "RoleId",
                    "RoleName",
                    "RoleType"};
            this.@__BuildControl__control8(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlSecurityRolesGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.SecurityRolesGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRolesGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.None;
            @__ctrl.DataKeyName_ID = "RoleId";
            @__ctrl.DataKeyName_Name = "RoleName";
            @__ctrl.DataSourceID = "SecurityRolesGrid_SqlDS";
            this.@__BuildControl__control7(@__ctrl.MasterTableView);
            // Removing before adding keeps exactly one subscription. On a freshly created grid the
            // removal finds nothing and has no effect.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.SecurityRolesGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.SecurityRolesGrid_ItemDataBound);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 918, 1557, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2475, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "SiteRoleRecordType";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "SystemRoleRecordType";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "SecurityRolesFilterBar$roleTypeFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "SecurityRolesFilterBar$roleTypeFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSecurityRolesGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.SecurityRolesGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "SecurityRolesGrid_SqlDS";
            // Each row of aspnet_Roles is left-joined to Site on AssociatedRoleId. Names starting
            // with SiteRole are replaced by the site's Name and get @SiteRoleRecordType; other
            // roles keep their name and get @SystemRoleRecordType. For example, a role named
            // SiteRole7 linked to a site named Intranet yields RoleName Intranet with the
            // site-role type, while Editors stays Editors with the system type. A site role
            // without a linked site yields a null name, and a role linked to two sites appears
            // twice.
            @__ctrl.SelectCommand = "\r\n                SELECT [RoleId], \r\n                    (CASE WHEN [RoleName] LIKE N\'SiteRole%\' THEN s.[Name] ELSE [RoleName] END) AS [RoleName],\r\n                    (CASE WHEN [RoleName] LIKE N\'SiteRole%\' THEN @SiteRoleRecordType ELSE @SystemRoleRecordType END) AS [RoleType]\r\n                FROM [aspnet_Roles]\r\n                    LEFT OUTER JOIN [Site] s ON [RoleId] = s.[AssociatedRoleId]\r\n                ORDER BY [RoleType], [RoleName]";
            // Applied to the selected rows in memory, with {0} and {1} replaced by the two filter
            // parameter values. If SelectedValue is 2 and NoFilterValue is -1, the text becomes
            // ([RoleType]=2 OR 2=-1) and keeps only type-2 rows. If SelectedValue is also -1, then
            // -1=-1 is true and every row is kept.
            @__ctrl.FilterExpression = "([RoleType]={0} OR {0}={1})";
            this.@__BuildControl__control28(@__ctrl.SelectParameters);
            this.@__BuildControl__control31(@__ctrl.FilterParameters);
            // Same remove-then-add pattern as the grid handler, leaving a single Selecting
            // subscription.
            @__ctrl.Selecting -= new SqlDataSourceSelectingEventHandler(this.SecurityRolesGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.SecurityRolesGrid_SqlDS_Selecting);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2485, 1218, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3703, 6, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlSecurityRolesGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.SecurityRolesGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRolesGridPane";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.system_security_securityrolesnavigationbar_ascx @__ctrl2 = this.@__BuildControlSecurityRolesNavBar();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl4 = this.@__BuildControlSecurityRolesFilterBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl6 = this.@__BuildControlSecurityRolesGrid();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl8 = this.@__BuildControlSecurityRolesGrid_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl9);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 471, 3256, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3727, 2, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlSecurityRolesSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.SecurityRolesSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRolesSplitter";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2 = this.@__BuildControlSecurityRolesGridPane();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 402, 3349, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3751, 2, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_security_securityroles_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1 = this.@__BuildControlSecurityRolesSplitter();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once for the type, before its first use. When it is null, every trace call
        /// above does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.system_security_securityroles_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
