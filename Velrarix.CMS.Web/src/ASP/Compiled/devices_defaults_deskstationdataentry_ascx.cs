#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// devices_defaults_deskstationdataentry_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_deskstationdataentry_ascx : global::Velrarix.CMS.Web.Devices.Defaults.DeskstationDataEntry {
        
        #line hidden
        
        /// <summary>
        /// Initialized flag, used to prevent double initialization.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Create an instance of the \Devices\Defaults\DeskstationDataEntry.ascx class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_defaults_deskstationdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Defaults/DeskstationDataEntry.ascx";
            if ((global::ASP.devices_defaults_deskstationdataentry_ascx.__initialized == false)) {
                global::ASP.devices_defaults_deskstationdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile auto-property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance auto-property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            
            #line 1 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 193, 35, true });
            return @__ctrl;
        }
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.devices_defaults_deskstationdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.devices_defaults_deskstationdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnvironment() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblEnvironment = @__ctrl;
            
            #line 9 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 8 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ID = "lblEnvironment";
            
            #line default
            #line hidden
            
            #line 9 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 10 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("EnvironmentProfileText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 228, 97, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            
            #line 11 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 325, 19, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlEnvironment() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlEnvironment = @__ctrl;
            
            #line 14 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 13 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ID = "ddlEnvironment";
            
            #line default
            #line hidden
            
            #line 14 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 344, 65, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            
            #line 15 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 409, 22, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 18 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 576, 6, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCustomID712Audio() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblCustomID712Audio = @__ctrl;
            
            #line 22 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 21 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ID = "lblCustomID712Audio";
            
            #line default
            #line hidden
            
            #line 22 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 23 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("CustomID712AudioPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 655, 106, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 21 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControllblCustomID712Audio();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 24 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 651, 115, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 25 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 780, 14, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCustomID712Audio() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlCustomID712Audio = @__ctrl;
            
            #line 29 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 28 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ID = "ddlCustomID712Audio";
            
            #line default
            #line hidden
            
            #line 29 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 32 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.DataSourceID = "CustomID712AudioList_SqlDS";
            
            #line default
            #line hidden
            
            #line 33 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 34 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            
            #line 29 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 30 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 31 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 32 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 33 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 34 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 794, 190, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 35 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 984, 14, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlCustomID712Audio() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlCustomID712Audio = @__ctrl;
            
            #line 38 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 37 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ID = "urlCustomID712Audio";
            
            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.AssociatedDropDownList = "ddlCustomID712Audio";
            
            #line default
            #line hidden
            
            #line 39 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 39 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.CustomID712Audio;
            
            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 39 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 998, 153, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 40 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1151, 14, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCustomID712AudioList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.CustomID712AudioList_SqlDS = @__ctrl;
            
            #line 43 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ID = "CustomID712AudioList_SqlDS";
            
            #line default
            #line hidden
            
            #line 44 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 45 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [CustomID712Audio] ORDER BY [Name]";
            
            #line default
            #line hidden
            
            #line 44 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 44 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 45 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1165, 154, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 46 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1319, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 27 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            
            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 36 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            
            #line default
            #line hidden
            @__ctrl2 = this.@__BuildControlddlCustomID712Audio();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 39 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 41 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl3;
            
            #line default
            #line hidden
            @__ctrl3 = this.@__BuildControlurlCustomID712Audio();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 43 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 45 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl4;
            
            #line default
            #line hidden
            @__ctrl4 = this.@__BuildControlCustomID712AudioList_SqlDS();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 47 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 48 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 776, 558, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCustomID712Audio() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trCustomID712Audio = @__ctrl;
            
            #line 20 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.ID = "trCustomID712Audio";
            
            #line default
            #line hidden
            
            #line 20 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 21 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 36 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 48 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 20 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            this.@__BuildControl__control6(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 582, 763, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");
            
            #line 50 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1345, 12, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_defaults_deskstationdataentry_ascx @__ctrl) {
            
            #line 1 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            
            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 8 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            
            #line default
            #line hidden
            @__ctrl2 = this.@__BuildControllblEnvironment();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 11 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 13 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            
            #line default
            #line hidden
            @__ctrl3 = this.@__BuildControlddlEnvironment();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 15 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 18 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 19 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            
            #line default
            #line hidden
            
            #line 49 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            
            #line default
            #line hidden
            
            #line 19 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl4 = this.@__BuildControltrCustomID712Audio();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 50 "..\..\Devices\Defaults\DeskstationDataEntry.ascx"
            @__ctrl1 = this.@__BuildControl__control13();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
