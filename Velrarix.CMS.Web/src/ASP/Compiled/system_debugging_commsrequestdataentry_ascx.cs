/*
 * Defines the control that shows a request and its response side by side. The control's children
 * come from short HTML literal fragments, two labels and two CMSXml controls, which are added in a
 * fixed sequence so that together they form one two-row table: the first row holds the labels and
 * the second row holds the XML controls. Each build step stores its control in a member of the
 * CommsRequestDataEntry base class and then reports it to an optional trace hook.
 * FrameworkInitialize is the entry point and calls the tree builder once per instance.
 */
namespace ASP
{
    using __ASP;
    using System;
    using System.Web;
    using System.Web.Services;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Serialization;
    using System.Reflection;
    using Velrarix.CMS.Web.Debugging;
    using Velrarix.CMS.Web.Controls;
    
    /// <summary>
    ///CommsRequestDataEntry_ascx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_debugging_commsrequestdataentry_ascx : Velrarix.CMS.Web.Debugging.CommsRequestDataEntry {
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile, so a profile of any other type throws
            // InvalidCastException here.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running application object to the global_asax type; a different
                // application class would fail the cast.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the constructor
        /// only ever sets it to true.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_debugging_commsrequestdataentry_ascx() {
            // Set before the tree is built, because GetLocalResourceObject in the label steps
            // looks up "RequestText" and "ResponseText" in the local resources tied to this
            // virtual path.
            this.AppRelativeVirtualPath = "~/System/Debugging/CommsRequestDataEntry.ascx";
            // The check is not locked, so two first constructions can both enter; each can only
            // store true, so the end state is the same.
            if ((global::ASP.system_debugging_commsrequestdataentry_ascx.@__initialized == false)) {
                global::ASP.system_debugging_commsrequestdataentry_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Opens the table, its first row and its first cell but closes none of them; later
            // literals close these tags, so the markup is well formed only when the pieces are
            // added in the builder's order.
            @__ctrl.Text = "\r\n\r\n<table style=\"width:100%;\">\r\n    <tr>\r\n        <td>\r\n            ";
            // The arguments go unchanged to the trace hook; when no hook was found the call does
            // nothing.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        188,
                        69,
                        true});
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Passing false for throwOnError means that a missing tracing assembly or type gives
            // null instead of an exception, which turns tracing off for this type.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // Looking up by name alone throws AmbiguousMatchException if the helper has
                // several public methods with this name.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // This null test is what keeps tracing optional. Invoke with a null target works only
            // for a static method, and any exception the helper throws comes back wrapped in
            // TargetInvocationException inside the build step.
            if ((global::ASP.system_debugging_commsrequestdataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.system_debugging_commsrequestdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// A static initializer, so the reflection lookup runs once per type, before the first
        /// instance is created, and every instance reuses the result.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRequest() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an application-wide object activator is registered it supplies the label; the
            // result is cast and used at once, so the activator must return a Label.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stored in the base-class member before it is configured, so that member and the
            // child added to the tree are the same instance.
            this.@lblRequest = @__ctrl;
            // The page's stylesheet skin is applied first so that the ID and Text set below
            // override any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRequest";
            // Convert.ToString turns a null resource value into an empty string, so the label
            // shows no text instead of throwing.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RequestText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        257,
                        82,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Closes the request-label cell, adds an empty spacer cell and opens the third cell,
            // where the response label goes.
            @__ctrl.Text = "\r\n        </td>\r\n        <td></td>\r\n        <td>\r\n            ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        339,
                        62,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblResponse() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Same pattern as the request label: the base-class member is set first, then the
            // skin, ID and resource text.
            this.@lblResponse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblResponse";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("ResponseText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        401,
                        84,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Ends the label row and starts the second row; its first cell takes 60% of the width
            // and carries the xmlCell class.
            @__ctrl.Text = "\r\n        </td>        \r\n    </tr>    \r\n    <tr>\r\n        <td style=\"width: 60%;\" class=\"xmlCell\">\r\n            ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        485,
                        112,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSXml @__BuildControlxmlRequest() {
            global::Velrarix.CMS.Web.Controls.CMSXml @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSXml)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSXml))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSXml();
            }
            // Unlike the labels, the XML control gets no skin and no text here; only its ID is
            // set.
            this.@xmlRequest = @__ctrl;
            @__ctrl.ID = "xmlRequest";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        597,
                        52,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Closes the request XML cell and adds a 4px padding cell and a 40% cell, so the two
            // XML cells split the width 60/40.
            @__ctrl.Text = "\r\n        </td>\r\n        <td style=\"padding:4px;\"></td>\r\n        <td style=\"width: 40%;\" class=\"xmlCell\">\r\n            ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        649,
                        119,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSXml @__BuildControlxmlResponse() {
            global::Velrarix.CMS.Web.Controls.CMSXml @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSXml)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSXml))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSXml();
            }
            // The response XML control mirrors the request one: the base-class member is set, then
            // the ID.
            this.@xmlResponse = @__ctrl;
            @__ctrl.ID = "xmlResponse";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        768,
                        53,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Closes the last cell, the second row and the table that the first literal opened.
            @__ctrl.Text = "\r\n        </td>\r\n    </tr>\r\n</table>\r\n";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        821,
                        38,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_debugging_commsrequestdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            global::System.Web.UI.LiteralControl @__ctrl4;
            global::System.Web.UI.WebControls.Label @__ctrl5;
            global::System.Web.UI.LiteralControl @__ctrl6;
            global::Velrarix.CMS.Web.Controls.CMSXml @__ctrl7;
            global::System.Web.UI.LiteralControl @__ctrl8;
            global::Velrarix.CMS.Web.Controls.CMSXml @__ctrl9;
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl2 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctrl2);
            // An alias for the same control; every later child goes to it, just like the first
            // one.
            global::ASP.system_debugging_commsrequestdataentry_ascx @__parser = @__ctrl;
            @__ctrl3 = this.@__BuildControllblRequest();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControllblResponse();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.@__BuildControlxmlRequest();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl9 = this.@__BuildControlxmlResponse();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl10 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl10);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs first so that the children are added to a control that is already
            // initialized.
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }
    }
}
