/*
 * Builds the child controls for several CMS user controls: a permissions entry form, numeric,
 * masked and plain text boxes, a date-time picker and a navigation link. Each control class sets
 * its app-relative path in its constructor. Its FrameworkInitialize override calls the base first
 * and then BuildControlTree, which creates each child, stores it in a field inherited from the
 * matching Velrarix.CMS.Web.Controls base class and adds it in markup order. Children come from
 * HttpRuntime.WebObjectActivator when one is registered and from their parameterless constructor
 * otherwise. Each class resolves an optional tracing method once, through reflection, and passes
 * every child to it when it exists. The factory class applies the same activator-or-constructor
 * choice to whole control types.
 */
#pragma warning disable 1591

namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_ewf3n5ev class.
    /// </summary>
    internal class FastObjectFactory_app_web_ewf3n5ev {

        /// <summary>
        /// A private constructor means the factory is never instantiated. Its creation methods are
        /// all static and return object, so whoever uses them casts the result to the control type
        /// it asked for.
        /// </summary>
        private FastObjectFactory_app_web_ewf3n5ev() {
        }


        /// <summary>
        /// Asks the registered activator for the control so that a dependency-injection container
        /// can supply it. With no activator, the parameterless constructor is used instead. Every
        /// Create method below follows this same two-branch pattern and differs only in the type it
        /// names.
        /// </summary>
        private static object Create_ASP_CMSNumericTextBox() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.CMSNumericTextBox));
            }
            else {
                return new ASP.CMSNumericTextBox();
            }
        }
        
        private static object Create_ASP_CMSDateTimePicker() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.CMSDateTimePicker));
            }
            else {
                return new ASP.CMSDateTimePicker();
            }
        }
        
        private static object Create_ASP_CMSTextBox() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.CMSTextBox));
            }
            else {
                return new ASP.CMSTextBox();
            }
        }
        
        private static object Create_ASP_CMSMaskedTextBox() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.CMSMaskedTextBox));
            }
            else {
                return new ASP.CMSMaskedTextBox();
            }
        }
        
        /// <summary>
        /// In the constructor branch, the constructor shown further down runs and sets
        /// AppRelativeVirtualPath. The new instance therefore knows its own markup path before it
        /// is added to any page.
        /// </summary>
        private static object Create_ASP_controls_permissionsdataentry_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.controls_permissionsdataentry_ascx));
            }
            else {
                return new ASP.controls_permissionsdataentry_ascx();
            }
        }

        private static object Create_ASP_controls_devicesbulksynchronisewindow_aspx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.controls_devicesbulksynchronisewindow_aspx));
            }
            else {
                return new ASP.controls_devicesbulksynchronisewindow_aspx();
            }
        }

        private static object Create_ASP_controls_widgetbannerrotator_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.controls_widgetbannerrotator_ascx));
            }
            else {
                return new ASP.controls_widgetbannerrotator_ascx();
            }
        }

        private static object Create_ASP_controls_backupcmscommunicationsserveraddressdropdownlist_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.controls_backupcmscommunicationsserveraddressdropdownlist_ascx));
            }
            else {
                return new ASP.controls_backupcmscommunicationsserveraddressdropdownlist_ascx();
            }
        }

        private static object Create_ASP_controls_navigationlink_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.controls_navigationlink_ascx));
            }
            else {
                return new ASP.controls_navigationlink_ascx();
            }
        }
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Security.Principal;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Globalization;

    
    using Telerik.Web.UI;

    
    using System.Web.UI.WebControls;

    
    using System.Web.UI;

    
    using System.ComponentModel.DataAnnotations;

    

    

    
    using ASP;

    /// <summary>
    /// Permissions entry control laid out as a one-row, two-cell table. The first cell holds a
    /// label and the second holds a dropdown with a required-field validator. The lblPermissions,
    /// ddlPermissions and rfPermissions fields it fills are inherited from PermissionsDataEntry, so
    /// code in that base class works with these exact instances.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_permissionsdataentry_ascx : Velrarix.CMS.Web.Controls.PermissionsDataEntry {

        #pragma warning restore 1591

        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_permissionsdataentry_ascx() {
            // The path is set at construction because local resource lookups, such as the label
            // text below, are resolved relative to the control's own file.
            this.AppRelativeVirtualPath = "~/Controls/PermissionsDataEntry.ascx";
            if ((global::ASP.controls_permissionsdataentry_ascx.@__initialized == false)) {
                global::ASP.controls_permissionsdataentry_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Reads the profile from the current request's Context on every access. The direct cast
        /// means a profile of any type other than DefaultProfile throws InvalidCastException when
        /// this property is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// A direct cast of the running application object to global_asax. If the application
        /// instance is of another type, reading this property throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Opens the table, its row and the first cell, and leaves all three tags open. Later
        /// literals close them, so the markup is only well formed when every literal is added in
        /// the order BuildControlTree uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<table>
    <tr>
        <td>
            ");
            // Every trace call in this file passes the control, a null, two numbers and a flag.
            // The flag is true for literal text and false for server controls. The values reach
            // the helper unchanged, and only when the helper was found.
            __PageInspector_SetTraceData((object)@__ctrl, null, 185, 49, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Because throwOnError is false, Type.GetType returns null instead of throwing when the
        /// tracing assembly cannot be loaded. A null result here simply turns tracing off.
        /// GetMethod likewise returns null when no public method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
        
            return null;
        }
        
        /// <summary>
        /// The params array carries the arguments through as they are, and the null target means
        /// the helper is called as a static method. When the lookup failed, this method does
        /// nothing, so building the controls never depends on tracing being available.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// The Label is assigned to lblPermissions before it is configured, so the base class's
        /// field and the child in the tree are one object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPermissions() {

            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblPermissions = @__ctrl;
            // The page's stylesheet-theme skin is applied first, so the ID and Text set afterwards
            // override whatever the skin sets. Moving this call below the property assignments
            // would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPermissions";
            // The text comes from this control's local resources under the key
            // PermissionsLabelText, converted with the current culture. If the lookup returns
            // null, Convert.ToString turns it into an empty string, and the label renders no text.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PermissionsLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData((object)@__ctrl, null, 234, 95, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label's cell and opens the second cell, which holds the dropdown and its
        /// validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
        <td>
            ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 329, 43, true);
            return @__ctrl;
        }

        /// <summary>
        /// Only the skin and the ID are applied here. The ID has to stay ddlPermissions because the
        /// validator below names it in ControlToValidate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPermissions() {

            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlPermissions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPermissions";
            __PageInspector_SetTraceData((object)@__ctrl, null, 372, 65, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only whitespace placed between the dropdown and the validator. It changes the
        /// rendered spacing and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData((object)@__ctrl, null, 437, 14, true);
            return @__ctrl;
        }

        /// <summary>
        /// Requires a real choice in the dropdown before the form counts as valid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfPermissions() {

            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@rfPermissions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfPermissions";
            // The name is resolved by ID inside this user control, which acts as the naming
            // container. If the dropdown's ID is renamed without updating this value, the
            // validator raises an HttpException at runtime because it cannot find the control.
            @__ctrl.ControlToValidate = "ddlPermissions";
            // The message shown on failure is read from the global resource class Error under the
            // key NoPermission, using the current culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoPermission"), System.Globalization.CultureInfo.CurrentCulture);
            // A RequiredFieldValidator fails when the selected value equals InitialValue. A
            // dropdown entry whose value matches the MultiplePermissionsValue resource string is
            // therefore treated as no selection, and any other value passes.
            @__ctrl.InitialValue = System.Convert.ToString(this.GetGlobalResourceObject("iManager", "MultiplePermissionsValue"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData((object)@__ctrl, null, 451, 254, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second cell, the row and the table that the first literal opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
</table>");
            __PageInspector_SetTraceData((object)@__ctrl, null, 705, 36, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds seven children in this order: literal, label, literal, dropdown, literal,
        /// validator, literal. Position in the Controls collection is also render order, so moving
        /// one call moves its output and can break the table nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_permissionsdataentry_ascx @__ctrl) {

            global::System.Web.UI.LiteralControl @__ctl2 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctl2);

            // This is the same instance as @__ctrl, not a nested container, so every child below
            // is added directly to this control.
            global::ASP.controls_permissionsdataentry_ascx @__ctl3 = @__ctrl;

            global::System.Web.UI.WebControls.Label @__ctl4 = this.@__BuildControllblPermissions();
            @__ctl3.AddParsedSubObject(@__ctl4);

            global::System.Web.UI.LiteralControl @__ctl5 = this.@__BuildControl__control3();
            @__ctl3.AddParsedSubObject(@__ctl5);

            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctl6 = this.@__BuildControlddlPermissions();
            @__ctl3.AddParsedSubObject(@__ctl6);

            global::System.Web.UI.LiteralControl @__ctl7 = this.@__BuildControl__control4();
            @__ctl3.AddParsedSubObject(@__ctl7);

            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctl8 = this.@__BuildControlrfPermissions();
            @__ctl3.AddParsedSubObject(@__ctl8);

            global::System.Web.UI.LiteralControl @__ctl9 = this.@__BuildControl__control5();
            @__ctl3.AddParsedSubObject(@__ctl9);
        }

        /// <summary>
        /// The base initialization runs before the tree is built. Once this method returns, the
        /// child fields are set, so later lifecycle code in the base classes can use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// A static initializer runs once per class, before any instance method can use the field,
        /// even though it is declared last. Each class in this file keeps its own copy and does its
        /// own lookup.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }

    #pragma warning disable 1591

    /// <summary>
    /// Wraps a single Telerik RadNumericTextBox and stores it in the inherited cmsNTB field.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CMSNumericTextBox : Velrarix.CMS.Web.Controls.CMSNumericTextBox {

        #pragma warning restore 1591

        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMSNumericTextBox() {
            // Gives the control its markup path as soon as it is constructed, the same way the
            // other controls here do.
            this.AppRelativeVirtualPath = "~/Controls/CMSNumericTextBox.ascx";
            if ((global::ASP.CMSNumericTextBox.@__initialized == false)) {
                global::ASP.CMSNumericTextBox.@__initialized = true;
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

        /// <summary>
        /// Configures the NumberFormat object that the text box already owns instead of creating a
        /// new one. With no group separator and zero decimal digits, a value of 1234567 is shown as
        /// 1234567 with no separators and no fractional part.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.NumberFormatSettings @__ctrl) {
            @__ctrl.GroupSeparator = "";
            @__ctrl.DecimalDigits = 0;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadNumericTextBox @__BuildControlcmsNTB() {

            global::Telerik.Web.UI.RadNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadNumericTextBox))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadNumericTextBox();
            }
            // The inherited cmsNTB field is set before any configuration, so code in the base
            // class sees the fully configured instance.
            this.@cmsNTB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmsNTB";
            // Changing the value does not post back by itself. The value reaches the server with
            // the next postback that something else triggers.
            @__ctrl.AutoPostBack = false;
            // Renders 190 pixels wide. The masked and plain text boxes below use the same width,
            // while the date-time picker uses 216 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            // Caps input at 10 characters. A ten-digit number fits; an eleventh character is
            // refused.
            @__ctrl.MaxLength = 10;
            // Applied after the skin and the basic properties, so these number-format values take
            // effect over anything the skin sets.
            this.@__BuildControl__control2(@__ctrl.NumberFormat);
            __PageInspector_SetTraceData((object)@__ctrl, null, 213, 205, false);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
        
            return null;
        }
        
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// The text box is the only child, so it alone makes up the control's rendered content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.CMSNumericTextBox @__ctrl) {
            global::Telerik.Web.UI.RadNumericTextBox @__ctl2 = this.@__BuildControlcmsNTB();
            @__ctrl.AddParsedSubObject(@__ctl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }

    #pragma warning disable 1591

    /// <summary>
    /// Navigation entry made of two images followed by a hyperlink. The images are stored in
    /// imgNavLink and imgAttentionReq and the hyperlink in lnkNavLink, all inherited from
    /// NavigationLink.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_navigationlink_ascx : Velrarix.CMS.Web.Controls.NavigationLink {

        #pragma warning restore 1591

        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_navigationlink_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/NavigationLink.ascx";
            if ((global::ASP.controls_navigationlink_ascx.@__initialized == false)) {
                global::ASP.controls_navigationlink_ascx.@__initialized = true;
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

        /// <summary>
        /// Only the skin, the ID, the alternate text and the navImage CSS class are applied here.
        /// No ImageUrl is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgNavLink() {

            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            // Assigned to the base-class field first, so the base class can set the image's
            // remaining properties on this exact instance.
            this.@imgNavLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgNavLink";
            @__ctrl.AlternateText = "";
            @__ctrl.CssClass = "navImage";
            __PageInspector_SetTraceData((object)@__ctrl, null, 177, 81, false);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
        
            return null;
        }
        
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Second image, styled with the navAttentionRequired class, with its picture set below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgAttentionReq() {

            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            this.@imgAttentionReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgAttentionReq";
            @__ctrl.AlternateText = "";
            @__ctrl.CssClass = "navAttentionRequired";
            // The image path is read from the global resource class Navigation under the key
            // RequiresAttentionImgUrl. Changing the resource changes the picture, per culture,
            // without touching this code.
            @__ctrl.ImageUrl = System.Convert.ToString(this.GetGlobalResourceObject("Navigation", "RequiresAttentionImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData((object)@__ctrl, null, 258, 162, false);
            return @__ctrl;
        }

        /// <summary>
        /// Only the ID and the navLink CSS class are applied here. No NavigateUrl or Text is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControllnkNavLink() {

            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HyperLink))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            }
            this.@lnkNavLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkNavLink";
            @__ctrl.CssClass = "navLink";
            __PageInspector_SetTraceData((object)@__ctrl, null, 420, 66, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two images and then the link, with no literal text between them, so no
        /// whitespace separates the three elements in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_navigationlink_ascx @__ctrl) {

            global::System.Web.UI.WebControls.Image @__ctl2 = this.@__BuildControlimgNavLink();
            @__ctrl.AddParsedSubObject(@__ctl2);

            // An alias of @__ctrl, so the attention image and the link are added to the same
            // control as the first image.
            global::ASP.controls_navigationlink_ascx @__ctl3 = @__ctrl;

            global::System.Web.UI.WebControls.Image @__ctl4 = this.@__BuildControlimgAttentionReq();
            @__ctl3.AddParsedSubObject(@__ctl4);

            global::System.Web.UI.WebControls.HyperLink @__ctl5 = this.@__BuildControllnkNavLink();
            @__ctl3.AddParsedSubObject(@__ctl5);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }

    #pragma warning disable 1591

    /// <summary>
    /// Wraps a single Telerik RadMaskedTextBox, stored in the inherited cmsMTB field. No mask is
    /// applied here.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CMSMaskedTextBox : Velrarix.CMS.Web.Controls.CMSMaskedTextBox {

        #pragma warning restore 1591

        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMSMaskedTextBox() {
            this.AppRelativeVirtualPath = "~/Controls/CMSMaskedTextBox.ascx";
            if ((global::ASP.CMSMaskedTextBox.@__initialized == false)) {
                global::ASP.CMSMaskedTextBox.@__initialized = true;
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

        /// <summary>
        /// Follows the same steps as the numeric box: activator or constructor, field assignment,
        /// skin, then the explicit properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadMaskedTextBox @__BuildControlcmsMTB() {

            global::Telerik.Web.UI.RadMaskedTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadMaskedTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadMaskedTextBox))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadMaskedTextBox();
            }
            this.@cmsMTB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmsMTB";
            // Edits do not post back on their own, and the box is fixed at 190 pixels wide.
            @__ctrl.AutoPostBack = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData((object)@__ctrl, null, 210, 90, false);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
        
            return null;
        }
        
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// The masked box is the only child of this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.CMSMaskedTextBox @__ctrl) {
            global::Telerik.Web.UI.RadMaskedTextBox @__ctl2 = this.@__BuildControlcmsMTB();
            @__ctrl.AddParsedSubObject(@__ctl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }

    #pragma warning disable 1591

    /// <summary>
    /// Plain text entry: a Telerik RadTextBox followed by a regular-expression validator that
    /// checks it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CMSTextBox : Velrarix.CMS.Web.Controls.CMSTextBox {

        #pragma warning restore 1591

        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMSTextBox() {
            this.AppRelativeVirtualPath = "~/Controls/CMSTextBox.ascx";
            if ((global::ASP.CMSTextBox.@__initialized == false)) {
                global::ASP.CMSTextBox.@__initialized = true;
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

        /// <summary>
        /// Stores the box in cmsTB. The validator depends on it keeping the ID cmsTB.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTextBox @__BuildControlcmsTB() {

            global::Telerik.Web.UI.RadTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTextBox))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTextBox();
            }
            this.@cmsTB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmsTB";
            // Typing does not post back by itself, and the width matches the other text boxes at
            // 190 pixels.
            @__ctrl.AutoPostBack = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData((object)@__ctrl, null, 192, 94, false);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
        
            return null;
        }
        
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// A single line break placed between the text box and its validator in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData((object)@__ctrl, null, 286, 2, true);
            return @__ctrl;
        }

        /// <summary>
        /// Validator stored in safeHTMLVal that checks the text box's content. Its message comes
        /// from the global resource class Error under the key UnsafeHTMLError.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlsafeHTMLVal() {

            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.@safeHTMLVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "safeHTMLVal";
            // Found by ID within this user control. If the text box's ID is renamed without
            // updating this value, the validator raises an HttpException at runtime.
            @__ctrl.ControlToValidate = "cmsTB";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "UnsafeHTMLError"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData((object)@__ctrl, null, 288, 153, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the text box, the line break and the validator in that order, so the error message
        /// renders after the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.CMSTextBox @__ctrl) {

            global::Telerik.Web.UI.RadTextBox @__ctl2 = this.@__BuildControlcmsTB();
            @__ctrl.AddParsedSubObject(@__ctl2);

            global::ASP.CMSTextBox @__ctl3 = @__ctrl;

            global::System.Web.UI.LiteralControl @__ctl4 = this.@__BuildControl__control2();
            @__ctl3.AddParsedSubObject(@__ctl4);

            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctl5 = this.@__BuildControlsafeHTMLVal();
            @__ctl3.AddParsedSubObject(@__ctl5);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }

    #pragma warning disable 1591
    
    /// <summary>
    /// Wraps a single Telerik RadDateTimePicker, stored in the inherited cmsDTP field, followed by
    /// a line break.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CMSDateTimePicker : Velrarix.CMS.Web.Controls.CMSDateTimePicker {

        #pragma warning restore 1591

        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMSDateTimePicker() {
            this.AppRelativeVirtualPath = "~/Controls/CMSDateTimePicker.ascx";
            if ((global::ASP.CMSDateTimePicker.@__initialized == false)) {
                global::ASP.CMSDateTimePicker.@__initialized = true;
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

        /// <summary>
        /// Sets the ID on the date input that the picker already owns. This gives the input a fixed
        /// name, cmsDTPDI, inside the picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.RadDateInput @__ctrl) {
            @__ctrl.ID = "cmsDTPDI";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadDateTimePicker @__BuildControlcmsDTP() {

            global::Telerik.Web.UI.RadDateTimePicker @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadDateTimePicker)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadDateTimePicker))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadDateTimePicker();
            }
            this.@cmsDTP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmsDTP";
            // Renders 216 pixels wide, which is wider than the 190 pixels used by the text boxes
            // in this file.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(216D, System.Web.UI.WebControls.UnitType.Pixel);
            // Applied after the skin, so this ID takes effect over anything the skin sets on the
            // picker's date input.
            this.@__BuildControl__control2(@__ctrl.DateInput);
            __PageInspector_SetTraceData((object)@__ctrl, null, 213, 146, false);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
        
            return null;
        }
        
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// A trailing line break added after the picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData((object)@__ctrl, null, 359, 2, true);
            return @__ctrl;
        }

        /// <summary>
        /// The picker comes first and the line break second, and both are added directly to this
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.CMSDateTimePicker @__ctrl) {

            global::Telerik.Web.UI.RadDateTimePicker @__ctl2 = this.@__BuildControlcmsDTP();
            @__ctrl.AddParsedSubObject(@__ctl2);

            global::ASP.CMSDateTimePicker @__ctl3 = @__ctrl;

            global::System.Web.UI.LiteralControl @__ctl4 = this.@__BuildControl__control3();
            @__ctl3.AddParsedSubObject(@__ctl4);
        }

        /// <summary>
        /// As in the other controls, the base initialization runs first and the tree is built
        /// second, so cmsDTP is set once initialization ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
