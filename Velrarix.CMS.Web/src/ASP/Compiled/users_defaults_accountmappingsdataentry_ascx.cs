/*
 * Builds a user control that renders a two-cell table holding an account-type label and a
 * drop-down list. FrameworkInitialize runs the base setup and then __BuildControlTree. That method
 * calls each builder in markup order and adds each result as a parsed child, so the order of the
 * children is the order of the rendered HTML. Each builder creates its control through
 * HttpRuntime.WebObjectActivator when one is set, and with new otherwise. Every builder also hands
 * its control to __PageInspector_SetTraceData, which does nothing unless a tracing helper was
 * found by name when the class loaded. A separate static factory creates this control and a
 * sibling general data entry control by the same activator-or-new rule.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace __ASP {
    using System;


    /// <summary>
    /// Holds only static creation methods; each returns object, so callers must cast the result.
    /// </summary>
    internal class FastObjectFactory_app_web_i5ad5ijf {

        /// <summary>
        /// The private constructor keeps instances from being made; the class is reached only
        /// through its static methods.
        /// </summary>
        private FastObjectFactory_app_web_i5ad5ijf() {
        }

        /// <summary>
        /// When an activator is registered, resolving the type is left entirely to it; the
        /// constructor is used only when no activator is set.
        /// </summary>
        private static object Create_ASP_users_defaults_accountmappingsdataentry_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_defaults_accountmappingsdataentry_ascx));
            }
            else {
                return new ASP.users_defaults_accountmappingsdataentry_ascx();
            }
        }

        /// <summary>
        /// Applies the same activator-or-new rule as the method above, but for the general data
        /// entry control.
        /// </summary>
        private static object Create_ASP_users_defaults_generaldataentry_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_defaults_generaldataentry_ascx));
            }
            else {
                return new ASP.users_defaults_generaldataentry_ascx();
            }
        }
    }
}

namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_defaults_accountmappingsdataentry_ascx : Velrarix.CMS.Web.Users.Defaults.AccountMappingsDataEntry {

        /// <summary>
        /// This static flag is shared by all instances, so only the first construction in the app
        /// domain changes it.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_defaults_accountmappingsdataentry_ascx() {
            // Resource lookups such as GetLocalResourceObject resolve the local resource file from
            // this path, so it must be set before the builders run.
            this.AppRelativeVirtualPath = "~/Users/Defaults/AccountMappingsDataEntry.ascx";
            if ((global::ASP.users_defaults_accountmappingsdataentry_ascx.@__initialized == false)) {
                global::ASP.users_defaults_accountmappingsdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This is a direct cast, so it throws if the context profile is any type other than
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Also a direct cast; it throws if the running application instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the table, the row and the first cell. The literal returned by
            // __BuildControl__control4 closes them.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<table>
    <tr>
        <td>");
            
            __PageInspector_SetTraceData(
                ((object)(@__ctrl)),
                ((object)(null)),
                ((int)(167)), ((int)(35)),
                ((bool)(true)));
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Because throwOnError is false, a missing assembly gives a null type, so this returns
        /// null and tracing stays off instead of failing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// With no helper method this does nothing. Otherwise it invokes the method statically,
        /// with a null target, and passes the array as its arguments.
        /// </summary>
        private  void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// The static initializer looks the helper up once per type, so whether tracing is on is
        /// settled when the class first loads.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAccountType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // A non-Label object from the activator would make this cast throw.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            // The field is assigned before any property is set, so it refers to the same instance
            // that goes into the control tree.
            this.lblAccountType = @__ctrl;
            
            // The skin is applied first, so the ID and Text set afterwards override any values the
            // skin gives.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "lblAccountType";
            
            // Text comes from the AccountTypeText local resource entry, converted to a string with
            // the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("AccountTypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
                ((object)(@__ctrl)),
                ((object)(null)),
                ((int)(202)), ((int)(101)),
                ((bool)(false)));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the label cell and opens the cell that holds the drop-down.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>");
            
            __PageInspector_SetTraceData(
                ((object)(@__ctrl)),
                ((object)(null)),
                ((int)(303)), ((int)(19)),
                ((bool)(true)));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlAccountType() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            this.ddlAccountType = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "ddlAccountType";
            
            __PageInspector_SetTraceData(
                ((object)(@__ctrl)),
                ((object)(null)),
                ((int)(322)), ((int)(65)),
                ((bool)(false)));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the second cell, the row and the table, and is added as the last child.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
    </tr>
</table>
");
            
            __PageInspector_SetTraceData(
                ((object)(@__ctrl)),
                ((object)(null)),
                ((int)(387)), ((int)(28)),
                ((bool)(true)));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.users_defaults_accountmappingsdataentry_ascx __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_defaults_accountmappingsdataentry_ascx @__ctrl2 = __ctrl;
            System.Web.UI.WebControls.Label lblAccountType1;
            lblAccountType1 = this.__BuildControllblAccountType();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser1.AddParsedSubObject(lblAccountType1);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser2.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSDropDownList ddlAccountType1;
            ddlAccountType1 = this.__BuildControlddlAccountType();
            System.Web.UI.IParserAccessor @__parser3 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser3.AddParsedSubObject(ddlAccountType1);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser4 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser4.AddParsedSubObject(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the child tree is built right after it, so the label
            // and drop-down fields are set before any later lifecycle stage uses them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
