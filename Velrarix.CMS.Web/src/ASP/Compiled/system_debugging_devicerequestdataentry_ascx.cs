/*
 * Defines the control that shows a single request with no response. It follows the
 * request/response entry layout but with one column: literal HTML fragments wrap a request label
 * in the first row and a request CMSXml control in the second row, which fills the full width.
 * Each build step stores its control in a member of the DeviceRequestDataEntry base class and
 * reports it to an optional trace hook. FrameworkInitialize calls the tree builder, which adds the
 * five children in the order that the markup needs.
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
    ///DeviceRequestDataEntry_ascx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_debugging_devicerequestdataentry_ascx : Velrarix.CMS.Web.Debugging.DeviceRequestDataEntry {
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast fails with InvalidCastException if the request's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the application object to global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// One flag for the whole class; it becomes true on the first construction.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_debugging_devicerequestdataentry_ascx() {
            // The label's "RequestText" lookup through GetLocalResourceObject depends on this
            // path, so it must be set before the tree is built.
            this.AppRelativeVirtualPath = "~/System/Debugging/DeviceRequestDataEntry.ascx";
            if ((global::ASP.system_debugging_devicerequestdataentry_ascx.@__initialized == false)) {
                global::ASP.system_debugging_devicerequestdataentry_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Opens the table, a row and a cell, and later literals close them.
            @__ctrl.Text = "\r\n\r\n<table style=\"width:100%;\">\r\n    <tr>\r\n        <td>\r\n            ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        190,
                        69,
                        true});
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a missing helper type gives null and tracing is simply
            // disabled.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The null test keeps the trace call optional; the helper is invoked as a static
            // method.
            if ((global::ASP.system_debugging_devicerequestdataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.system_debugging_devicerequestdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Looked up once when the type is first used and then reused by every instance.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRequest() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // An application-wide activator, when registered, must supply a Label here because its
            // result is cast and used directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The base-class member and the tree child are the same object.
            this.@lblRequest = @__ctrl;
            // Applied before ID and Text so these later values override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRequest";
            // A null resource value gives an empty label text.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RequestText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        259,
                        82,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Closes the label row and opens a full-width xmlCell cell, because this layout has no
            // response column.
            @__ctrl.Text = "\r\n        </td>\r\n    </tr>    \r\n    <tr>\r\n        <td style=\"width: 100%;\" class=\"xmlCell\">\r\n            ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        341,
                        105,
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
            // Only the ID is configured; no skin is applied to the XML control.
            this.@xmlRequest = @__ctrl;
            @__ctrl.ID = "xmlRequest";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        446,
                        71,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            // Closes the cell, the row and the table.
            @__ctrl.Text = "\r\n        </td>\r\n    </tr>\r\n</table>\r\n";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        517,
                        38,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_debugging_devicerequestdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            global::System.Web.UI.LiteralControl @__ctrl4;
            global::Velrarix.CMS.Web.Controls.CMSXml @__ctrl5;
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl2 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctrl2);
            global::ASP.system_debugging_devicerequestdataentry_ascx @__parser = @__ctrl;
            @__ctrl3 = this.@__BuildControllblRequest();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControlxmlRequest();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization happens before the children are added.
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }
    }
}
