namespace ASP {
    using System;
    using System.Globalization;
    using System.Diagnostics;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.Security;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Controls;
    using System.ComponentModel;
    using Microsoft.VisualBasic;
    using System.Web;
    using Telerik.Web.UI;


[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class devicepolicies_cas_flagsdataentry_ascx : Velrarix.CMS.Web.DevicePolicies.CAS_FlagsDataEntry {
    
    private static bool __initialized;

    [System.Diagnostics.DebuggerNonUserCode()]
    public devicepolicies_cas_flagsdataentry_ascx() {
        this.AppRelativeVirtualPath = "~/DevicePolicies/CAS_FlagsDataEntry.ascx";
        if ((ASP.devicepolicies_cas_flagsdataentry_ascx.@__initialized == false)) {
            ASP.devicepolicies_cas_flagsdataentry_ascx.@__initialized = true;
        }
    }

            protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control2() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>    \r\n        <tr>\r\n            <td>\r\n            </td>\r\n            <td styl" +
                "e=\"text-align:center\">\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    247,
                    130,
                    true});
        return @__ctrl;
    }

    private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        Type helpersClass = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
        if ((helpersClass != null)) {
            return helpersClass.GetMethod(helperName);
        }
        return null;
    }

    private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

    private void __PageInspector_SetTraceData(object[] parameters) {
        if ((__PageInspector_SetTraceDataMethod != null)) {
            __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Label @__BuildControllblA() {
        Label @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Label))));
        }
        else {
            @__ctrl = new Label();
        }
        this.lblA = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblA";
        @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("AText"), CultureInfo.CurrentCulture);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    377,
                    70,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control3() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"text-align:center\">\r\n         " +
                "       ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    447,
                    81,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Label @__BuildControllblB() {
        Label @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Label))));
        }
        else {
            @__ctrl = new Label();
        }
        this.lblB = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblB";
        @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("BText"), CultureInfo.CurrentCulture);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    528,
                    70,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control4() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"text-align:center\">\r\n         " +
                "       ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    598,
                    81,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Label @__BuildControllblC() {
        Label @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Label))));
        }
        else {
            @__ctrl = new Label();
        }
        this.lblC = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblC";
        @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("CText"), CultureInfo.CurrentCulture);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    679,
                    70,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control5() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"text-align:center\">\r\n         " +
                "       ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    749,
                    81,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Label @__BuildControllblD() {
        Label @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Label))));
        }
        else {
            @__ctrl = new Label();
        }
        this.lblD = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblD";
        @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("DText"), CultureInfo.CurrentCulture);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    830,
                    70,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control6() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>" +
                "\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    900,
                    84,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Label @__BuildControllblTx() {
        Label @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Label))));
        }
        else {
            @__ctrl = new Label();
        }
        this.lblTx = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblTx";
        @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("TxText"), CultureInfo.CurrentCulture);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    984,
                    72,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control7() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1056,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkTxA() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkTxA = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkTxA";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkTx_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkTx_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1111,
                    113,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control8() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1224,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkTxB() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkTxB = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkTxB";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkTx_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkTx_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1279,
                    113,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control9() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1392,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkTxC() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkTxC = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkTxC";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkTx_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkTx_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1447,
                    113,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control10() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1560,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkTxD() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkTxD = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkTxD";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkTx_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkTx_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1615,
                    113,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control11() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1728,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private CMSTextBox @__BuildControltxtTx() {
        CMSTextBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
        }
        else {
            @__ctrl = new CMSTextBox();
        }
        this.txtTx = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "txtTx";
        @__ctrl.ReadOnly = true;
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1783,
                    80,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control12() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>" +
                "\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1863,
                    84,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Label @__BuildControllblRx() {
        Label @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Label))));
        }
        else {
            @__ctrl = new Label();
        }
        this.lblRx = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblRx";
        @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("RxText"), CultureInfo.CurrentCulture);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1947,
                    72,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control13() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2019,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRxA() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkRxA = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkRxA";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkRx_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2074,
                    113,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control14() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2187,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRxB() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkRxB = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkRxB";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkRx_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2242,
                    113,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control15() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2355,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRxC() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkRxC = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkRxC";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkRx_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2410,
                    113,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control16() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2523,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRxD() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkRxD = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkRxD";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkRx_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2578,
                    113,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control17() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2691,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private CMSTextBox @__BuildControltxtRx() {
        CMSTextBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
        }
        else {
            @__ctrl = new CMSTextBox();
        }
        this.txtRx = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "txtRx";
        @__ctrl.ReadOnly = true;
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2746,
                    80,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control18() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>" +
                "\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2826,
                    84,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Label @__BuildControllblRxMask() {
        Label @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Label))));
        }
        else {
            @__ctrl = new Label();
        }
        this.lblRxMask = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblRxMask";
        @__ctrl.Text = Convert.ToString(base.GetLocalResourceObject("RxMaskText"), CultureInfo.CurrentCulture);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2910,
                    80,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control19() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2990,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRxMaskA() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkRxMaskA = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkRxMaskA";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkRxMask_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkRxMask_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3045,
                    121,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control20() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3166,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRxMaskB() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkRxMaskB = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkRxMaskB";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkRxMask_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkRxMask_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3221,
                    121,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control21() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3342,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRxMaskC() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkRxMaskC = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkRxMaskC";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkRxMask_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkRxMask_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3397,
                    121,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control22() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3518,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRxMaskD() {
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }
        this.chkRxMaskD = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkRxMaskD";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged -= new System.EventHandler(this.chkRxMask_CheckedChanged);
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkRxMask_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3573,
                    121,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control23() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3694,
                    55,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private CMSTextBox @__BuildControltxtRxMask() {
        CMSTextBox @__ctrl;
        if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
        }
        else {
            @__ctrl = new CMSTextBox();
        }
        this.txtRxMask = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "txtRxMask";
        @__ctrl.ReadOnly = true;
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3749,
                    84,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl @__BuildControl__control24() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>                \r\n    </table>\r\n");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3833,
                    66,
                    true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsCASFlags() {
        Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
        @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
        this.fsCASFlags = @__ctrl;
        @__ctrl.ID = "fsCASFlags";
        System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control2();
        @__ctrl.AddParsedSubObject(@__ctrl1);
        Velrarix.CMS.Web.Controls.CMSFieldSet @__parser = @__ctrl;
        Label @__ctrl2;
        @__ctrl2 = this.@__BuildControllblA();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.@__BuildControl__control3();
        @__parser.AddParsedSubObject(@__ctrl3);
        Label @__ctrl4;
        @__ctrl4 = this.@__BuildControllblB();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Web.UI.LiteralControl @__ctrl5;
        @__ctrl5 = this.@__BuildControl__control4();
        @__parser.AddParsedSubObject(@__ctrl5);
        Label @__ctrl6;
        @__ctrl6 = this.@__BuildControllblC();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.LiteralControl @__ctrl7;
        @__ctrl7 = this.@__BuildControl__control5();
        @__parser.AddParsedSubObject(@__ctrl7);
        Label @__ctrl8;
        @__ctrl8 = this.@__BuildControllblD();
        @__parser.AddParsedSubObject(@__ctrl8);
        System.Web.UI.LiteralControl @__ctrl9;
        @__ctrl9 = this.@__BuildControl__control6();
        @__parser.AddParsedSubObject(@__ctrl9);
        Label @__ctrl10;
        @__ctrl10 = this.@__BuildControllblTx();
        @__parser.AddParsedSubObject(@__ctrl10);
        System.Web.UI.LiteralControl @__ctrl11;
        @__ctrl11 = this.@__BuildControl__control7();
        @__parser.AddParsedSubObject(@__ctrl11);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl12;
        @__ctrl12 = this.@__BuildControlchkTxA();
        @__parser.AddParsedSubObject(@__ctrl12);
        System.Web.UI.LiteralControl @__ctrl13;
        @__ctrl13 = this.@__BuildControl__control8();
        @__parser.AddParsedSubObject(@__ctrl13);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl14;
        @__ctrl14 = this.@__BuildControlchkTxB();
        @__parser.AddParsedSubObject(@__ctrl14);
        System.Web.UI.LiteralControl @__ctrl15;
        @__ctrl15 = this.@__BuildControl__control9();
        @__parser.AddParsedSubObject(@__ctrl15);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl16;
        @__ctrl16 = this.@__BuildControlchkTxC();
        @__parser.AddParsedSubObject(@__ctrl16);
        System.Web.UI.LiteralControl @__ctrl17;
        @__ctrl17 = this.@__BuildControl__control10();
        @__parser.AddParsedSubObject(@__ctrl17);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl18;
        @__ctrl18 = this.@__BuildControlchkTxD();
        @__parser.AddParsedSubObject(@__ctrl18);
        System.Web.UI.LiteralControl @__ctrl19;
        @__ctrl19 = this.@__BuildControl__control11();
        @__parser.AddParsedSubObject(@__ctrl19);
        CMSTextBox @__ctrl20;
        @__ctrl20 = this.@__BuildControltxtTx();
        @__parser.AddParsedSubObject(@__ctrl20);
        System.Web.UI.LiteralControl @__ctrl21;
        @__ctrl21 = this.@__BuildControl__control12();
        @__parser.AddParsedSubObject(@__ctrl21);
        Label @__ctrl22;
        @__ctrl22 = this.@__BuildControllblRx();
        @__parser.AddParsedSubObject(@__ctrl22);
        System.Web.UI.LiteralControl @__ctrl23;
        @__ctrl23 = this.@__BuildControl__control13();
        @__parser.AddParsedSubObject(@__ctrl23);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl24;
        @__ctrl24 = this.@__BuildControlchkRxA();
        @__parser.AddParsedSubObject(@__ctrl24);
        System.Web.UI.LiteralControl @__ctrl25;
        @__ctrl25 = this.@__BuildControl__control14();
        @__parser.AddParsedSubObject(@__ctrl25);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl26;
        @__ctrl26 = this.@__BuildControlchkRxB();
        @__parser.AddParsedSubObject(@__ctrl26);
        System.Web.UI.LiteralControl @__ctrl27;
        @__ctrl27 = this.@__BuildControl__control15();
        @__parser.AddParsedSubObject(@__ctrl27);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl28;
        @__ctrl28 = this.@__BuildControlchkRxC();
        @__parser.AddParsedSubObject(@__ctrl28);
        System.Web.UI.LiteralControl @__ctrl29;
        @__ctrl29 = this.@__BuildControl__control16();
        @__parser.AddParsedSubObject(@__ctrl29);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl30;
        @__ctrl30 = this.@__BuildControlchkRxD();
        @__parser.AddParsedSubObject(@__ctrl30);
        System.Web.UI.LiteralControl @__ctrl31;
        @__ctrl31 = this.@__BuildControl__control17();
        @__parser.AddParsedSubObject(@__ctrl31);
        CMSTextBox @__ctrl32;
        @__ctrl32 = this.@__BuildControltxtRx();
        @__parser.AddParsedSubObject(@__ctrl32);
        System.Web.UI.LiteralControl @__ctrl33;
        @__ctrl33 = this.@__BuildControl__control18();
        @__parser.AddParsedSubObject(@__ctrl33);
        Label @__ctrl34;
        @__ctrl34 = this.@__BuildControllblRxMask();
        @__parser.AddParsedSubObject(@__ctrl34);
        System.Web.UI.LiteralControl @__ctrl35;
        @__ctrl35 = this.@__BuildControl__control19();
        @__parser.AddParsedSubObject(@__ctrl35);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl36;
        @__ctrl36 = this.@__BuildControlchkRxMaskA();
        @__parser.AddParsedSubObject(@__ctrl36);
        System.Web.UI.LiteralControl @__ctrl37;
        @__ctrl37 = this.@__BuildControl__control20();
        @__parser.AddParsedSubObject(@__ctrl37);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl38;
        @__ctrl38 = this.@__BuildControlchkRxMaskB();
        @__parser.AddParsedSubObject(@__ctrl38);
        System.Web.UI.LiteralControl @__ctrl39;
        @__ctrl39 = this.@__BuildControl__control21();
        @__parser.AddParsedSubObject(@__ctrl39);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl40;
        @__ctrl40 = this.@__BuildControlchkRxMaskC();
        @__parser.AddParsedSubObject(@__ctrl40);
        System.Web.UI.LiteralControl @__ctrl41;
        @__ctrl41 = this.@__BuildControl__control22();
        @__parser.AddParsedSubObject(@__ctrl41);
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl42;
        @__ctrl42 = this.@__BuildControlchkRxMaskD();
        @__parser.AddParsedSubObject(@__ctrl42);
        System.Web.UI.LiteralControl @__ctrl43;
        @__ctrl43 = this.@__BuildControl__control23();
        @__parser.AddParsedSubObject(@__ctrl43);
        CMSTextBox @__ctrl44;
        @__ctrl44 = this.@__BuildControltxtRxMask();
        @__parser.AddParsedSubObject(@__ctrl44);
        System.Web.UI.LiteralControl @__ctrl45;
        @__ctrl45 = this.@__BuildControl__control24();
        @__parser.AddParsedSubObject(@__ctrl45);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    191,
                    3733,
                    false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlTree(devicepolicies_cas_flagsdataentry_ascx @__ctrl) {
        Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
        @__ctrl1 = this.@__BuildControlfsCASFlags();
        @__ctrl.AddParsedSubObject(@__ctrl1);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.@__BuildControlTree(this);
    }
}
}
