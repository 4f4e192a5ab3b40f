#pragma warning disable 1591

namespace ASP {
    #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
    using System;

    #line default
    #line hidden

    #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"

    #line default
    #line hidden

    #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"

    #line default
    #line hidden

    #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"

    #line default
    #line hidden

    #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
    using System.Web;

    #line default
    #line hidden

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sippolicies_siptrunksettings_ascx : Velrarix.CMS.Web.SipPolicies.SipTrunkSettings {

        #line 1 "E:/Workspaces/ID65604-VelraRix-CMS-8.1.2.1100.patch/VelraRix-CMS-8.1.2.1100.patch/SipPolicies/SipTrunkSettings.ascx"
        
        #line default
        #line hidden

        #pragma warning disable 169

        #line 1 "E:/Workspaces/ID65604-VelraRix-CMS-8.1.2.1100.patch/VelraRix-CMS-8.1.2.1100.patch/SipPolicies/SipTrunkSettings.ascx"
        private static bool __initialized;
        
        #line default
        #line hidden

        #pragma warning restore 169

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public sippolicies_siptrunksettings_ascx() {
            this.AppRelativeVirtualPath = "~/SipPolicies/SipTrunkSettings.ascx";
            if ((global::ASP.sippolicies_siptrunksettings_ascx.__initialized == false)) {
                global::ASP.sippolicies_siptrunksettings_ascx.__initialized = true;
            }
        }
        
        #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line default
        #line hidden

        #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line default
        #line hidden

        #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
        
        #line default
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 9 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>");

            #line default
            #line hidden

            #line 9 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 270, 45, true});
            return @__ctrl;
        }

        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((null != __PageInspector_SetTraceDataMethod)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        #line 1 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
        
        #line default
        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblKeepAlive() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblKeepAlive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKeepAlive";

            #line 19 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("KeepAliveText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 19 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 315, 86, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 22 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
            <td>");

            #line default
            #line hidden

            #line 22 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 401, 23, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkKeepAlive() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkKeepAlive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkKeepAlive";
            #line 23 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 424, 59, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 26 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        </tr>
        <tr>
            <td>");

            #line default
            #line hidden

            #line 26 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 483, 52, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblProtocol() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblProtocol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProtocol";

            #line 33 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPTrunkProtocolText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 33 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 535, 92, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 36 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
            <td>");

            #line default
            #line hidden

            #line 36 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 627, 23, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlProtocol() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlProtocol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlProtocol";
            #line 37 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 650, 62, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 39 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        </tr>
    </table>
");

            #line default
            #line hidden

            #line 39 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 712, 36, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");

            #line 8 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control3();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            #line 12 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblKeepAlive();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);

            #line 24 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control4();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);

            #line 25 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl4 = this.__BuildControlchkKeepAlive();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);

            #line 27 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control5();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);

            #line 31 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.__BuildControllblProtocol();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);

            #line 34 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control6();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);

            #line 35 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl8 = this.__BuildControlddlProtocol();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);

            #line 38 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control7();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);

            #line 6 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 6 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 184, 589, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 40 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
 ");

            #line default
            #line hidden

            #line 40 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 773, 3, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 45 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>");

            #line default
            #line hidden

            #line 45 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 888, 45, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";

            #line 54 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GroupText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 54 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 933, 77, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 56 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
            <td>");

            #line default
            #line hidden

            #line 56 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1010, 23, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkGroup() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGroup";
            #line 57 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1033, 55, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 60 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        </tr>
        <tr>
            <td>");

            #line default
            #line hidden

            #line 60 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1088, 52, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblIntercom() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblIntercom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 65 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.ID = "lblIntercom";

            #line default
            #line hidden

            #line 65 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("IntercomText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 65 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1140, 84, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 68 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
            <td>");

            #line default
            #line hidden

            #line 68 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1224, 23, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkIntercom() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkIntercom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIntercom";
            #line 69 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1247, 58, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 71 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        </tr>
        <tr>
            <td>");

            #line default
            #line hidden

            #line 71 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1305, 52, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTelephony() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTelephony = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 76 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.ID = "lblTelephony";

            #line default
            #line hidden

            #line 76 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TelephonyText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 76 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1357, 86, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 79 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
            <td>");

            #line default
            #line hidden

            #line 79 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1443, 23, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkTelephony() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkTelephony = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkTelephony";
            #line 80 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1466, 59, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 82 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        </tr>
        <tr>
            <td>");

            #line default
            #line hidden

            #line 82 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1525, 52, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVoiceService() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 87 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.ID = "lblVoiceService";

            #line default
            #line hidden

            #line 87 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("VoiceServiceText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 87 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1577, 92, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 90 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
            <td>");

            #line default
            #line hidden

            #line 90 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1669, 23, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkVoiceService() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkVoiceService";
            #line 91 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1692, 62, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;

            #line 93 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        </tr>
    </table>
");

            #line default
            #line hidden

            #line 93 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1754, 36, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsOutboundCallTypes() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsOutboundCallTypes = @__ctrl;
            @__ctrl.ID = "fsOutboundCallTypes";
            #line 44 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control9();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            #line 46 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblGroup();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);

            #line 55 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control10();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);

            #line 56 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl4 = this.__BuildControlchkGroup();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);

            #line 58 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control11();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);

            #line 62 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.__BuildControllblIntercom();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);

            #line 67 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control12();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);

            #line 68 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl8 = this.__BuildControlchkIntercom();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);

            #line 70 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control13();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);

            #line 74 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.__BuildControllblTelephony();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);

            #line 78 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control14();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);

            #line 79 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl12 = this.__BuildControlchkTelephony();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);

            #line 81 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control15();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);

            #line 85 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.WebControls.Label @__ctrl14 = this.__BuildControllblVoiceService();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);

            #line 88 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control16();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);

            #line 89 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl16 = this.__BuildControlchkVoiceService();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);

            #line 92 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control17();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);

            #line 42 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("OutboundCallTypesText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 42 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 776, 1039, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.sippolicies_siptrunksettings_ascx __ctrl) {

            #line 7 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1 = this.__BuildControl__control2();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);

            #line 39 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control8();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);

            #line 42 "E:\Workspaces\ID65604-VelraRix-CMS-8.1.2.1100.patch\VelraRix-CMS-8.1.2.1100.patch\SipPolicies\SipTrunkSettings.ascx"
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl3 = this.__BuildControlfsOutboundCallTypes();

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        #line 1 "E:/Workspaces/ID65604-VelraRix-CMS-8.1.2.1100.patch/VelraRix-CMS-8.1.2.1100.patch/SipPolicies/SipTrunkSettings.ascx"
        
        #line default
        #line hidden
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
