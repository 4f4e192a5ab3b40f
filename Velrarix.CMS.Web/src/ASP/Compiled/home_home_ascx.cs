/*
 * Builds the control tree of the home welcome panel. FrameworkInitialize calls __BuildControlTree,
 * which adds a Telerik splitter and a trailing literal to the control. The splitter builder adds
 * one pane, and the pane builder calls builders for labels, an image, hyperlinks, separators and
 * markup literals in a fixed order that becomes their render order. Each server-control builder
 * takes its instance from HttpRuntime.WebObjectActivator when one is set and otherwise constructs
 * it directly, then stores it in a member, applies the page's stylesheet skin and sets its ID, CSS
 * class and resource text. Every builder also passes its control to a trace helper found once by
 * reflection, and that helper call does nothing when the helper type cannot be loaded.
 */
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Static-only holder of creation methods for four control types. The private constructor keeps
    /// instances from being made, so its members can only be reached as static calls.
    /// </summary>
    internal class FastObjectFactory_app_web_cweyzygc
    {
        private FastObjectFactory_app_web_cweyzygc()
        {
        }
        /// <summary>
        /// Returns a home_home_ascx, preferring the registered WebObjectActivator so a service
        /// provider can supply or wrap the instance. When that property is null it falls back to
        /// the parameterless constructor. The result is typed as object, so a caller has to cast
        /// it.
        /// </summary>
        private static object Create_ASP_home_home_ascx()
        {
            // The activator is read once into a local, so the null check and the GetService call
            // below use the same provider even if the static property changes in between.
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
             if ( serviceProvider != null ) {
              // Whatever GetService returns is handed back as it is. If the provider does not know
              // the type, that can be null, because this branch has no fallback to new.
              return serviceProvider.GetService(typeof(ASP.home_home_ascx));
             }
             return new ASP.home_home_ascx();
        }
        
        /// <summary>
        /// Same activator-or-constructor pattern as the method above, here for the
        /// home_myaccount_ascx control.
        /// </summary>
        private static object Create_ASP_home_myaccount_ascx()
        {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
             if ( serviceProvider != null ) {
              return serviceProvider.GetService(typeof(ASP.home_myaccount_ascx));
             }
             return new ASP.home_myaccount_ascx();
        }
        
        /// <summary>
        /// Same activator-or-constructor pattern, here for MyAccountRole.
        /// </summary>
        private static object Create_ASP_MyAccountRole()
        {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
             if ( serviceProvider != null ) {
              return serviceProvider.GetService(typeof(ASP.MyAccountRole));
             }
             return new ASP.MyAccountRole();
        }
        
        /// <summary>
        /// Same activator-or-constructor pattern, here for the home_termsofuse_ascx control.
        /// </summary>
        private static object Create_ASP_home_termsofuse_ascx()
        {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
             if ( serviceProvider != null ) {
              return serviceProvider.GetService(typeof(ASP.home_termsofuse_ascx));
             }
             return new ASP.home_termsofuse_ascx();
        }
    }
}

namespace ASP {
    using System;
    
    
    /// <summary>
    /// User control for ~/Home/Home.ascx. It inherits its behaviour from the Home base class and
    /// adds only the child controls of its markup. The members it fills, such as lblWarning,
    /// HomePane and HomeSplitter, are not declared in this class, so they come from the base class
    /// and are populated here during FrameworkInitialize.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class home_home_ascx : global::Velrarix.CMS.Web.Controls.Home {
        
        /// <summary>
        /// Static flag shared by every instance in the AppDomain. The constructor sets it to true
        /// on the first construction, and nothing here ever resets it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Records which .ascx this control represents by setting AppRelativeVirtualPath. The
        /// template control uses that path when resolving the local resource lookups made by the
        /// label and image builders below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public home_home_ascx() {
            this.AppRelativeVirtualPath = "~/Home/Home.ascx";
            // The check and the set are not locked, so two concurrent constructions may both see
            // false. The end state is the same either way, because the only effect is setting the
            // flag to true.
            if ((global::ASP.home_home_ascx.__initialized == false)) {
                global::ASP.home_home_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile typed as DefaultProfile. The cast throws
        /// InvalidCastException if Context.Profile is any other ProfileBase subtype.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running application typed as global_asax. The cast throws if the current
        /// HttpApplication instance is of a different type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal that the splitter gets before HomePane. LiteralControl renders its
        /// text verbatim, so this adds only a newline and an indent to the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            // Passes the new literal and fixed arguments to the trace helper. If the helper was
            // not found, this call does nothing, so the control tree is built the same way with or
            // without it.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        211,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the trace helper type by its assembly-qualified name with throwOnError set to
        /// false, so a missing assembly yields null instead of an exception. GetMethod then returns
        /// the public method with the given name, or null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType(
                "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                /* throw */ false,   /*ignoreCase*/ false);
            // A null type short-circuits to null, so the caller gets a single null result whether
            // the type or the method is missing.
            return helperType == null ? null : helperType.GetMethod(helperName);
        }
        
