// Compiled form of ~/Users/Policies/KeyPages/Users.ascx (the key page policy's users), written from its
// code-behind in the form of the policy users screen beside it (part 079 users_policies_users_ascx): the
// toolbar's Assign and Clear buttons, the filters and the users grid with each user's key page number.
#pragma warning disable 1591
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    public class users_policies_keypages_users_ascx : Velrarix.CMS.Web.UserPolicies.KeyPages.Users {

        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_keypages_users_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/KeyPages/Users.ascx";
            if ((global::ASP.users_policies_keypages_users_ascx.__initialized == false)) {
                global::ASP.users_policies_keypages_users_ascx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 975, 6, true });
            return @__ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
         {
            System.Type loadHelper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
			if (loadHelper != null) {
				return loadHelper.GetMethod(helperName);
			}
			return null;
		}

		private void __PageInspector_SetTraceData(object[] parameters)
         {
			if (__PageInspector_SetTraceDataMethod != null) {
			    __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1032, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userpoliciesnavigationbar_ascx __BuildControlUsersNavBar() {
            global::ASP.users_policies_userpoliciesnavigationbar_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.users_policies_userpoliciesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userpoliciesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userpoliciesnavigationbar_ascx();
            }
			this.UsersNavBar = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UsersNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.UserPolicies.UserPoliciesNavigationBar.ButtonType.Users;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1042, 93, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1135, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlAssignButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
			this.AssignButton = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1257, 311, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlClearButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
			this.ClearButton = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ClearButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ClearKeyPageAssignmentText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1257, 311, false });
            return @__ctrl;
        }
        
                
                
                
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> __BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton __control1 = __BuildControlAssignButton();
            @__ctrl.Add(__control1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton __control2 = __BuildControlClearButton();
            @__ctrl.Add(__control2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlUsersToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
			this.UsersToolbar = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersToolbar";
            global::System.Collections.Generic.List<global::System.Web.UI.Control> __components = this.__BuildControl__control5();
			@__ctrl.ToolbarComponents = __components;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1145, 1530, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2675, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_groupfilter_ascx __BuildControlgroupFilter() {
            global::ASP.controls_filters_groupfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_groupfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_groupfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_groupfilter_ascx();
            }
			this.groupFilter = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "groupFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2798, 72, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_domainfilter_ascx __BuildControldomainFilter() {
            global::ASP.controls_filters_domainfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_domainfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_domainfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_domainfilter_ascx();
            }
			this.domainFilter = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "domainFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2888, 74, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_sitefilter_ascx __BuildControlsiteFilter() {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_sitefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            }
			this.siteFilter = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.NullValuesItemText = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "NotSeatedText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.SiteFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.SiteFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2980, 257, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_regionfilter_ascx __BuildControlregionFilter() {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_regionfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            }
			this.regionFilter = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.NullValuesItemText = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "NotSeatedText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.RegionFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.RegionFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3255, 263, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_usertypefilter_ascx __BuildControltypeFilter() {
            global::ASP.controls_filters_usertypefilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_usertypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_usertypefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_usertypefilter_ascx();
            }
			this.typeFilter = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "typeFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.TypeFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.TypeFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3536, 127, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_membershipfilter_ascx __BuildControlmembershipFilter() {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
			this.membershipFilter = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "membershipFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterLabel = System.Convert.ToString(base.GetLocalResourceObject("IsMemberColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3681, 135, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_groupfilter_ascx __control1 = __BuildControlgroupFilter();
            @__ctrl.Add(__control1);
            global::ASP.controls_filters_domainfilter_ascx __control2 = __BuildControldomainFilter();
            @__ctrl.Add(__control2);
            global::ASP.controls_filters_sitefilter_ascx __control3 = __BuildControlsiteFilter();
            @__ctrl.Add(__control3);
            global::ASP.controls_filters_regionfilter_ascx __control4 = __BuildControlregionFilter();
            @__ctrl.Add(__control4);
            global::ASP.controls_filters_usertypefilter_ascx __control5 = __BuildControltypeFilter();
            @__ctrl.Add(__control5);
            global::ASP.controls_filters_membershipfilter_ascx __control6 = __BuildControlmembershipFilter();
            @__ctrl.Add(__control6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl __BuildControlUsersFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
			this.UsersFilterBar = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersFilterBar";
             __BuildControl__control7(@__ctrl.FilterControls);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2685, 1202, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3887, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4412, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4497, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control16() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userIcon";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4531, 42, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4573, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control18() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4607, 82, false });
            return @__ctrl;
        }

        public void __DataBinding__control18(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4689, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Image __ctrl3;
            __ctrl3 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl5;
            __ctrl5 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl6);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4442, 283, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4725, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5045, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5130, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control26() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5164, 82, false });
            return @__ctrl;
        }

        public void __DataBinding__control26(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Site"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5246, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl3;
            __ctrl3 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5075, 207, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5282, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Site";
            @__ctrl.SortExpression = "Site";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("SiteColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5608, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5693, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control34() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5727, 86, false });
            return @__ctrl;
        }

        public void __DataBinding__control34(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Region"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5813, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl3;
            __ctrl3 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5638, 211, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5849, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control29() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Region";
            @__ctrl.SortExpression = "Region";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("RegionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6177, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6262, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control42() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceIcon";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6296, 83, false });
            return @__ctrl;
        }

        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            @__ctrl.Visible = ((bool)(this.Eval("IsSeatedAtCMS")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6379, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control44() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6413, 127, false });
            return @__ctrl;
        }

        public void __DataBinding__control44(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("UnitName"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Visible = ((bool)(this.Eval("IsSeatedAtCMS")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6540, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control46() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "sb534DeviceLabel";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "SB534NIntercom"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6574, 140, false });
            return @__ctrl;
        }

        public void __DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            @__ctrl.Visible = ((bool)(this.Eval("IsSeatedAt534")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6714, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control40() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Image __ctrl3;
            __ctrl3 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl5;
            __ctrl5 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Literal __ctrl7;
            __ctrl7 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(__ctrl8);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6207, 543, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6750, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control37() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(108, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Device";
            @__ctrl.SortExpression = "UnitName";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("DeviceColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7081, 109, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox __BuildControl__control52() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsMember";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control52);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7190, 96, false });
            return @__ctrl;
        }

        public void __DataBinding__control52(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            @__ctrl.Visible = ((bool)(this.Eval("IsMember")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7286, 62, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox __ctrl3;
            __ctrl3 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrlPageLink = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            __ctrlPageLink.TemplateControl = this;
            __ctrlPageLink.ApplyStyleSheetSkin(this.Page);
            __ctrlPageLink.ID = "urlUserTurretLayout";
            @__parser.AddParsedSubObject(__ctrlPageLink);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control49() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(94, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsMember";
            @__ctrl.SortExpression = "IsMember,PageNumber";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("IsMemberColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        
                
                
                
        
                
                
                
        
                
                
                
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl5;
            __ctrl5 = this.__BuildControl__control37();
            @__ctrl.Add(__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl6;
            __ctrl6 = this.__BuildControl__control49();
            @__ctrl.Add(__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::Telerik.Web.UI.GridTableView @__ctrl) {
            
             @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "IsMember",
                    "IsTemplate",
                    "PageNumber"};
            this.__BuildControl__control10(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid __BuildControlUsersGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
			this.UsersGrid = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.User;
            @__ctrl.DataSourceID = "UsersGrid_SqlDS";
             this.__BuildControl__control9(((Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.UsersGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.UsersGrid_ItemDataBound);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3897, 5444, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9341, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control71() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "UsersFilterBar$typeFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control72() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "UsersFilterBar$typeFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control73() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "UsersFilterBar$membershipFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control74() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "UsersFilterBar$membershipFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter __ctrl2;
            __ctrl2 = this.__BuildControl__control71();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ControlParameter __ctrl3;
            __ctrl3 = this.__BuildControl__control72();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.ControlParameter __ctrl4;
            __ctrl4 = this.__BuildControl__control73();
            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.ControlParameter __ctrl5;
            __ctrl5 = this.__BuildControl__control74();
            @__ctrl.Add(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control76() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "policyId";
            @__ctrl.Type = System.TypeCode.Int32;
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control76();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlUsersGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
			this.UsersGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "UsersGrid_SqlDS";
            @__ctrl.SelectCommand = "\r\n                SELECT usr.[ID], usr.[Name], usr.[IsTemplate], \r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[Name] ELSE NULL END) END) AS [Site], \r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[ID] ELSE NULL END) END) AS [SiteID],\r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[Name] ELSE NULL END) END) AS [Region], \r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[ID] ELSE NULL END) END) AS [RegionID], \r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN '{1}' ELSE (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN COALESCE(tcd.[UnitName], d.[UnitName]) ELSE NULL END) END) AS [UnitName], \r\n" +
                "                    COALESCE(tcd.[ID], d.[ID]) AS [DeviceID],\r\n" +
                "                    COALESCE(tcd.[Type], d.[Type]) AS [DeviceType], \r\n" +
                "                    dbo.[IsSeatedAtCMS](usr.[ID]) AS [IsSeatedAtCMS],\r\n" +
                "                    dbo.[IsSeatedAt534N](usr.[ID]) AS [IsSeatedAt534],\r\n" +
                "                    CONVERT(BIT, (CASE WHEN ukp.[KeyPageID] IS NULL THEN 0 ELSE 1 END)) AS [IsMember],\r\n" +
                "                    ukp.[PageNumber]\r\n" +
                "                FROM [User] usr\r\n" +
                "                    LEFT OUTER JOIN [UserKeyPage] ukp ON ukp.[UserID] = usr.[ID] AND ukp.[KeyPageID] = @policyId\r\n" +
                "                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON usr.[ID] = map.[UserID]\r\n" +
                "                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n" +
                "                    LEFT OUTER JOIN [Device] tcd ON tcd.[ID] = map.[ThinClientDeviceID]\r\n" +
                "                    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]\r\n" +
                "                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID] \r\n" +
                "                    LEFT OUTER JOIN [Region] sb534r ON usr.[SB534N_SiteID] = sb534r.[SB534N_ID]\r\n" +
                "                    LEFT OUTER JOIN [Site] sb534s ON usr.[SB534N_SiteID] = sb534s.[SB534N_ID]\r\n" +
                "                {0}\r\n" +
                "                ORDER BY usr.[Name]";
            @__ctrl.FilterExpression = "([IsTemplate]={0} OR {0}={1}) AND ([IsMember]={2} OR {2}={3})";
             this.__BuildControl__control70(@__ctrl.FilterParameters);
             this.__BuildControl__control75(@__ctrl.SelectParameters);
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UsersGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UsersGrid_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9351, 3760, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13111, 6, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlUsersGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.UsersGridPane = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersGridPane";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl2);
            global::ASP.users_policies_userpoliciesnavigationbar_ascx __ctrl3;
            __ctrl3 = this.__BuildControlUsersNavBar();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarControl __ctrl5;
            __ctrl5 = this.__BuildControlUsersToolbar();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl6);
            global::Velrarix.CMS.Web.Controls.FilterBarControl __ctrl7;
            __ctrl7 = this.__BuildControlUsersFilterBar();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl8);
            global::Velrarix.CMS.Web.Controls.CMSGrid __ctrl9;
            __ctrl9 = this.__BuildControlUsersGrid();
            @__parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(__ctrl10);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl11;
            __ctrl11 = this.__BuildControlUsersGrid_SqlDS();
            @__parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(__ctrl12);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 981, 12154, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13135, 2, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter __BuildControlUsersSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
			this.UsersSplitter = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersSplitter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl2);
            global::Telerik.Web.UI.RadPane __ctrl3;
            __ctrl3 = this.__BuildControlUsersGridPane();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control78();
            @__parser.AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 920, 12239, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.users_policies_keypages_users_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter __ctrl2;
            __ctrl2 = this.__BuildControlUsersSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

		private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
