/*
 * Builds the widget banner's child controls in code. FrameworkInitialize calls __BuildControlTree,
 * which adds a LoginView and a trailing newline literal to this control. The LoginView holds two
 * templates, one for anonymous visitors (__BuildControl__control2) and one for signed-in users
 * (__BuildControl__control10), and only the one that matches the request is instantiated. Each
 * template method appends literal HTML fragments and server controls in a fixed sequence so that
 * the table markup nests correctly. Each server-control builder obtains its control from
 * HttpRuntime.WebObjectActivator when one is registered, applies the page's stylesheet skin, then
 * sets its properties, often from global resources. Every builder also passes its control to an
 * optional tracing hook, which does nothing when its helper type cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Pages;
    
    using System;
    using System.Diagnostics;
    
    /// <summary>
    /// The attribute marks the class as having global scope. The class derives from WidgetBanner,
    /// and it declares neither lv nor loginAction_LoggedOut, so the builders below reach both
    /// through that base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_widgetbanner_ascx : Velrarix.CMS.Web.Controls.WidgetBanner {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. It starts
        /// false, and the constructor sets it to true the first time an instance is built.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The DebuggerNonUserCode attribute, here and on every builder, makes the debugger step
        /// over these methods when only user code is being debugged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_widgetbanner_ascx() {
            // Sets the virtual path the framework uses as this control's template location.
            // Relative and "~/" URLs on the child controls resolve against the folder derived from
            // this path.
            this.AppRelativeVirtualPath = "~/Controls/WidgetBanner.ascx";
            // Two instances constructed at the same moment on different threads may both pass this
            // check. Each of them only writes true, so the resulting state is the same either way.
            if ((ASP.controls_widgetbanner_ascx.@__initialized == false)) {
                ASP.controls_widgetbanner_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A profile object of another type makes
        /// the cast throw InvalidCastException, and a null profile simply yields null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application object: the running HttpApplication must be a
        /// global_asax instance, or the cast throws InvalidCastException when this property is
        /// read.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #pragma warning disable 1978, 1512
        /// <summary>
        /// Opening fragment of the anonymous template: it starts the banner table, its only row and
        /// the first cell. The cell is closed by control5 and the table by control9, so these
        /// literals must stay paired when the markup changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table class=""widgetBanner"" cellpadding=""0"" cellspacing=""0"">
            <tr>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            // Passes the new control and a fixed argument array to the optional trace hook. The
            // array reaches the helper unchanged, and the call has no effect on how the control
            // renders.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 429, 132, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a reflection handle to a public method on the tracing helper type, or null when
        /// the type cannot be found.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a missing assembly or type yields null instead of an
            // exception. With ignoreCase false, the type name must match exactly.
            System.Type traceHelperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (traceHelperType != null) {
                // GetMethod looks for a public method with this name and returns null when there
                // is none. The null then flows into the static field below in the same way as a
                // missing type.
                return traceHelperType.GetMethod(helperName);
            }
            // Reached when the type did not load. The null result turns every later trace call
            // into a no-op.
            return null;
        }
        
        /// <summary>
        /// Forwards one trace record to the helper method when it was found. A missing helper is
        /// skipped silently, so building controls does not depend on tracing being present.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Invoke with a null target calls the method as static, passing the array elements as
            // its arguments. Each builder creates a fresh array, so helper calls do not share
            // argument arrays.
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Resolved once, when the class is first initialized, and shared by all instances, so the
        /// reflection lookup is not repeated for every control. If the lookup returns null, tracing
        /// stays off for the life of the application domain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Builds the corporate logo link shown to anonymous visitors, using the wide logo image
        /// and the wide CSS class. Control12 builds a link with the same ID for signed-in users;
        /// this does not clash, because only one template is instantiated inside the LoginView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control4() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            // When an activator is registered, the HyperLink is requested from it. The result must
            // be a HyperLink: another type makes the cast throw InvalidCastException, and a null
            // result makes the TemplateControl assignment below throw NullReferenceException.
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.HyperLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink))));
            }
            else {
                // Without an activator the control is created directly with its parameterless
                // constructor. The property assignments below are the same in both branches.
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }
            // TemplateControl ties the link to this user control. As a result, ImageUrl and
            // NavigateUrl values that start with "~/" or are relative resolve against this
            // control's folder rather than the page's folder.
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before any property is assigned. The ID, CssClass and
            // resource values set below therefore override whatever the skin sets for a HyperLink.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Both templates use the ID urlCorpLogo, so code that looks the link up by ID finds
            // whichever copy the LoginView instantiated.
            @__ctrl.ID = "urlCorpLogo";
            @__ctrl.CssClass = "wbCorpLogoWide";
            // Target _blank makes the browser open the corporate URL in a new window or tab. The
            // onfocus attribute on the next line calls blur(), so the link gives up focus as soon
            // as it receives it.
            @__ctrl.Target = "_blank";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "blur();");
            // Reads the WidgetBanner global resource class in the current UI culture.
            // Convert.ToString turns a null result into an empty string.
            // CultureInfo.CurrentCulture only affects values that are not strings, so a string
            // resource passes through unchanged.
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "CorporateUrlAltText"), System.Globalization.CultureInfo.CurrentCulture);
            // NavigateUrl comes from the same resource class. Changing the corporate address
            // therefore means editing resources, not this control, and each culture's resource
            // file can supply its own URL.
            @__ctrl.NavigateUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "CorporateUrl"), System.Globalization.CultureInfo.CurrentCulture);
            // Setting ImageUrl makes the HyperLink render an img inside the anchor instead of
            // text. For example, a resource value of "~/x.png" becomes an app-root-relative src,
            // and ToolTip becomes the anchor's title.
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "CorpLogoWideImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 561, 404, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first cell. The rotator added next renders between this closing tag and the
        /// opening tag that control7 supplies for the next cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                ");
            @__ctrl.TemplateControl = this;
            // Literal fragments are traced the same way as server controls, so every child added
            // in control2 produces one trace call when tracing is available.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 965, 41, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested rotator user control. InitializeAsUserControl is called before the ID
        /// is set, so the child runs its own initialization and builds its control tree in the
        /// context of this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_widgetbannerrotator_ascx @__BuildControl__control6() {
            controls_widgetbannerrotator_ascx @__ctrl;
            // Same activator rule as the other builders, but the requested type is the rotator's
            // own class. An activator that cannot produce that type breaks the anonymous template
            // at this point.
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((controls_widgetbannerrotator_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_widgetbannerrotator_ascx))));
            }
            else {
                @__ctrl = new controls_widgetbannerrotator_ascx();
            }
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // Uses the same ID, wbRotator, as the rotator in the logged-in template (control34).
            // Only the copy in the instantiated template exists at run time.
            @__ctrl.ID = "wbRotator";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1006, 64, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the second cell of the anonymous row, which holds the application logo image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1070, 44, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// For anonymous visitors the application logo is a plain Image rather than a link. Its
        /// resource key, AppLogoImgUrl, is shared with the logged-in template's logo link in
        /// control56, so both show the same picture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control8() {
            System.Web.UI.WebControls.Image @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID imgAppLogo appears only in the anonymous template. A lookup for it while a
            // user is signed in finds nothing.
            @__ctrl.ID = "imgAppLogo";
            @__ctrl.CssClass = "wbAppLogo";
            // A missing resource yields an empty ImageUrl, and the Image then renders without a
            // usable source.
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "AppLogoImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1114, 131, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the row and the table opened in control3, completing the anonymous
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1245, 66, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for the anonymous template. The LoginView calls it through a
        /// CompiledTemplateBuilder, passing the container, and each child is appended with
        /// AddParsedSubObject in render order. Trace: table, row and cell open; corporate link;
        /// cell close; rotator output; cell open; application logo image; cell, row and table
        /// close. Swapping any two calls would break the nesting of the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2;
            // Each child is built completely, with properties set and tracing done, before it is
            // appended to the container.
            @__ctrl2 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            controls_widgetbannerrotator_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Image @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
        }
        
        /// <summary>
        /// Opening fragment of the logged-in template. It starts the same table as control3, and
        /// control57 holds the matching closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table class=""widgetBanner"" cellpadding=""0"" cellspacing=""0"">
            <tr>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1355, 132, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Corporate link for signed-in users. The tooltip and NavigateUrl resources are the same
        /// as in control4, but the image key is CorpLogoImgUrl and the class is wbCorpLogo instead
        /// of the wide variants.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control12() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.HyperLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Has the same ID as the anonymous link, so base-class code that looks up urlCorpLogo
            // works in either state.
            @__ctrl.ID = "urlCorpLogo";
            @__ctrl.CssClass = "wbCorpLogo";
            @__ctrl.Target = "_blank";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "blur();");
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "CorporateUrlAltText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.NavigateUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "CorporateUrl"), System.Globalization.CultureInfo.CurrentCulture);
            // This is the only difference from control4 apart from CssClass. Editing one logo link
            // without the other makes the two login states diverge.
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "CorpLogoImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1487, 396, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the logo cell and opens the cell holding the title div. Control15 closes that
        /// div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    <div class=""wbContentTitle"">
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1883, 121, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content title label. It starts with empty text and theming switched off, so
        /// anything displayed has to be written to Text after construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "contentTitle";
            @__ctrl.CssClass = "wbContentTitle";
            // An empty string is assigned explicitly, so the label renders an empty span until its
            // Text is changed.
            @__ctrl.Text = "";
            // With EnableTheming false, the page theme's skin is not applied to this label. The
            // stylesheet skin was applied earlier in this method, before any property was set.
            @__ctrl.EnableTheming = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2004, 102, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the title div and opens the login-status div that holds the signed-in line and the
        /// action links. Control33 closes this div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </div>
                    <div class=""wbLoginStatus"">
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2106, 103, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This label has no ID, so the framework assigns an automatic one, and code cannot find it
        /// with a fixed ID. Its text is the LoggedInText resource, which renders just before the
        /// user name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CssClass is set after the skin step, so wbLoggedIn replaces any class the skin
            // assigned to Label controls.
            @__ctrl.CssClass = "wbLoggedIn";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "LoggedInText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2209, 123, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between two server controls. The browser collapses it to a single
        /// space between the inline elements.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2332, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// LoginName renders the current user's name. It sits in the logged-in template, so it
        /// appears only for authenticated requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LoginName @__BuildControl__control18() {
            System.Web.UI.WebControls.LoginName @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.LoginName)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.LoginName))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.LoginName();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // An explicit ID, unlike the LoggedInText label before it, so this control can be
            // found by the name loginName within the template.
            @__ctrl.ID = "loginName";
            @__ctrl.CssClass = "wbLoginName";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2358, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only literal. These separators keep the visible spacing between the
        /// status pieces, and removing one joins the neighbouring texts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2428, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening parenthesis of the action list. Control32 supplies the closing one, giving
        /// output such as "(My Account | Log out | Terms of Use)".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control20() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wbLIActionStartCharacter";
            // The text is a fixed character rather than a resource, so it is the same in every
            // culture.
            @__ctrl.Text = "(";
            @__ctrl.CssClass = "wbActionEdge";
            @__ctrl.EnableTheming = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2454, 113, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the opening parenthesis and the My Account link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2567, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the My Account link. Only its ID, class and text are set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control22() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.HyperLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "wbMyAccountAction";
            @__ctrl.ID = "urlMyAccount";
            // The text comes from the Navigation resource class rather than WidgetBanner, so it is
            // shared with whatever else reads that class.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("Navigation", "MyAccountText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2593, 143, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the first separator label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2736, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First separator, placed between My Account and the logout action. The class name
        /// wbActionSeperator must match the stylesheet exactly as it is written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control24() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wbLIActionSeparator1";
            // The spaces around the bar are part of Text, so they are HTML-encoded into the label
            // rather than coming from the surrounding whitespace literals.
            @__ctrl.Text = " | ";
            @__ctrl.CssClass = "wbActionSeperator";
            @__ctrl.EnableTheming = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2762, 116, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the separator and the LoginStatus control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2878, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// LoginStatus switches its text between LoginText and LogoutText according to the
        /// authentication state. Because it sits in the logged-in template, it normally shows
        /// LogoutText here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LoginStatus @__BuildControl__control26() {
            System.Web.UI.WebControls.LoginStatus @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.LoginStatus)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.LoginStatus))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.LoginStatus();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "wbLogoutAction";
            @__ctrl.ID = "wbLIActionStatus";
            // After signing the user out, the control redirects to the configured login page
            // instead of reloading the current page.
            @__ctrl.LogoutAction = System.Web.UI.WebControls.LogoutAction.RedirectToLoginPage;
            // Both texts are set even though this template is shown only to signed-in users.
            // LoginText is used only if the control sees an unauthenticated request.
            @__ctrl.LoginText = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "LoginText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.LogoutText = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "LogoutText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it means this builder leaves exactly one
            // subscription of loginAction_LoggedOut on the control. The handler belongs to the
            // base class.
            @__ctrl.LoggedOut -= new System.EventHandler(this.loginAction_LoggedOut);
            // The LoggedOut event fires after sign-out and before the redirect, so the base-class
            // handler runs while the request is still on this page.
            @__ctrl.LoggedOut += new System.EventHandler(this.loginAction_LoggedOut);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2904, 261, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the second separator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3165, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second separator, between the logout action and Terms of Use. It is identical to
        /// control24 except for its ID, so code can find each separator individually.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control28() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wbLIActionSeparator2";
            @__ctrl.Text = " | ";
            @__ctrl.CssClass = "wbActionSeperator";
            @__ctrl.EnableTheming = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3191, 116, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the Terms of Use link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3307, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Terms of Use link. Like the My Account link, only its ID, class and text are
        /// set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control30() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.HyperLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "wbTermsOfUseAction";
            @__ctrl.ID = "urlTermsOfUse";
            // Reads the text from the Navigation resource class, so it follows that class's
            // culture-specific files.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("Navigation", "TermsOfUseText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3333, 146, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the closing parenthesis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3479, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing parenthesis matching the opening one from control20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control32() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wbLIActionEndCharacter";
            // Shares the wbActionEdge class with the opening parenthesis, so both are styled
            // together.
            @__ctrl.Text = ")";
            @__ctrl.CssClass = "wbActionEdge";
            @__ctrl.EnableTheming = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3505, 111, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the login-status div and the second cell. The rotator added next renders directly
        /// inside the row, between cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    </div>
                </td>
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3616, 69, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rotator for the logged-in template. It is set up the same way as control6, so the two
        /// states show the same nested control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_widgetbannerrotator_ascx @__BuildControl__control34() {
            controls_widgetbannerrotator_ascx @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((controls_widgetbannerrotator_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_widgetbannerrotator_ascx))));
            }
            else {
                @__ctrl = new controls_widgetbannerrotator_ascx();
            }
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "wbRotator";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3685, 64, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the cell for the navigation pane toggle button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <td class=""wbToggleBtn"">
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3749, 64, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the navigation pane toggle. OnClientClick blurs the button, calls the client
        /// function ToggleCollapseNavigationPane, and returns false. Returning false cancels the
        /// ImageButton's form submission, so a click never posts back to the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control36() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.ImageButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.ImageButton))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID navToggleBtn is unique in this template, so client script that looks for the
            // rendered element can rely on it.
            @__ctrl.ID = "navToggleBtn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "blur();");
            // The page must define ToggleCollapseNavigationPane in script. If it does not, the
            // call throws in the browser before the return false runs, and the button then submits
            // the form.
            @__ctrl.OnClientClick = "this.blur(); ToggleCollapseNavigationPane(); return false;";
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "NavToggleButtonTooltipText"), System.Globalization.CultureInfo.CurrentCulture);
            // Starts with the image from the NavToggleButtonOnImgUrl key. Because clicks stay on
            // the client, any later image change has to be made in script.
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "NavToggleButtonOnImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3813, 279, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and opens the cell for the button's text label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                <td class=""wbToggleLabel"">
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4092, 89, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text for the navigation toggle label. The Literal gets no TemplateControl and no skin
        /// because it only renders the resource string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control39() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            // The resource text is emitted as it is, since Literal's default mode does not encode.
            // Markup in the resource value therefore reaches the page as markup.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "NavToggleButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4300, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an HTML label element whose onclick runs the same toggle function as the button
        /// in control36. Clicking the text and clicking the image do the same thing, and return
        /// false suppresses the label's default click behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Created directly with new rather than through WebObjectActivator, and no skin is
            // applied, unlike the web controls in this file.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            @__ctrl.TemplateControl = this;
            // Given a server ID so the element can be reached on the server. The class is set as a
            // raw attribute on the following line, because HtmlGenericControl has no CssClass
            // property.
            @__ctrl.ID = "navToggleLbl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "wbToggleLabel");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ToggleCollapseNavigationPane(); return false;");
            // The Literal from control39 becomes this label's only child, so the label's inner
            // text is the NavToggleButtonText resource.
            System.Web.UI.WebControls.Literal @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl39);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4181, 227, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell for the attention-required toggle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                <td class=""wbToggleBtn"">
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4408, 87, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attention-required toggle. It follows the same pattern as the navigation toggle, but
        /// calls ToggleEnableAttentionRequiredIcons, and return false again prevents a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control41() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.ImageButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.ImageButton))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "attnReqToggleBtn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "blur();");
            // The leading this.blur() removes focus before the toggle runs, matching the onfocus
            // blur attribute set above.
            @__ctrl.OnClientClick = "this.blur(); ToggleEnableAttentionRequiredIcons(); return false;";
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "AttnReqToggleButtonTooltipText"), System.Globalization.CultureInfo.CurrentCulture);
            // Like the navigation toggle, it starts with the image from the "On" resource key.
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "AttnReqToggleButtonOnImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4495, 297, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the attention button cell and opens the cell for its text label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                <td class=""wbToggleLabel"">
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4792, 89, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that supplies the text of the attention-required label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control44() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "AttnReqToggleButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5009, 104, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Clickable label for the attention-required toggle. It calls the same function as the
        /// button in control41.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A plain label element with no for attribute. Clicking it therefore activates the
            // toggle only through its onclick script.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "attnReqToggleLbl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "wbToggleLabel");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ToggleEnableAttentionRequiredIcons(); return false;");
            System.Web.UI.WebControls.Literal @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl44);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4881, 240, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the attention label cell and opens the cell for the help toggle button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                <td class=""wbToggleBtn"">
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5121, 87, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Help pane toggle, which calls ToggleCollapseHelpPane and cancels the postback the same
        /// way as the other two toggles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control46() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.ImageButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.ImageButton))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "helpToggleBtn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "blur();");
            @__ctrl.OnClientClick = "this.blur(); ToggleCollapseHelpPane(); return false;";
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "HelpToggleButtonTooltipText"), System.Globalization.CultureInfo.CurrentCulture);
            // Unlike the navigation and attention toggles, this button starts with the image from
            // the HelpToggleButtonOffImgUrl key.
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "HelpToggleButtonOffImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5208, 277, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the help button cell and opens the cell holding the help labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                <td class=""wbToggleLabel"">
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5485, 89, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that supplies the text of the help toggle label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control49() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "HelpToggleButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5688, 101, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Clickable label for the help toggle, paired with the button in control46.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "helpToggleLbl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "wbToggleLabel");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "ToggleCollapseHelpPane(); return false;");
            System.Web.UI.WebControls.Literal @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl49);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5574, 223, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the help toggle label and the separator that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5797, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The " | " separator between the help toggle label and the help search label, inside the
        /// same cell. Its class, wbToggleLabel, gives it the same styling as the labels on either
        /// side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control51() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is Label1, so code looking up this separator has to use that exact name.
            @__ctrl.ID = "Label1";
            @__ctrl.Text = " | ";
            @__ctrl.CssClass = "wbToggleLabel";
            @__ctrl.EnableTheming = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5819, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the separator and the help search label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5917, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that supplies the text of the help search label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control54() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "HelpSearchButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6045, 101, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label whose onclick calls GotoHelpSearch. No button accompanies it, so in this template
        /// the text itself is the control that starts help search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "helpSearchLbl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "wbToggleLabel");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "GotoHelpSearch(); return false;");
            System.Web.UI.WebControls.Literal @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control54();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl54);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5939, 215, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell with the help labels and opens the last cell, which holds the
        /// application logo link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6154, 67, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Logged-in application logo, built as a HyperLink where the anonymous template uses a
        /// plain Image. Both use the AppLogoImgUrl resource for the picture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control56() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.HyperLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlAppLogo";
            @__ctrl.CssClass = "wbAppLogo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "blur();");
            // The tooltip comes from AppLogoAltText, and the onfocus blur attribute above behaves
            // as it does on the corporate link.
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "AppLogoAltText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("WidgetBanner", "AppLogoImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6221, 313, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the row and the table opened in control11, completing the
        /// logged-in markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6534, 66, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for the logged-in template. It appends 43 children to the container in
        /// render order. Trace: logo cell; title div; status div with the greeting, user name and
        /// "(My Account | Log out | Terms of Use)"; rotator; cells for the navigation, attention
        /// and help toggles with their labels, plus the help search label; logo link cell; table
        /// close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            // As in control2, every child is built completely before it is appended. Appending a
            // child earlier would place it out of sequence with the literal HTML around it.
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HyperLink @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.LoginName @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HyperLink @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.LoginStatus @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HyperLink @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.Label @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl33);
            // The rotator is appended between the cell that control33 closes and the toggle cell
            // that control35 opens, matching its position in the anonymous template.
            controls_widgetbannerrotator_ascx @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.ImageButton @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl37);
            // The label is appended only after its own child Literal has been attached inside
            // control38.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.ImageButton @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl42);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.ImageButton @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl47);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Label @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control52();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl52);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.@__BuildControl__control55();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl55);
            System.Web.UI.WebControls.HyperLink @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control56();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl56);
            // The last append closes the table. Any new child must be inserted before this point,
            // in the literal sequence, to stay inside the markup.
            System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.@__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl57);
        }
        
        /// <summary>
        /// Builds the LoginView that chooses between the two templates. No role groups are set, so
        /// at instantiation the choice depends only on whether the request is authenticated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LoginView @__BuildControllv() {
            System.Web.UI.WebControls.LoginView @__ctrl;
            // The LoginView also comes from the activator when one is registered, under the same
            // cast rules as the other controls.
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.LoginView)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.LoginView))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.LoginView();
            }
            // Stored in the inherited lv member before any other setup, so the base class can
            // reach the LoginView and the controls inside its instantiated template.
            this.lv = @__ctrl;
            // The skin is applied before the templates and ID are assigned, so those assignments
            // take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The templates are only stored here, not built. The LoginView calls the wrapped build
            // method when it creates its child controls, passing its own container.
            @__ctrl.AnonymousTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            // Signed-in requests use control10. The controls in a template exist only after the
            // LoginView has created its children, so code must not expect them earlier in the
            // lifecycle.
            @__ctrl.LoggedInTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            // The LoginView's ID, lv, matches the name of the inherited member it is stored in.
            @__ctrl.ID = "lv";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 365, 6272, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline after the LoginView. Unlike the literals inside the templates, it is
        /// not given a TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            // Traced like every other child, so the tree built for this control ends with a trace
            // call for this literal.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6637, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the LoginView and then the newline literal as direct children of this control, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_widgetbanner_ascx @__ctrl) {
            System.Web.UI.WebControls.LoginView @__ctrl1;
            // The LoginView is built, including its template assignments, before it is appended as
            // the first child.
            @__ctrl1 = this.@__BuildControllv();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            // The newline literal follows the LoginView, so it renders after the banner table.
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control58();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl58);
        }
        
        /// <summary>
        /// The framework calls FrameworkInitialize while setting up the control, before Init.
        /// Building the tree here means the LoginView exists when lifecycle events run on this
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, then the tree is built.
            base.FrameworkInitialize();
            // The control passes itself as the parent, so the LoginView and the literal become
            // direct children of this user control.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
