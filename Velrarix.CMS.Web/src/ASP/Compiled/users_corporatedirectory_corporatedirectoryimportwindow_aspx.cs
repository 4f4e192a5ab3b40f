namespace ASP {
    
    
    /// <summary>
    /// users_corporatedirectory_corporatedirectoryimportwindow_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_corporatedirectoryimportwindow_aspx : Velrarix.CMS.Web.Users.CorporateDirectoryImportWindow, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_corporatedirectory_corporatedirectoryimportwindow_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/CorporateDirectoryImportWindow.aspx";
            if ((global::ASP.users_corporatedirectory_corporatedirectoryimportwindow_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/Users/CorporateDirectory/CorporateDirectoryImportWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/CMSWindowUpload.Master";
                dependencies[3] = "~/Controls/CMSTextBox.ascx";
                global::ASP.users_corporatedirectory_corporatedirectoryimportwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.users_corporatedirectory_corporatedirectoryimportwindow_aspx.@__initialized = true;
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
        
        public new Velrarix.CMS.Web.Pages.CMSWindowUploadMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowUploadMaster)(base.Master));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        411,
                        6,
                        true});
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.users_corporatedirectory_corporatedirectoryimportwindow_aspx.@__PageInspector_LoadHelper("SetTraceData");
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helpersType;
            helpersType = global::System.Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_corporatedirectory_corporatedirectoryimportwindow_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_corporatedirectory_corporatedirectoryimportwindow_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Localize();
            }
            this.@Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        417,
                        82,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        499,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.Control @__ctrl3;
            @__ctrl3 = @__ctrl;
            global::System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlLocalize1();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("    \r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        610,
                        28,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblImportType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblImportType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "lblImportType";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ImportTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        638,
                        88,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        726,
                        33,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSRadioButton @__BuildControlradioFileImport() {
            global::Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSRadioButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSRadioButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSRadioButton();
            }
            this.@radioFileImport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "radioFileImport";
            @__ctrl.GroupName = "ImportType";
            @__ctrl.Checked = true;
            @__ctrl.Attributes.Add("onclick", "ShowUploadControls(true); ShowLDAPControls(false);");
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FileImportText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CheckedChanged -= new global::System.EventHandler(this.radioFileImport_CheckedChanged);
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.radioFileImport_CheckedChanged);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        759,
                        309,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1068,
                        14,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSRadioButton @__BuildControlradioLDAPImport() {
            global::Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSRadioButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSRadioButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSRadioButton();
            }
            this.@radioLDAPImport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "radioLDAPImport";
            @__ctrl.GroupName = "ImportType";
            @__ctrl.Attributes.Add("onclick", "ShowUploadControls(false); ShowLDAPControls(true);");
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LDAPImportText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CheckedChanged -= new global::System.EventHandler(this.radioLDAPImport_CheckedChanged);
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.radioLDAPImport_CheckedChanged);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1082,
                        296,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr><td colspan=\"2\"><div class=\"cmsVirtualSplitter\"></div></td></tr>\r\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1378,
                        102,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.Control @__ctrl3;
            @__ctrl3 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblImportType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlradioFileImport();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlradioLDAPImport();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl9);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1592,
                        6,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1671,
                        9,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1694,
                        14,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FormButton @__BuildControlbtnValidateImport() {
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FormButton();
            }
            this.@btnValidateImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "btnValidateImport";
            @__ctrl.CssClass = "wndBtn";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ValidateImportButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new global::System.EventHandler(this.btnValidateImport_Click);
            @__ctrl.Click += new global::System.EventHandler(this.btnValidateImport_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1708,
                        200,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1908,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = @__ctrl;
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnValidateImport();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1690,
                        233,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrValidateImport() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trValidateImport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trValidateImport";
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control9(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1598,
                        336,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1934,
                        6,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<div class=\"cmsVirtualSplitter\"></div>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2020,
                        38,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2004,
                        59,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLDAPDirectoryVS() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trLDAPDirectoryVS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trLDAPDirectoryVS";
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control15(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1940,
                        128,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2068,
                        24,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPreviousEntryCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblPreviousEntryCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "lblPreviousEntryCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ExistingEntriesText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2092,
                        101,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2193,
                        19,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtPreviousEntryCount() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.@txtPreviousEntryCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.@Page);
            @__ctrl.ID = "txtPreviousEntryCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2212,
                        97,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2309,
                        40,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNewEntryCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblNewEntryCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "lblNewEntryCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ValidEntriesCountText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2349,
                        98,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2447,
                        19,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtValidEntriesInImport() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.@txtValidEntriesInImport = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.@Page);
            @__ctrl.ID = "txtValidEntriesInImport";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2466,
                        99,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2565,
                        40,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblInvalidEntriesCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblInvalidEntriesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "lblInvalidEntriesCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("InvalidEntriesCountText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2605,
                        106,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2711,
                        19,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtInvalidEntriesCount() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.@txtInvalidEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.@Page);
            @__ctrl.ID = "txtInvalidEntriesCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2730,
                        98,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2828,
                        40,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblInsertedEntriesCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblInsertedEntriesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "lblInsertedEntriesCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("InsertedEntryCountText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2868,
                        106,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2974,
                        19,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtInsertedEntriesCount() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.@txtInsertedEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.@Page);
            @__ctrl.ID = "txtInsertedEntriesCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2993,
                        99,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3092,
                        40,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUpdatedEntriesCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblUpdatedEntriesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "lblUpdatedEntriesCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UpdatedEntryCountText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3132,
                        104,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3236,
                        19,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtUpdatedEntriesCount() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.@txtUpdatedEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.@Page);
            @__ctrl.ID = "txtUpdatedEntriesCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3255,
                        98,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3353,
                        40,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDeletedEntriesCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblDeletedEntriesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.@Page);
            @__ctrl.ID = "lblDeletedEntriesCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DeletedEntryCountText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3393,
                        104,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3497,
                        19,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtDeletedEntriesCount() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.@txtDeletedEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.@Page);
            @__ctrl.ID = "txtDeletedEntriesCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3516,
                        98,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3614,
                        18,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.Control @__ctrl3;
            @__ctrl3 = @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControltrValidateImport();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControltrLDAPDirectoryVS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblPreviousEntryCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl9);
            CMSTextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtPreviousEntryCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblNewEntryCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl13);
            CMSTextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtValidEntriesInImport();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblInvalidEntriesCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl17);
            CMSTextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtInvalidEntriesCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControllblInsertedEntriesCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl21);
            CMSTextBox @__ctrl22;
            @__ctrl22 = this.@__BuildControltxtInsertedEntriesCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControllblUpdatedEntriesCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl25);
            CMSTextBox @__ctrl26;
            @__ctrl26 = this.@__BuildControltxtUpdatedEntriesCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.@__BuildControllblDeletedEntriesCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl29);
            CMSTextBox @__ctrl30;
            @__ctrl30 = this.@__BuildControltxtDeletedEntriesCount();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl31);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_corporatedirectory_corporatedirectoryimportwindow_aspx @__ctrl) {
            this.@MasterPageFile = "~/CMSWindowUpload.master";
            this.@Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentAboveUploadPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("inputContentBelowUploadPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(global::ASP.users_corporatedirectory_corporatedirectoryimportwindow_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -311398865;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