        /// <summary>
        /// The static initializer runs once per AppDomain, before the class is first used. The
        /// reflection lookup is paid once, and every instance shares the resulting MethodInfo or
        /// null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        /// <summary>
        /// Invokes the helper as a static method with the given array as its argument list. If the
        /// method exists, the array has to match its parameters, or Invoke throws instead of
        /// tracing.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens the welcomePanel div that wraps all of the pane's content. The matching closing
        /// tag comes from __BuildControl__control16, so both literals must stay paired if either is
        /// edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <div class=""welcomePanel"">
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        301,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the warning label and assigns it to the lblWarning member so other code can set
        /// its message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            // A registered service provider may supply the Label. The cast throws if the provider
            // returns some other type, while a null result would fail at the member assignment's
            // first use. Without an activator, a plain Label is built.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // The member is assigned before the label is configured, so any holder of that
            // reference sees the same instance that is later added to the pane.
            this.lblWarning = @__ctrl;
            // The page's stylesheet skin is applied first, so the ID, CssClass and EnableTheming
            // assignments that follow overwrite any of the same properties the skin set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWarning";
            @__ctrl.CssClass = "welcomeWarning";
            // Setting EnableTheming to false opts this label out of the page Theme's skins, so its
            // look is governed by the welcomeWarning class.
            @__ctrl.EnableTheming = false;
            // No Text is assigned in this builder, so the label renders as an empty element unless
            // its Text is set after construction.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        351,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline-and-indent literal between lblWarning and lbl534NIntegrated. It affects only how
        /// the HTML is formatted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        443,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lbl534NIntegrated label, whose text is fixed at build time from the local
        /// resource key 534NIntegratedText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl534NIntegrated() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lbl534NIntegrated = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl534NIntegrated";
            @__ctrl.CssClass = "welcome534NIntegrated";
            @__ctrl.EnableTheming = false;
            // The resource is looked up for the current UI culture. Convert.ToString turns a null
            // lookup result into an empty string, and for a string value the CurrentCulture
            // argument changes nothing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("534NIntegratedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        457,
                        151,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal placed before the logo image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        608,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the logo Image. It gets no ID and is stored in no member, so code can reach it
        /// only through the pane's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control6() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ~/ prefix makes the URL relative to the application root, and it is resolved to
            // a client URL when the image renders.
            @__ctrl.ImageUrl = "~/Images/iManagerLogo.svg";
            @__ctrl.CssClass = "imanagerLogo";
            // The alternate text comes from a local resource key. A null lookup becomes an empty
            // alt text through Convert.ToString.
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetLocalResourceObject("iManagerLogoAltText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        622,
                        144,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between the logo and the insufficient-access label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        766,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the insufficient-access label. Unlike lblWarning, its text is fixed from the
        /// InsufficientAccessText local resource at build time, and Visible is left at its default
        /// here, so whether it shows depends on code that holds the lblInsufficientAccess member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblInsufficientAccess() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblInsufficientAccess = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInsufficientAccess";
            @__ctrl.CssClass = "insufficientAccess";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("InsufficientAccessText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        780,
                        156,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal placed before the version label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        936,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the version label with the welcomeVersion class. Its Text is not set here, so it
        /// renders empty until a value is assigned through the lblVersion member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVersion() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVersion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVersion";
            @__ctrl.CssClass = "welcomeVersion";
            @__ctrl.EnableTheming = false;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        950,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between the version and build-date labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1042,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the build-date label with the welcomeBuildDate class. As with lblVersion, it has
        /// no text until one is assigned through the lblBuildDate member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBuildDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblBuildDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBuildDate";
            @__ctrl.CssClass = "welcomeBuildDate";
            @__ctrl.EnableTheming = false;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1056,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the welcomeLinksPanel div that holds the three hyperlinks and two separators. The
        /// first closing tag in __BuildControl__control15 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            <div class=""welcomeLinksPanel"">
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1152,
                        63,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the system-information hyperlink. Its text comes from the global resource class
        /// Navigation, so it shares wording with any other reader of that key. NavigateUrl is not
        /// set here, and a HyperLink without one renders without an href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlurlSystemInformation() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.HyperLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }
            this.urlSystemInformation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSystemInformation";
            @__ctrl.CssClass = "welcomeLinksPanel";
            // GetGlobalResourceObject takes a class name and a key, here Navigation and
            // SystemInfoText. A null result becomes an empty link text.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("Navigation", "SystemInfoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1215,
                        138,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation literal between the first link and the first separator.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1353,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first separator as a Literal rather than a LiteralControl, so it has an ID
        /// and can be changed or hidden from code through the seperator1 member. It is the only
        /// kind of server control here that skips ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlseperator1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            this.seperator1 = @__ctrl;
            @__ctrl.ID = "seperator1";
            // The pipe with a space on each side is the visible divider between the
            // system-information and account links.
            @__ctrl.Text = " | ";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1371,
                        57,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1428,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the account hyperlink. It follows the same pattern as urlSystemInformation but
        /// uses the MyAccountText key of the Navigation resources, and it has no NavigateUrl set
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlurlMyAccount() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.HyperLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }
            this.urlMyAccount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMyAccount";
            @__ctrl.CssClass = "welcomeLinksPanel";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("Navigation", "MyAccountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1446,
                        129,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1575,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second separator. It matches seperator1, sits between the account and
        /// terms-of-use links, and is exposed as the seperator2 member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlseperator2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            this.seperator2 = @__ctrl;
            @__ctrl.ID = "seperator2";
            @__ctrl.Text = " | ";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1593,
                        57,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1650,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the terms-of-use hyperlink. Its text comes from the Navigation key
        /// TermsOfUseText, and it shares the welcomeLinksPanel class with the other two links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlurlTermsOfUse() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.HyperLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }
            this.urlTermsOfUse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlTermsOfUse";
            @__ctrl.CssClass = "welcomeLinksPanel";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("Navigation", "TermsOfUseText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1668,
                        131,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes welcomeLinksPanel, emits an empty splitter div and opens the welcomeCopyright
        /// div. __BuildControl__control16 then closes that div together with welcomePanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </div>
            <div class=""cmsVirtualSplitter welcomeCopyrightSplitter""></div>                        
            <div class=""welcomeCopyright"">
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1799,
                        183,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVelrarixCopyright() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVelrarixCopyright = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVelrarixCopyright";
            @__ctrl.CssClass = "welcomeCopyright";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("CopyrightText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1982,
                        146,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the two closing tags, first for welcomeCopyright and then for welcomePanel. With
        /// that, the HTML opened by control3 and control15 is balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </div>
        </div>
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2128,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RadPane that holds all of the welcome content. After setting its own
        /// properties, it builds 25 children and adds them one at a time, and that order is the
        /// render order, so a literal that opens a div must stay before the controls it wraps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane __BuildControlHomePane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.HomePane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HomePane";
            // SplitterPaneScrolling.Y enables vertical scrolling in the pane, but not horizontal
            // scrolling.
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.Y;
            // FromArgb with three ints sets red, green and blue to 235 each and alpha to 255,
            // which gives an opaque light grey.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(235)), ((int)(235)), ((int)(235)));
            // The locals are declared up front, and each is filled by one builder call and then
            // handed to AddParsedSubObject. They only carry a child to the pane.
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.Label __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.Image __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.Label __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.Label __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.Label __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.WebControls.HyperLink __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            System.Web.UI.WebControls.Literal __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            System.Web.UI.WebControls.HyperLink __ctrl18;
            System.Web.UI.LiteralControl __ctrl19;
            System.Web.UI.WebControls.Literal __ctrl20;
            System.Web.UI.LiteralControl __ctrl21;
            System.Web.UI.WebControls.HyperLink __ctrl22;
            System.Web.UI.LiteralControl __ctrl23;
            System.Web.UI.WebControls.Label __ctrl24;
            System.Web.UI.LiteralControl __ctrl25;
            // AddParsedSubObject through IParserAccessor appends each child in sequence. Calling
            // control16's builder earlier, for example, would close welcomePanel before the links
            // were rendered.
            __ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblWarning();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControllbl534NIntegrated();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControllblInsufficientAccess();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControllblVersion();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControllblBuildDate();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControlurlSystemInformation();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
            __ctrl16 = this.__BuildControlseperator1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControlurlMyAccount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl19);
            __ctrl20 = this.__BuildControlseperator2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl20);
            __ctrl21 = this.__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControlurlTermsOfUse();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl22);
            __ctrl23 = this.__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl23);
            __ctrl24 = this.__BuildControllblVelrarixCopyright();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl24);
            __ctrl25 = this.__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl25);
            // The pane's trace call comes after all of its children are added, so the pane passed
            // to the helper already holds its full subtree.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        217,
                        1971,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline literal that follows the pane inside the splitter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2188,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer RadSplitter, with a whitespace literal, the pane and a newline literal
        /// as its children. Only its ID and skin are set, so its size and orientation stay at the
        /// RadSplitter defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter __BuildControlHomeSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.HomeSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HomeSplitter";
            System.Web.UI.LiteralControl __ctrl1;
            Telerik.Web.UI.RadPane __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            // The children go into the splitter in this order: leading whitespace, the pane, then
            // trailing whitespace.
            __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            // The pane is built with its whole subtree before it is attached. By the time the
            // splitter holds it, every label, link and separator member is already assigned.
            __ctrl2 = this.__BuildControlHomePane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        157,
                        2055,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing space-and-newline literal after the splitter, at the top level of this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@" 
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2212,
                        3,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the splitter and a trailing literal directly to this control. The parameter is
        /// the control itself, passed in from FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.home_home_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter __ctrl1;
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl1 = this.__BuildControlHomeSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Runs while the framework initializes the control. The base initialization runs first and
        /// the tree is built after it, so every child member is assigned before life-cycle events
        /// such as Init and Load run code that reads them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
