/*
 * Builds a two-row password entry form inside this control. The first row has a label, a masked
 * text box and three validators for the new password; the second has a label, a masked text box
 * and a compare validator for the confirmation. FrameworkInitialize runs the base setup and then
 * __BuildControlTree, which calls one builder per child in markup order and appends each result
 * with AddParsedSubObject. Each server-control builder obtains its control from the registered
 * WebObjectActivator or a constructor, stores it in the inherited field of the same name, and sets
 * its properties. It then reports the control to a trace hook that is resolved once by reflection.
 * The validators find the text boxes by ID string, so those IDs must match.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// controls_passworddataentry_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_passworddataentry_ascx : global::Velrarix.CMS.Web.Controls.PasswordDataEntry {
        
        /// <summary>
        /// Static flag shared by all instances; it is false until the first constructor run sets
        /// it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_passworddataentry_ascx() {
            // The app-relative path links this instance to its .ascx markup location, which
            // ASP.NET uses when resolving app-relative URLs and resources for the control.
            this.AppRelativeVirtualPath = "~/Controls/PasswordDataEntry.ascx";
            // Only the first instance enters this branch; every later instance finds the flag
            // already set.
            if ((global::ASP.controls_passworddataentry_ascx.@__initialized == false)) {
                global::ASP.controls_passworddataentry_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static System.Reflection.MethodInfo PageInspector_LoadHelperMethod(string helperName) {
            // Finds the tracing helper type by assembly-qualified name without throwing and
            // without ignoring case, so a type that cannot be found gives null. Only then is the
            // method looked up by its exact public name.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
              return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void PageInspector_SetTraceData(object[] parameters) {
            // With a null MethodInfo the hook is skipped. Otherwise it is invoked with a null
            // target, which requires a static method, and the builder's array is passed through
            // unchanged.
            if ((PageInspector_SetTraceDataMethod != null)) {
                PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n\r\n");
            // Hands the new control, a null, two integers and a flag to the trace hook exactly as
            // given. Checked across this type, the flag is true for each literal markup builder
            // and false for each server control builder.
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        275,
                        4,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n<tr>\r\n    <td>\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        337,
                        26,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPassword() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // If a WebObjectActivator is registered, the label is resolved through it; otherwise
            // it is constructed directly. The activator must return an instance, since a null
            // passes the cast and then fails at ApplyStyleSheetSkin.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Storing the label in the inherited lblPassword field before configuring it lets
            // base-class code reach the same instance that is placed in the tree.
            this.lblPassword = @__ctrl;
            // The skin is applied first, so the ID and Text assigned after it take precedence over
            // any skin value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassword";
            // The caption is read from the global resource class iManager under key NewPassword; a
            // null lookup result becomes an empty string through Convert.ToString.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "NewPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        363,
                        105,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n    </td>\r\n    <td>\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        468,
                        31,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPassword() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPassword = @__ctrl;
            // Unlike the labels and validators, the text box is not skinned. It is initialized as
            // a user control against the hosting page before it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPassword";
            // Password input mode masks the typed characters in the browser.
            @__ctrl.TextMode = global::Telerik.Web.UI.InputMode.Password;
            // The fixed 190-pixel width matches txtConfirmPassword, which is set the same way, so
            // the two boxes line up in their rows.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(190D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // AutoCompleteType.Disabled asks the browser not to offer stored entries for this
            // field.
            @__ctrl.AutoCompleteType = global::System.Web.UI.WebControls.AutoCompleteType.Disabled;
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        499,
                        133,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        632,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidPasswordRequired() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validPasswordRequired = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPasswordRequired";
            // ControlToValidate names the text box by its ID string, and the lookup happens in
            // this control's naming scope when validation runs. Renaming txtPassword without
            // updating this string makes the validator throw when it cannot find the control. This
            // is the only validator here that fails on an empty box, because regular-expression
            // and compare validators pass blank input.
            @__ctrl.ControlToValidate = "txtPassword";
            // The message is read from the global resource class Error under key NoPassword.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        642,
                        168,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        810,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidRegexPassword() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validRegexPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRegexPassword";
            // The validator is created disabled, so it skips validation and cannot mark the page
            // invalid while Enabled stays false.
            @__ctrl.Enabled = false;
            // Points at the same txtPassword ID as the required-field check, so both validators
            // read the same input.
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        820,
                        189,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1009,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidPasswordError() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            // Shares the InvalidPassword message with the regex validator. This builder attaches
            // no ServerValidate handler and no ControlToValidate, so this validator reports a
            // failure only when code sets its IsValid property to false.
            this.validPasswordError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPasswordError";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1019,
                        117,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n    </td>\r\n</tr>\r\n<tr>\r\n    <td>\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1136,
                        44,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblConfirmPassword() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stored in the inherited lblConfirmPassword field before configuration, as with
            // lblPassword.
            this.lblConfirmPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfirmPassword";
            // The caption comes from the iManager resource class under key ConfirmPassword.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "ConfirmPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1180,
                        116,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n    </td>\r\n    <td>\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1296,
                        31,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtConfirmPassword() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtConfirmPassword = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtConfirmPassword";
            // Same masked, fixed-width, no-autocomplete setup as txtPassword, so both boxes look
            // and behave alike.
            @__ctrl.TextMode = global::Telerik.Web.UI.InputMode.Password;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(190D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoCompleteType = global::System.Web.UI.WebControls.AutoCompleteType.Disabled;
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1327,
                        140,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n        ");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1467,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlvalidConfirmPassword() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CompareValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CompareValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            }
            this.validConfirmPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validConfirmPassword";
            // When both ValueToCompare and ControlToCompare are set, ControlToCompare takes
            // precedence. The comparison is therefore against the confirmation box's text, not
            // this literal string.
            @__ctrl.ValueToCompare = "Text";
            // The validator reads txtPassword and compares it with txtConfirmPassword using the
            // default Equal operator and String type. For example, abc1 against abc2 fails and
            // shows the InvalidPasswordConfirm message. An empty txtPassword passes this check and
            // is left to validPasswordRequired.
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ControlToCompare = "txtConfirmPassword";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidPasswordConfirm"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1477,
                        247,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(
"\r\n    </td>\r\n</tr>\r\n");
            this.PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1724,
                        20,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_passworddataentry_ascx __ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Child order equals render order. With the literals, the output is: two line breaks,
            // then row one with the NewPassword label cell and a cell holding txtPassword followed
            // by its required, regex and custom validators. Row two follows, with the confirmation
            // label cell and a cell holding txtConfirmPassword and its compare validator.
            @__ctrl1 = this.__BuildControl__control2();
            __ctrl.AddParsedSubObject(@__ctrl1);
            global::ASP.controls_passworddataentry_ascx @__ctrl2;
            // @__ctrl2 is the same object as __ctrl, so every remaining child is appended to this
            // control itself, after the leading line breaks.
            @__ctrl2 = __ctrl;
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            @__ctrl2.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblPassword();
            @__ctrl2.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control4();
            @__ctrl2.AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl6;
            @__ctrl6 = this.__BuildControltxtPassword();
            @__ctrl2.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control5();
            @__ctrl2.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8;
            @__ctrl8 = this.__BuildControlvalidPasswordRequired();
            @__ctrl2.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control6();
            @__ctrl2.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl10;
            @__ctrl10 = this.__BuildControlvalidRegexPassword();
            @__ctrl2.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control7();
            @__ctrl2.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl12;
            @__ctrl12 = this.__BuildControlvalidPasswordError();
            @__ctrl2.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            // This literal closes the first row and opens the second, so the validators added
            // before it stay in the password cell and the children after it belong to the
            // confirmation row.
            @__ctrl13 = this.__BuildControl__control8();
            @__ctrl2.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllblConfirmPassword();
            @__ctrl2.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control9();
            @__ctrl2.AddParsedSubObject(@__ctrl15);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl16;
            @__ctrl16 = this.__BuildControltxtConfirmPassword();
            @__ctrl2.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control10();
            @__ctrl2.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.CompareValidator @__ctrl18;
            // The compare validator is added after the confirmation box, so its message renders
            // beside that box, though it validates txtPassword.
            @__ctrl18 = this.__BuildControlvalidConfirmPassword();
            @__ctrl2.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control11();
            @__ctrl2.AddParsedSubObject(@__ctrl19);
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Narrows the inherited Profile to DefaultProfile; the cast throws
                // InvalidCastException if the request's profile is of another type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                // Narrows the running application object to global_asax; the cast throws if that
                // object is of a different class.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup must run before the tree is built. Once __BuildControlTree returns,
            // both labels, both text boxes and all four validator fields are set for later
            // lifecycle stages.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once at type initialization and shared by all instances. It stays null when the
        /// helper type or its SetTraceData method is not found, which turns every trace call in
        /// this type into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo PageInspector_SetTraceDataMethod = PageInspector_LoadHelperMethod("SetTraceData");
    }
}
#pragma warning restore 1591
