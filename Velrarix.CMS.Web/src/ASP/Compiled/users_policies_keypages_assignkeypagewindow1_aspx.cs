namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_keypages_assignkeypagewindow1_aspx : Velrarix.CMS.Web.UserPolicies.KeyPages.AssignKeyPageWindow1, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PageNumber_SqlDS;
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_keypages_assignkeypagewindow1_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/Users/Policies/KeyPages/AssignKeyPageWindow1.aspx";
            if ((global::ASP.users_policies_keypages_assignkeypagewindow1_aspx.@__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/Users/Policies/KeyPages/AssignKeyPageWindow1.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                global::ASP.users_policies_keypages_assignkeypagewindow1_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.users_policies_keypages_assignkeypagewindow1_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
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
        
        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 395, 6, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            var helpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null)
            {
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(params object[] parameters)
        {
            if (__PageInspector_SetTraceDataMethod != null)
            {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Localize();
            }
            this.Localize1 = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 401, 82, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TitleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(@__ctrl, null, 483, 2, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlLocalize1();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td style=\"padding-top: 2px;\">\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 586, 64, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHideLinkedPages() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblHideLinkedPages = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 650, 97, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHideLinkedPages";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("HideLinkedPagesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 747, 43, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkHideLinkedPages() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkHideLinkedPages = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 790, 227, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideLinkedPages";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Checked = true;
            @__ctrl.OnClientClick = "HideKeyPagesClicked();";
            @__ctrl.CheckedChanged -= new System.EventHandler(this.chkHideLinkedPages_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkHideLinkedPages_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"padding-top: 2px;\">\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1017, 90, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHidePagesWithKeys() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblHidePagesWithKeys = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1107, 101, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHidePagesWithKeys";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("HidePagesWithKeysText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1208, 43, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkHidePagesWithKeys() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkHidePagesWithKeys = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1251, 232, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHidePagesWithKeys";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Checked = true;
            @__ctrl.OnClientClick = "HideKeyPagesClicked();";
            @__ctrl.CheckedChanged -= new System.EventHandler(this.chkHidePagesWithKeys_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkHidePagesWithKeys_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1483, 64, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPageNumber() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPageNumber = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1547, 87, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPageNumber";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PageNumberText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1634, 43, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPageNumber() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPageNumber = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1677, 157, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageNumber";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataSourceID = "PageNumber_SqlDS";
            @__ctrl.DataValueField = "Number";
            @__ctrl.DataTextField = "Number";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1834, 14, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new global::System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "startPageNumber";
            @__parameter.Type = global::System.TypeCode.Int32;
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new global::System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "lastPageNumber";
            @__parameter.Type = global::System.TypeCode.Int32;
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control13();
            @__ctrl.Add(@__parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlPageNumber_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.PageNumber_SqlDS = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1848, 735, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "PageNumber_SqlDS";
            @__ctrl.SelectCommand = @"
                    WITH PageNumbers(Number) AS
                    (
	                    SELECT @startPageNumber UNION ALL
	                    SELECT Number + 1 FROM PageNumbers WHERE Number < @lastPageNumber
                    )
                    SELECT Number FROM PageNumbers {0} {1} {2} {3} {4} ORDER BY Number";
            this.@__BuildControl__control11(@__ctrl.SelectParameters);
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.PageNumber_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.PageNumber_SqlDS_Selecting);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 2583, 14, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredPageNumber() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredPageNumber = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 2597, 220, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRequiredPageNumber";
            @__ctrl.ControlToValidate = "ddlPageNumber";
            @__ctrl.EnableClientScript = false;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoPageNumber"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 2817, 14, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.validExceptionThrown = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 2831, 131, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validExceptionThrown";
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 2962, 32, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3100, 14, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.__PageInspector_SetTraceData(@__ctrl, null, 3114, 120, false);
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "cmsWarningLabel";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("WarningLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3234, 10, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3060, 189, false);
            @__ctrl.ColSpan = 2;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cmsWarningLabel");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrWarning() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trWarning = @__ctrl;
            this.__PageInspector_SetTraceData(@__ctrl, null, 2994, 266, false);
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trWarning";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            this.@__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3260, 2, true);
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblHideLinkedPages();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlchkHideLinkedPages();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblHidePagesWithKeys();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl8;
            @__ctrl8 = this.@__BuildControlchkHidePagesWithKeys();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblPageNumber();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl12;
            @__ctrl12 = this.@__BuildControlddlPageNumber();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl14;
            @__ctrl14 = this.@__BuildControlPageNumber_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl16;
            @__ctrl16 = this.@__BuildControlvalRequiredPageNumber();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl18;
            @__ctrl18 = this.@__BuildControlvalidExceptionThrown();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20;
            @__ctrl20 = this.@__BuildControltrWarning();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_policies_keypages_assignkeypagewindow1_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(global::ASP.users_policies_keypages_assignkeypagewindow1_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 138810148;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
