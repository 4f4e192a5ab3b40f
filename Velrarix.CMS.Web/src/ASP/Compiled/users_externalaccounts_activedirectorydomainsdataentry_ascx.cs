#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// users_externalaccounts_activedirectorydomainsdataentry_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_externalaccounts_activedirectorydomainsdataentry_ascx : global::Velrarix.CMS.Web.Users.ExternalAccounts.ActiveDirectoryDomainsDataEntry {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_externalaccounts_activedirectorydomainsdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/ExternalAccounts/ActiveDirectoryDomainsDataEntry.ascx";
            if ((global::ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx.@__initialized == false)) {
                global::ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx.@__initialized = true;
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
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            
            #line 3 "..\..\Users\ExternalAccounts\ActiveDirectoryDomainsDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
@__ctrl,
null, 
221, 
35, 
true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

            this.@lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            this.@lblName.Text = global::System.Convert.ToString(this.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 13 "..\..\Users\ExternalAccounts\ActiveDirectoryDomainsDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
@__ctrl,
null, 
256, 
76, 
false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            #line 14 "..\..\Users\ExternalAccounts\ActiveDirectoryDomainsDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
@__ctrl,
null, 
332, 
33, 
true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtName() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }

            this.@txtName = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtName";
            
            #line default
            #line hidden
            
            #line 15 "..\..\Users\ExternalAccounts\ActiveDirectoryDomainsDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
@__ctrl,
null, 
365, 
53, 
false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 16 "..\..\Users\ExternalAccounts\ActiveDirectoryDomainsDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
@__ctrl,
null, 
418, 
14, 
true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }

            this.@validRequiredName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredName";
            @__ctrl.ControlToValidate = "txtName";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoActiveDirectoryDomainName"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 16 "..\..\Users\ExternalAccounts\ActiveDirectoryDomainsDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
@__ctrl,
null, 
432, 
181, 
false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>");
            
            #line 22 "..\..\Users\ExternalAccounts\ActiveDirectoryDomainsDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
@__ctrl,
null, 
613, 
36, 
true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctrl1);
            global::ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx @__ctrl2;
            @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblName();
            @__ctrl2.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            @__ctrl2.AddParsedSubObject(@__ctrl4);
            CMSTextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtName();
            @__ctrl2.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control4();
            @__ctrl2.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlvalidRequiredName();
            @__ctrl2.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control5();
            @__ctrl2.AddParsedSubObject(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
