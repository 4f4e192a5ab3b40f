/*
 * Builds the full control tree of a preferences form at run time, as three titled field sets
 * placed one after another, each made of literal HTML table fragments interleaved with labels,
 * drop-down lists, checkboxes, numeric text boxes, server-side table rows and validators.
 * FrameworkInitialize starts the build, and each builder creates one control, stores it in an
 * inherited field, applies the page skin, sets its ID and localized text, reports it to an
 * optional trace helper and returns it to its parent, which appends it in markup order. The trace
 * helper is found once by reflection and kept in a static field; when it is absent every trace
 * call does nothing. Validators reach their targets by ID string, so the IDs set here and the
 * ControlToValidate values must stay in step.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Derives from the preferences settings base class, which declares the fields these builders
    /// fill (lblLedScheme, ddlLedScheme, trLatchTOPeriod and the rest) and the
    /// validCustomLatchWarning_ServerValidate handler. This class only builds and wires the
    /// controls. It reads no values and saves none, so logic that fills lists, sets validator
    /// bounds or reads user input lives in the base.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_preferencessettings_ascx : global::Velrarix.CMS.Web.UserPolicies.PreferencesSettings {

        /// <summary>
        /// Static and so shared by every instance in the application domain. It starts false and is
        /// set to true by the first constructor call. No shown code reads it for any other purpose.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_preferencessettings_ascx() {
            // Sets the path of the markup this control stands for. ASP.NET uses this path to find
            // the control's local resource file, so every GetLocalResourceObject call below
            // depends on it. Changing the path points those lookups at a different resource set.
            this.AppRelativeVirtualPath = "~/Users/Policies/PreferencesSettings.ascx";
            // The check-then-set is not locked, so two threads constructing the first instances at
            // once may both see false. Nothing here depends on it running exactly once, because
            // the body only sets the flag.
            if ((global::ASP.users_policies_preferencessettings_ascx.@__initialized == false)) {
                global::ASP.users_policies_preferencessettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile by a direct cast. If the configured profile
        /// object is not a DefaultProfile, the getter throws InvalidCastException rather than
        /// returning null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running HttpApplication as the site's global_asax type through a direct
        /// cast, so the cast fails if the application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the first field set's table and its first row and cell. The following label
        /// renders inside that open cell. The next fragment, control4, closes the cell and opens
        /// the one that holds the drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive3 = @__ctrl;
            // Passes the control, a null, two fixed numbers and a flag to the trace helper. In the
            // shown code these values reach nothing but that helper, so changing them cannot alter
            // rendering or validation.
            this.__PageInspector_SetTraceData(@__keepAlive3, null, 280, 45, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a public method by name on the trace helper type named in the string, or
        /// returns null when that assembly cannot be loaded. Only the static initializer below
        /// calls it, so the lookup happens once per application domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // The two false arguments mean a missing type or assembly yields null instead of an
            // exception, and the type name must match exactly in case.
            global::System.Type helperContainerType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperContainerType != null)) {
                // Type.GetMethod by name alone returns null when no public method has that name,
                // and it throws AmbiguousMatchException if the name is overloaded.
                return helperContainerType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Every builder calls this after it configures its control, so tracing sees the controls
        /// in build order, children before the field set or cell that holds them. The params array
        /// is forwarded unchanged as the argument list.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            // The null check turns tracing into a no-op when the helper was not found, so the form
            // builds the same way with or without the trace assembly present.
            if ((global::ASP.users_policies_preferencessettings_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoke is given a null target, so the resolved method must be static. If the
                // helper itself throws, Invoke wraps the error in TargetInvocationException and
                // control building stops at that point.
                global::ASP.users_policies_preferencessettings_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the caption label for the LED scheme row. Like the other label builders, it takes
        /// its text from the local resource key given below and not from the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLedScheme() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an application-wide object activator is registered, controls are created
            // through it so that a dependency container can supply them. Otherwise a plain
            // constructor is used. The result is cast to the exact type, so an activator that
            // returns another type causes InvalidCastException here.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The inherited field is set before any property, so base-class code sees the same
            // instance that is added to the tree. Renaming the field in the base breaks this
            // assignment.
            this.lblLedScheme = @__ctrl;
            // The page's style sheet theme is applied first, so the ID and Text set afterwards
            // override any value the skin carries for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLedScheme";
            // Convert.ToString of a null object returns an empty string, so a resource lookup that
            // yields null leaves the label blank instead of throwing. CurrentCulture is used only
            // to format a non-string resource value.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LedSchemeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label @__keepAlive1 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive1, null, 325, 97, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell for the LED scheme drop-down list. Its HTML
        /// only makes sense between the label and the list, so it must stay in this position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive4 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive4, null, 422, 23, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the LED scheme drop-down list. Only the skin and the ID are set here and no items
        /// are added, so the list's entries and its selection come from other code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLedScheme() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLedScheme = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLedScheme";
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__keepAlive8 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive8, null, 445, 63, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the LED scheme row and opens the next row and its first cell. The speaker activity
        /// indication caption goes inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive5 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive5, null, 508, 52, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the speaker activity timeout row. Its resource key is
        /// SpeakerActivityIndicationTimeoutText, which differs from the text box ID
        /// txtSpeakerActivityTimeout, so the two names must be kept separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSpeakerActivityIndicationTimeout() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblSpeakerActivityIndicationTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpeakerActivityIndicationTimeout";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpeakerActivityIndicationTimeoutText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label @__keepAlive2 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive2, null, 560, 143, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell. The trailing whitespace only indents
        /// the markup that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            global::System.Web.UI.LiteralControl @__keepAlive6 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive6, null, 703, 41, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the numeric text box for the speaker activity timeout. The two validators below
        /// find this box by the ID set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtSpeakerActivityTimeout() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtSpeakerActivityTimeout = @__ctrl;
            // CMSNumericTextBox is a user control in this namespace, so it is set up with
            // InitializeAsUserControl against the page instead of ApplyStyleSheetSkin. This gives
            // it its own framework initialization when it is created from code.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSpeakerActivityTimeout";
            // Sets MaxLength to 5 on the numeric box, one more than the latch period box below
            // gets. How the value is applied to input depends on CMSNumericTextBox.
            @__ctrl.MaxLength = 5;
            global::ASP.CMSNumericTextBox @__keepAlive10 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive10, null, 744, 92, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates the text box from the required-field validator in the rendered
        /// cell. It has no effect on layout beyond spacing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__keepAlive13 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive13, null, 836, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the speaker activity timeout mandatory. The range validator that follows skips
        /// empty input, so this validator is the one that reports an empty box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredSpeakerActivityTimeout() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredSpeakerActivityTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredSpeakerActivityTimeout";
            // ControlToValidate is resolved by ID within the same naming container when validation
            // runs. If the text box ID changes without this string, page validation throws
            // HttpException because it cannot find the control.
            @__ctrl.ControlToValidate = "txtSpeakerActivityTimeout";
            global::System.Web.UI.WebControls.RequiredFieldValidator @__keepAlive11 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive11, null, 854, 130, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the required-field validator and the range validator in the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__keepAlive14 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive14, null, 984, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a range check to the same speaker activity timeout box. Only the data type and the
        /// target are set in this builder, so the minimum and maximum it compares against come from
        /// elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalRangeSpeakerActivityTimeout() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangeSpeakerActivityTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeSpeakerActivityTimeout";
            // With Type set to Integer, input that does not parse as a whole number fails, so "12"
            // can pass a range check while "12.5" or "abc" fail whatever the bounds.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtSpeakerActivityTimeout";
            global::System.Web.UI.WebControls.RangeValidator @__keepAlive16 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive16, null, 1002, 134, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the input cell and the speaker activity row, then opens the interdigit timeout
        /// row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>  \r\n        <tr>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive20 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive20, null, 1136, 68, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the interdigit timeout row from the InterdigitTimeoutText
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblInterdigitTimeout() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblInterdigitTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInterdigitTimeout";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("InterdigitTimeoutText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label @__keepAlive19 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive19, null, 1204, 103, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the interdigit caption cell and opens the cell for its drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive21 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive21, null, 1307, 23, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the interdigit timeout drop-down list. As with the LED scheme list, no items are
        /// added here, and no validator in this control targets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlInterdigitTimeout() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlInterdigitTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlInterdigitTimeout";
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__keepAlive22 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive22, null, 1330, 71, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the interdigit row and opens the final row of the first field set along with its
        /// caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive26 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive26, null, 1401, 52, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the large profile option from the EnableLargeCiscoProfileText
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnableLargeCiscoProfile() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblEnableLargeCiscoProfile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEnableLargeCiscoProfile";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("EnableLargeCiscoProfileText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label @__keepAlive25 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive25, null, 1453, 115, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the large profile caption cell and opens the cell for its checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive27 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive27, null, 1568, 23, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox for the large profile option. Its checked state is not set here, so
        /// it starts unchecked unless the skin or other code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnableLargeCiscoProfile() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnableLargeCiscoProfile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEnableLargeCiscoProfile";
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__keepAlive28 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive28, null, 1591, 73, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, row and table of the first field set. Every tag opened by control3
        /// is closed here, so adding a row means adding fragments between these two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n    </table>\r\n");
            global::System.Web.UI.LiteralControl @__keepAlive29 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive29, null, 1664, 36, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the first field set. Children are appended in strict markup order, alternating
        /// HTML fragments and controls, and that order is the render order. Swapping two calls
        /// would misplace a control outside its table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The field set is built with a tag name and not through the object activator, unlike
            // the labels and lists. So a registered activator never supplies this control.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            // AddParsedSubObject is the hook ASP.NET uses for parsed children, so the field set
            // can treat each child its own way instead of only calling Controls.Add.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControllblLedScheme();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlddlLedScheme();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControllblSpeakerActivityIndicationTimeout();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControltxtSpeakerActivityTimeout();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlvalRequiredSpeakerActivityTimeout();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlvalRangeSpeakerActivityTimeout();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControllblInterdigitTimeout();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlddlInterdigitTimeout();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControllblEnableLargeCiscoProfile();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlchkEnableLargeCiscoProfile();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The legend text is set after all children are added. This is the
            // PreferencesFieldSetText resource, converted like the label texts so that null
            // becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PreferencesFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__keepAlive23 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive23, null, 191, 1534, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break placed between the first and second field sets at the top level of the
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            global::System.Web.UI.LiteralControl @__keepAlive30 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive30, null, 1725, 2, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the table of the second field set and its first row and cell, which hold the latch
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive35 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive35, null, 1827, 45, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the latch caption label. Its ID is lblLatchTO, but its text comes from the
        /// HootLatchTOText resource, so the resource key does not follow the ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLatchTO() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLatchTO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLatchTO";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HootLatchTOText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label @__keepAlive32 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive32, null, 1872, 86, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the latch caption cell and opens the cell for the latch checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive36 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive36, null, 1958, 23, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the latch checkbox that sits in the plain literal row, outside the two
        /// server-side rows that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkLatchTO() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkLatchTO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkLatchTO";
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__keepAlive37 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive37, null, 1981, 57, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the latch row but leaves the table open. The two server-side rows built next
        /// render their own tr tags inside this table, and control33 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        ");
            global::System.Web.UI.LiteralControl @__keepAlive38 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive38, null, 2038, 30, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the latch period. It is placed inside a server-side cell and not
        /// between literal fragments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLatchTOPeriod() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLatchTOPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLatchTOPeriod";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HootLatchTOPeriodText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label @__keepAlive34 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive34, null, 2127, 98, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the latch period caption in a server-side td cell. This is needed because
        /// trLatchTOPeriod is a server-side row whose Cells collection only accepts cell controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLatchTOPeriod();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__keepAlive33 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive33, null, 2123, 107, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the latch period input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__keepAlive40 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive40, null, 2248, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the numeric text box for the latch period. Its MaxLength is 4, one less than the
        /// speaker activity box gets, and it is initialized as a user control for the same reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtLatchTOPeriod() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtLatchTOPeriod = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLatchTOPeriod";
            @__ctrl.MaxLength = 4;
            global::ASP.CMSNumericTextBox @__keepAlive41 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive41, null, 2266, 83, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the latch period box and its required-field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__keepAlive43 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive43, null, 2349, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the latch period mandatory. The range validator after it skips empty input, so an
        /// empty box is reported only by this one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredLatchTOPeriod() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredLatchTOPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredLatchTOPeriod";
            // Must match the ID given to the latch period text box exactly. Otherwise validation
            // throws HttpException when it cannot find the control.
            @__ctrl.ControlToValidate = "txtLatchTOPeriod";
            global::System.Web.UI.WebControls.RequiredFieldValidator @__keepAlive42 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive42, null, 2367, 114, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two latch period validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__keepAlive45 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive45, null, 2481, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Range-checks the latch period as an integer. Its bounds are not set in this builder, and
        /// non-numeric input fails regardless of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeLatchTOPeriod() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangeLatchTOPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeLatchTOPeriod";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtLatchTOPeriod";
            global::System.Web.UI.WebControls.RangeValidator @__keepAlive44 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive44, null, 2499, 118, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes out the latch period input cell before its end tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Web.UI.LiteralControl @__keepAlive47 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive47, null, 2617, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the latch period input cell from the text box, both validators and the
        /// whitespace between them. It keeps the same order as in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControltxtLatchTOPeriod();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlvalidRequiredLatchTOPeriod();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlvalidRangeLatchTOPeriod();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__keepAlive39 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive39, null, 2244, 392, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the latch period row's Cells collection with the caption cell and then the input
        /// cell. Cells are added with Add and not through AddParsedSubObject, because the
        /// collection belongs to the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the latch period row as a server control with an ID and stores it in an inherited
        /// field. Because it is a server control, the base class can reach the whole row (for
        /// example through its Visible property) and not just the controls inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLatchTOPeriod() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLatchTOPeriod = @__ctrl;
            @__ctrl.ID = "trLatchTOPeriod";
            // Fills the row's cells before the row is returned. By the time the field set adds the
            // row, it is complete with both cells and their children.
            this.@__BuildControl__control19(@__ctrl.Cells);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__keepAlive31 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive31, null, 2068, 583, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two server-side rows of the second table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Web.UI.LiteralControl @__keepAlive48 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive48, null, 2651, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the latch warning caption from the HootLatchWarnPeriodText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLatchWarning() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLatchWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLatchWarning";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HootLatchWarnPeriodText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label @__keepAlive49 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive49, null, 2727, 99, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the latch warning caption in a server-side cell for the latch warning row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLatchWarning();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__keepAlive46 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive46, null, 2723, 108, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the latch warning input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__keepAlive51 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive51, null, 2849, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the latch warning drop-down list. Its only validation is the custom validator
        /// below, which names it by this ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLatchWarning() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLatchWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLatchWarning";
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__keepAlive52 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive52, null, 2867, 66, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the latch warning list and its custom validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Web.UI.LiteralControl @__keepAlive53 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive53, null, 2933, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validates the latch warning list with custom logic on both sides of the request. In the
        /// browser it runs a script function named below, and on the server it runs the inherited
        /// validCustomLatchWarning_ServerValidate method. Because ControlToValidate is set, an
        /// empty selected value skips both checks unless ValidateEmptyText is turned on elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidCustomLatchWarning() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.validCustomLatchWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validCustomLatchWarning";
            @__ctrl.ControlToValidate = "ddlLatchWarning";
            // The browser looks up a script function with this exact name, so the page must define
            // validCustomLatchWarning_ClientValidate. Renaming one side without the other breaks
            // the client check.
            @__ctrl.ClientValidationFunction = "validCustomLatchWarning_ClientValidate";
            // Removing the handler before adding it means the handler is attached exactly once to
            // this validator instance, even if the same handler was already subscribed.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validCustomLatchWarning_ServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validCustomLatchWarning_ServerValidate);
            global::System.Web.UI.WebControls.CustomValidator @__keepAlive50 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive50, null, 2951, 248, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes out the latch warning input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Web.UI.LiteralControl @__keepAlive54 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive54, null, 3199, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the latch warning input cell from the drop-down list and its custom validator,
        /// with whitespace around them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlddlLatchWarning();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlvalidCustomLatchWarning();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__keepAlive47 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive47, null, 2845, 373, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the latch warning caption cell and then its input cell to the row's Cells
        /// collection, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the latch warning row as a server control with its own ID and stores it in an
        /// inherited field, so the base class can reach the whole row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLatchWarningPeriod() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLatchWarningPeriod = @__ctrl;
            @__ctrl.ID = "trLatchWarningPeriod";
            this.@__BuildControl__control27(@__ctrl.Cells);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__keepAlive38 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive38, null, 2661, 572, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second field set's table, which was left open after the latch row so that the
        /// two server-side rows could render inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            global::System.Web.UI.LiteralControl @__keepAlive55 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive55, null, 3233, 16, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the second field set in this order: the opening literal, the latch caption and
        /// checkbox, a closing literal, then the two server-side rows with whitespace between them,
        /// and the table close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control15() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControllblLatchTO();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlchkLatchTO();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControltrLatchTOPeriod();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControltrLatchWarningPeriod();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Sets the second field set's legend from the SpeakerChannelSettingsFieldSetText
            // resource, after its children are in place.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpeakerChannelSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__keepAlive30 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive30, null, 1727, 1547, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break between the second and third field sets at the top level.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            global::System.Web.UI.LiteralControl @__keepAlive51 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive51, null, 3274, 2, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the third field set's table, its single row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>  \r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive56 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive56, null, 3369, 47, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the private wire mode caption. Unlike the other labels, it also gets a CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPrivateWireMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPrivateWireMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrivateWireMode";
            // CssClass is set after the skin is applied, so cmsLabel replaces any class the skin
            // gives this label.
            @__ctrl.CssClass = "cmsLabel";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PrivateWireModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Web.UI.WebControls.Label @__keepAlive57 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive57, null, 3416, 129, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the private wire mode caption cell and opens its list cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            global::System.Web.UI.LiteralControl @__keepAlive58 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive58, null, 3545, 23, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the private wire mode drop-down list. No items or validators are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPrivateWireMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPrivateWireMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPrivateWireMode";
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__keepAlive59 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive59, null, 3568, 69, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the only row and the table of the third field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>   \r\n    </table>\r\n");
            global::System.Web.UI.LiteralControl @__keepAlive60 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive60, null, 3637, 39, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the third field set, which holds one row with the private wire mode caption
        /// and its list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control35() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControllblPrivateWireMode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControlddlPrivateWireMode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The legend comes from the iSeriesSettingsFieldSetText resource and is set after the
            // children are added.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("iSeriesSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__keepAlive50 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive50, null, 3276, 425, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// The final line break after the third field set, and the last child of this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            global::System.Web.UI.LiteralControl @__keepAlive61 = @__ctrl;
            this.__PageInspector_SetTraceData(@__keepAlive61, null, 3701, 2, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the top-level children to this control in render order: first field set, line
        /// break, second field set, line break, third field set, line break. Each field set builder
        /// runs its whole subtree before returning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_policies_preferencessettings_ascx @__ctrl) {
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// ASP.NET calls this early in the control's life, before Init. So every field assigned by
        /// the builders is set before base-class event handlers such as Init or Load run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then is the tree built, so the children
            // are added on top of whatever the base sets up.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// This static initializer runs once, when the type is first used and before any instance
        /// is built. So every trace call across all instances shares one lookup result, which is
        /// null when the helper is unavailable.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
