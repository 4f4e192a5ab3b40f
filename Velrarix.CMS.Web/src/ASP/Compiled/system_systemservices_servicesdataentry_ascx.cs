namespace ASP
{


    /// <summary>
    /// system_systemservices_servicesdataentry_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_systemservices_servicesdataentry_ascx: Velrarix.CMS.Web.SystemServices.ServicesDataEntry {
        
        private static bool __initialized;
        
        /// <summary>
        /// system_systemservices_servicesdataentry_ascx Constructor.
        /// </summary>
        /// <remarks>
        /// Initializes new instance of <see cref="system_systemservices_servicesdataentry_ascx"/> class. 
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public system_systemservices_servicesdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/System/SystemServices/ServicesDataEntry.ascx";
            if ((global::ASP.system_systemservices_servicesdataentry_ascx.__initialized == false)) {
                global::ASP.system_systemservices_servicesdataentry_ascx.__initialized = true;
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 153, 17, true});
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.system_systemservices_servicesdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.system_systemservices_servicesdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 215, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 229, 76, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 305, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 211, 109, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(" \r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 334, 15, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtName() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtName";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 349, 53, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 402, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredName";
            @__ctrl.ControlToValidate = "txtName";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 416, 160, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 576, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl7;
            __ctrl7 = this.__BuildControlvalidRequiredName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 330, 261, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrName() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trName = @__ctrl;
            @__ctrl.ID = "trName";
            this.__BuildControl__control3(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 170, 432, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 602, 6, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 653, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblType";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 667, 76, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 743, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 649, 109, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 799, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlType() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlType";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ddlType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 813, 196, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1009, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrfvType() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.rfvType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvType";
            @__ctrl.ControlToValidate = "ddlType";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoTypeSelected"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.InitialValue = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1023, 242, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1265, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdType() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdType = @__ctrl;
            @__ctrl.ID = "tdType";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl3;
            __ctrl3 = this.__BuildControlddlType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl7;
            __ctrl7 = this.__BuildControlrfvType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 768, 512, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControltdType();
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrType() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trType = @__ctrl;
            @__ctrl.ID = "trType";
            this.__BuildControl__control12(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 608, 683, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1291, 12, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlsettingsPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.settingsPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "settingsPanel";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1303, 47, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1350, 2, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.system_systemservices_servicesdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControltrName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControltrType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Panel __ctrl11;
            __ctrl11 = this.__BuildControlsettingsPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
