using System;
using Velrarix.CMS.Web.Controls;

namespace ASP {
    /// <summary>
    /// devices_connections_connectiondataentry_ascx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_connections_connectiondataentry_ascx : Velrarix.CMS.Web.Devices.ConnectionDataEntry {

        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_connections_connectiondataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Connections/ConnectionDataEntry.ascx";
            if ((global::ASP.devices_connections_connectiondataentry_ascx.@__initialized == false)) {
                global::ASP.devices_connections_connectiondataentry_ascx.@__initialized = true;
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
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 309, 17, true});
            return @__ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null)
                return helperType.GetMethod(helperName);
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGatewayMode() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblGatewayMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGatewayMode";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GatewayModeText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 378, 90, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__BuildControllblGatewayMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 374, 99, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtGatewayMode() {
            CMSTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtGatewayMode = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtGatewayMode";
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 487, 76, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            CMSTextBox @__ctrl1;
            @__ctrl1 = @__BuildControltxtGatewayMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 483, 85, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrGatewayMode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trGatewayMode = @__ctrl;
            @__ctrl.ID = "trGatewayMode";
            @__BuildControl__control3(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 326, 253, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 579, 24, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblChannelNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblChannelNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChannelNumber";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ChannelNumberText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 603, 94, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 697, 19, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtChannelNumber() {
            CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtChannelNumber = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtChannelNumber";
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 716, 85, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 801, 40, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblConnectionType() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblConnectionType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConnectionType";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ConnectionTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 841, 96, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 937, 19, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlConnectionType() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlConnectionType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlConnectionType";
            @__ctrl.AutoPostBack = true;
            @__ctrl.OnClientSelectedIndexChanged = "ConnectionTypeChanged(this)";
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ddlConnectionType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ddlConnectionType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 956, 237, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1193, 19, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlconnectionTypeStatusPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.connectionTypeStatusPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "connectionTypeStatusPanel";
            @__ctrl.CssClass = "RadAjax_CMS_LoadingStatus";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1212, 96, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n\r\n");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1308, 30, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1434, 45, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblVoiceService() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVoiceService";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "VoiceServiceText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1479, 100, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1579, 41, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.VoiceServiceDropDownList @__BuildControlddlVoiceService() {
            Velrarix.CMS.Web.Controls.VoiceServiceDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.VoiceServiceDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.VoiceServiceDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.VoiceServiceDropDownList();
            }
            this.ddlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVoiceService";
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.OnClientSelectedIndexChanged = "VoiceServiceChanged(this)";
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ddlVoiceService_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ddlVoiceService_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1620, 285, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1905, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredVoiceService() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredVoiceService";
            @__ctrl.ControlToValidate = "ddlVoiceService";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoVoiceService"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1923, 275, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2198, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlVoiceService() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlVoiceService";
            @__ctrl.AssociatedDropDownList = "ddlVoiceService";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VoiceService;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2216, 141, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2357, 37, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlvoiceServiceStatusPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.voiceServiceStatusPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "voiceServiceStatusPanel";
            @__ctrl.CssClass = "RadAjax_CMS_LoadingStatus";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2394, 94, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2488, 30, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRingGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRingGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRingGroup";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RingGroupText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2640, 86, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__BuildControllblRingGroup();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2636, 95, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRingGroup() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRingGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRingGroup";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2749, 63, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = @__BuildControlddlRingGroup();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2745, 72, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrRingGroup() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trRingGroup = @__ctrl;
            @__ctrl.ID = "trRingGroup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__BuildControl__control19(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2518, 314, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2832, 10, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSbRTPTransmit() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSbRTPTransmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSbRTPTransmit";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LanSbRTPTxText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2967, 91, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__BuildControllblSbRTPTransmit();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2963, 100, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkSbRTPTransmit() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkSbRTPTransmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSbRTPTransmit";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3081, 63, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = @__BuildControlchkSbRTPTransmit();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3077, 72, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSbRTPTransmit() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSbRTPTransmit = @__ctrl;
            @__ctrl.ID = "trSbRTPTransmit";
            @__ctrl.Visible = false;
            @__BuildControl__control23(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2842, 322, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3164, 10, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblVelrarixRtcp() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVelrarixRtcp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVelrarixRtcp";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("VelrarixRtcpText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3306, 96, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__BuildControllblVelrarixRtcp();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3302, 105, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkVelrarixRtcp() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkVelrarixRtcp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkVelrarixRtcp";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3425, 64, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = @__BuildControlchkVelrarixRtcp();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3421, 73, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrVelrarixRtcp() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trVelrarixRtcp = @__ctrl;
            @__ctrl.ID = "trVelrarixRtcp";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__BuildControl__control27(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3174, 335, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3509, 32, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMediaRtpGateway() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblMediaRtpGateway = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMediaRtpGateway";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MediaRtpGatewayText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3541, 98, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3639, 41, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMediaRtpGateway() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMediaRtpGateway = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMediaRtpGateway";
            @__ctrl.Enabled = false;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "MediaRtpGatewayList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3680, 208, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3888, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlMediaRtpGateway() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMediaRtpGateway = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMediaRtpGateway";
            @__ctrl.AssociatedDropDownList = "ddlMediaRtpGateway";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaRTPGateway;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3906, 150, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4056, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlMediaRtpGatewayList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.MediaRtpGatewayList_SqlDS = @__ctrl;
            @__ctrl.ID = "MediaRtpGatewayList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [MediaRTPGateway] ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4074, 153, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4227, 44, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPort() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPort";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PortText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4320, 76, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__BuildControllblPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4316, 85, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4419, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtPort() {
            CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtPort = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPort";
            @__ctrl.MaxLength = 5;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4437, 74, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4511, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredPort() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredPort";
            @__ctrl.ControlToValidate = "txtPort";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4529, 96, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4625, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalPortNumber() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.valPortNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valPortNumber";
            @__ctrl.EnableClientScript = true;
            @__ctrl.ControlToValidate = "txtPort";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidRTPStreamPortNumber"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateRTPStreamPortNumber);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(base.ValidateRTPStreamPortNumber);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4643, 289, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4932, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidEvenNumberPort() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validEvenNumberPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validEvenNumberPort";
            @__ctrl.ControlToValidate = "txtPort";
            @__ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "OddNumError"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4950, 240, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5190, 14, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = @__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSNumericTextBox @__ctrl2;
            @__ctrl2 = @__BuildControltxtPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = @__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = @__BuildControlvalidRequiredPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = @__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.CustomValidator @__ctrl6;
            @__ctrl6 = @__BuildControlvalPortNumber();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = @__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl8;
            @__ctrl8 = @__BuildControlvalidEvenNumberPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = @__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4415, 794, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control37();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPort() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPort = @__ctrl;
            @__ctrl.ID = "trPort";
            @__BuildControl__control35(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4271, 953, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5224, 16, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control12() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = @__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = @__BuildControllblVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = @__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.VoiceServiceDropDownList @__ctrl6;
            @__ctrl6 = @__BuildControlddlVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = @__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8;
            @__ctrl8 = @__BuildControlvalidRequiredVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = @__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl10;
            @__ctrl10 = @__BuildControlurlVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = @__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = @__BuildControlvoiceServiceStatusPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = @__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14 = @__BuildControltrRingGroup();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = @__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = @__BuildControltrSbRTPTransmit();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = @__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18 = @__BuildControltrVelrarixRtcp();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = @__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = @__BuildControllblMediaRtpGateway();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = @__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl22;
            @__ctrl22 = @__BuildControlddlMediaRtpGateway();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = @__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl24;
            @__ctrl24 = @__BuildControlurlMediaRtpGateway();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = @__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl26;
            @__ctrl26 = @__BuildControlMediaRtpGatewayList_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = @__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl28;
            @__ctrl28 = @__BuildControltrPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = @__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl29);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ConnectionSettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1338, 3927, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5265, 4, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private devices_connections_destinationdataentry_ascx @__BuildControlDestinationData() {
            devices_connections_destinationdataentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((devices_connections_destinationdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_connections_destinationdataentry_ascx))));
            }
            else {
                @__ctrl = new devices_connections_destinationdataentry_ascx();
            }
            this.DestinationData = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DestinationData";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5269, 71, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5340, 2, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devices_connections_connectiondataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = @__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = @__BuildControltrGatewayMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = @__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = @__BuildControllblChannelNumber();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = @__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            CMSNumericTextBox @__ctrl8;
            @__ctrl8 = @__BuildControltxtChannelNumber();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = @__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = @__BuildControllblConnectionType();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = @__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl12;
            @__ctrl12 = @__BuildControlddlConnectionType();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = @__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Panel @__ctrl14;
            @__ctrl14 = @__BuildControlconnectionTypeStatusPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = @__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl16;
            @__ctrl16 = @__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = @__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            devices_connections_destinationdataentry_ascx @__ctrl18;
            @__ctrl18 = @__BuildControlDestinationData();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = @__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }

        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
