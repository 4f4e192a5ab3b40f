/*
 * Builds the child controls of a speed-dial entry form as a two-column HTML table with rows for
 * page number, position, target type and target. FrameworkInitialize hands the control to the tree
 * builder, which calls one builder method per item in display order and appends each result, so
 * literal table markup and server controls alternate. Each server-control builder takes an
 * instance from HttpRuntime.WebObjectActivator when one is registered, or constructs one
 * otherwise. It then stores the instance in a field the class inherits and sets the ID, text and
 * behaviour. Every builder also reports its control to an optional tracing helper that is resolved
 * once by reflection and skipped when it is missing.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace __ASP {
    /// <summary>
    /// Static factory that creates the speed-dial control either through the application's
    /// registered service provider or by direct construction.
    /// </summary>
    internal class FastObjectFactory_app_web_gdy0klre
    {
        /// <summary>
        /// Private constructor: the class has only static members and is never instantiated.
        /// </summary>
        private FastObjectFactory_app_web_gdy0klre() {
        }
        /// <summary>
        /// Returns object rather than the control type, so callers must cast; the result is
        /// whatever the chosen creation path yields.
        /// </summary>
        private static object Create_ASP_users_users_intercom_speeddials_speeddialdataentry_ascx() {
            // Read once into a local so the null check and the GetService call use the same
            // provider even if the global value changes in between.
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if (serviceProvider == null) {
                // No provider is registered, so the control is built with its public parameterless
                // constructor.
                return new ASP.users_users_intercom_speeddials_speeddialdataentry_ascx();
            }
            else {
                // With a provider registered, creation is delegated to it; under the
                // IServiceProvider contract it may return null for a type it cannot supply.
                return serviceProvider.GetService(typeof(ASP.users_users_intercom_speeddials_speeddialdataentry_ascx));
            }
        }
    }
}


namespace ASP {
    
    /// <summary>
    /// Concrete form control that derives from the speed-dial data entry base class and fills in
    /// the child controls whose fields and event handler that base class declares.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_intercom_speeddials_speeddialdataentry_ascx : Velrarix.CMS.Web.Users.SpeedDials.SpeedDialDataEntry {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the first
        /// constructor call sets it and later calls leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_intercom_speeddials_speeddialdataentry_ascx() {
            // Setting the app-relative path lets the GetLocalResourceObject calls below find the
            // resource set that belongs to this control's markup file.
            this.AppRelativeVirtualPath = "~/Users/Users/Intercom/SpeedDials/SpeedDialDataEntry.ascx";
            // The check and the assignment are not synchronized, but concurrent first
            // constructions can only write the same true value.
            if ((global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx.@__initialized == false)) {
                global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile, and passes null through unchanged.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application instance, with the same cast rule: a mismatched
        /// type throws and null passes through.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opening markup: starts the table and the first row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>       \r\n    <tr>\r\n        <td>");

            // Hands the control and the fixed numeric arguments to the tracing helper unchanged;
            // when the helper is absent, nothing happens.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 189, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a static method on the tracing helper type by name. Type.GetType is called with
        /// throwOnError false, so a helper assembly that cannot be loaded yields null instead of an
        /// exception. GetMethod also yields null for an unknown name, so callers only need to test
        /// for null.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            return helperType != null ? helperType.GetMethod(helperName) : null;
        }

        /// <summary>
        /// Forwards to the helper when it was found and does nothing otherwise, so pages behave the
        /// same with or without tracing installed.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                // The target is null because the resolved helper method is static.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Resolved once, when the class's static fields are initialized, and reused by every
        /// builder call on every instance; a null result stays null for the life of the application
        /// domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Builds the caption label for the page number row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPageNumber() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Same activator-or-new choice as the factory above, repeated per control so injected
            // services can supply any child control type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Assigned to the inherited field before configuration, so the base class's code and
            // this builder work on the same instance.
            this.lblPageNumber = @__ctrl;
            // Applies the page's stylesheet theme skin first, so the explicit ID and Text set
            // afterwards override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPageNumber";
            // Text comes from this control's local resources under the current culture;
            // Convert.ToString turns a missing (null) resource into an empty string rather than
            // throwing.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PageNumberText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 231, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 319, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page number box; the field receives it so the base class can fill in its
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtPageNumber() {
            CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtPageNumber = @__ctrl;
            // Initialized as a user control against the hosting page instead of receiving a skin,
            // because this box type is itself a user control.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "txtPageNumber";
            // Read-only: the page number is shown but cannot be typed into by the user.
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 338, 82, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the page number row and opens the position row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 420, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the position row, localized the same way as the page number label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPosition() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPosition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPosition";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PositionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 460, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the position caption cell to its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 544, 19, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Position box, built like the page number box and likewise read-only, so it only displays
        /// a value the base class sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtPosition() {
            CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtPosition = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "txtPosition";
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 563, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the position row and opens the target type row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 643, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the target type row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTargetType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTargetType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTargetType";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TargetTypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 683, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the value cell for the target type list, with indentation inside the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 771, 33, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the target type list, the only control here that posts back on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlTargetType() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlTargetType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTargetType";
            // The same option is enabled on the target list below.
            @__ctrl.EnableNoSelectionItem = true;
            // AutoPostBack makes a selection change submit the page immediately, so the
            // server-side handler runs without the user pressing a button.
            @__ctrl.AutoPostBack = true;
            // Removing before adding keeps exactly one subscription even if this builder runs
            // again on the same instance; removing a handler that is not attached does nothing.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlTargetType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTargetType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 804, 190, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the target type cell and row, then opens the target row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 994, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the target row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTarget() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTarget = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTarget";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TargetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1044, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the value cell for the target list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1124, 33, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the target list; with no AutoPostBack, its selection reaches the server only with
        /// the next postback caused by another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlTarget() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlTarget = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTarget";
            // Placed before the validator is built so that the list and the validator's unselected
            // value are configured together in display order.
            @__ctrl.EnableNoSelectionItem = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1157, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the target list from its validator inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1246, 14, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator that rejects the form while no target is chosen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvTarget() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.rfvTarget = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvTarget";
            // Refers to the target list by the ID set in its builder; renaming either one alone
            // breaks the lookup when validation runs.
            @__ctrl.ControlToValidate = "ddlTarget";
            // The list counts as empty while its value equals this global resource value, so
            // validation fails until another item is selected.
            @__ctrl.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Message text from the global Error resources, converted like the labels so a missing
            // entry gives empty text.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoSpeedDial"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1260, 243, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the target cell, the last row and the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1503, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the children in markup order: each builder's result is appended through
        /// IParserAccessor, so rendering order equals call order. For example, the literal from
        /// __BuildControl__control3 goes between the page number label and its text box, closing
        /// the caption cell and opening the value cell. Moving any pair would produce mismatched
        /// table tags or misplaced controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblPageNumber();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            CMSNumericTextBox @__ctrl5 = this.@__BuildControltxtPageNumber();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblPosition();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            CMSNumericTextBox @__ctrl9 = this.@__BuildControltxtPosition();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllblTargetType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl13 = this.@__BuildControlddlTargetType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControllblTarget();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl17 = this.@__BuildControlddlTarget();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl19 = this.@__BuildControlrfvTarget();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
        }
        
        /// <summary>
        /// Entry point the page framework calls while setting up the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class is initialized first, and only then is the child tree built into this
            // instance.
            base.FrameworkInitialize();
            // After this call, every child field is assigned, so base class code that runs in
            // later lifecycle stages can rely on them.
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
