/*
 * Builds the control tree of the API accounts screen and connects its controls to handlers
 * inherited from APIAccounts. FrameworkInitialize calls __BuildControlTree, which works down from
 * the splitter one builder per control: each builder creates the control, stores named controls in
 * the field of the same name, applies settings and returns the control, and the caller attaches it
 * with AddParsedSubObject, so child order equals call order. The left pane holds the toolbar, the
 * accounts grid and the SQL data source the grid binds to by ID; the right pane holds a tab strip
 * and a multi-page edit form. Most builders also report their control to an optional tracing
 * helper that is looked up once through reflection.
 */
namespace ASP {
    using System;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Code-behind for the API accounts screen. It builds the splitter with the accounts grid and
    /// toolbar on one side and the edit form on the other, and wires control events to handlers in
    /// Velrarix.CMS.Web.Security.APIAccounts.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class system_security_apiaccounts_ascx : Velrarix.CMS.Web.Security.APIAccounts {

        private static bool @__initialized;
        
        [DebuggerNonUserCodeAttribute()]
        public system_security_apiaccounts_ascx() {
            // AppRelativeVirtualPath ties this instance to its ~/ path. Local resource lookups
            // such as GetLocalResourceObject("UserNameText") and relative URL resolution are based
            // on that path, so it is set here in the constructor, before FrameworkInitialize
            // builds the tree and reads any local resource.
            this.AppRelativeVirtualPath = "~/System/Security/APIAccounts.ascx";
            if ((ASP.system_security_apiaccounts_ascx.@__initialized == false)) {
                ASP.system_security_apiaccounts_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile. The cast throws InvalidCastException if the configured
        /// profile is not a DefaultProfile, while a null Context.Profile passes through the cast
        /// and comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the running HttpApplication as the site's global_asax class; the cast
        /// throws InvalidCastException if the application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            // The five values go unchanged to the tracing helper when one was found. The last
            // value is true for every LiteralControl built in this class and false for the other
            // controls, and nothing in this class reads any of them back.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 307, 6, true });
            return @__ctrl;
        }


		/// <summary>
		/// Finds a public method of the tracing helper type by name. It returns null when the
		/// helper assembly cannot be loaded or the type has no such method, and it runs once, from
		/// the static field initializer at the end of the class.
		/// </summary>
		static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName){
			// With throwOnError false, Type.GetType returns null instead of throwing when the
			// assembly-qualified name cannot be resolved, and the second false keeps the name
			// match case-sensitive, so an absent helper simply turns tracing off.
			global::System.Type tracerHelperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
			if ((tracerHelperType != null)) {
				// GetMethod returns null when no public method has this name, which the caller
				// stores as is.
				return tracerHelperType.GetMethod(helperName);
			}
			else {
				return null;
			}
		}


		/// <summary>
		/// Invokes the helper with the caller's values as its argument list. Callers pass a new
		/// object[] themselves, which C# uses directly as the params array, so Invoke receives five
		/// separate arguments rather than one nested array.
		/// </summary>
		private void __PageInspector_SetTraceData(params object[] parameters) {
			// A null method, the normal case when the helper is absent, makes every trace call a
			// no-op, so building the tree never depends on the helper being present.
			if ((ASP.system_security_apiaccounts_ascx.__PageInspector_SetTraceDataMethod != null)) {
				ASP.system_security_apiaccounts_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
			}
		}

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 367, 10, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            // When the application has set HttpRuntime.WebObjectActivator, the instance comes from
            // that service provider, so a dependency-injection container can supply it; otherwise
            // the default constructor is used. The activator must return an instance: a null
            // result would make the next member call throw NullReferenceException. Every builder
            // below that creates a named control follows this same pattern.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            // The field is filled before the button is configured, so the field, the toolbar list
            // built later and the handlers in the base class all refer to this one instance.
            this.NewButton = @__ctrl;
            // ApplyStyleSheetSkin applies the page's style sheet theme first, so any property set
            // on the following lines overwrites the skin's value for that property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // With CausesValidation off, a click on New skips the user name, e-mail and password
            // validators, so New works while the form still holds empty or invalid values.
            @__ctrl.CausesValidation = false;
            // The caption comes from the global ToolBar resources for the current UI culture;
            // Convert.ToString turns a null resource value into an empty string instead of
            // throwing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps NewButton_Click subscribed exactly once,
            // even if the activator handed back an instance that already carried the subscription.
            @__ctrl.Click -= this.NewButton_Click;
            @__ctrl.Click += this.NewButton_Click;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 492, 200, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            // Delete starts disabled on every build. Since this runs during FrameworkInitialize,
            // false is the starting value on each request, and whatever enables the button has to
            // do so later in the request.
            @__ctrl.Enabled = false;
            // Like New, Delete bypasses validation, so a row can be deleted while the edit form is
            // empty or fails its validators.
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= this.DeleteButton_Click;
            @__ctrl.Click += this.DeleteButton_Click;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 710, 224, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            // OK keeps CausesValidation at its default of true. A click therefore runs the form's
            // validators: in the browser a failing client check stops the postback, and on the
            // server the Click event is still raised, with Page.IsValid reporting the result for
            // OKButton_Click to check.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= this.OKButton_Click;
            @__ctrl.Click += this.OKButton_Click;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 952, 170, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            // Cancel skips validation, so it works even when the form holds values the validators
            // would reject, such as an empty user name.
            @__ctrl.CausesValidation = false;
            // Cancel and Export set MinimumRequiredWritePermission to None, Apply and the
            // change-password button ask for AmendOnly, and New, Delete, OK and Unlock keep
            // whatever default ToolbarButton has.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= this.CancelButton_Click;
            @__ctrl.Click += this.CancelButton_Click;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1140, 268, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            // Apply is the only toolbar button that both validates, by leaving CausesValidation at
            // true, and asks for AmendOnly permission.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            // Like Delete, Apply starts disabled on every request and must be enabled later in the
            // request to be usable.
            @__ctrl.Enabled = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= this.ApplyButton_Click;
            @__ctrl.Click += this.ApplyButton_Click;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1426, 239, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator1() {
            Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Separators carry no handler or text; each gets its own ID and field so they stay
            // distinct within the toolbar.
            @__ctrl.ID = "ToolbarSeparator1";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1683, 69, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlExportButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ExportButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportButton";
            // Export skips validation and, like Cancel, asks for no write permission.
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ExportButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1770, 238, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator2() {
            Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator2";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2026, 69, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlUnlockButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.UnlockButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UnlockButton";
            // Unlock skips validation, so an account can be unlocked without a password or other
            // form field being filled in.
            @__ctrl.CausesValidation = false;
            // The caption uses the UnlockAccountButtonText key of the global ToolBar resources.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "UnlockAccountButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= this.UnlockButton_Click;
            @__ctrl.Click += this.UnlockButton_Click;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2113, 214, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control4() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;
            // The toolbar gets its items as this ordered list, not as parsed children: New,
            // Delete, OK, Cancel, Apply, a separator, Export, a separator, Unlock. The order of
            // the Add calls is the order the toolbar receives.
            @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            // Each button builder also fills its field, so after this list is built NewButton,
            // DeleteButton and the rest are already set.
            @__ctrl1 = this.@__BuildControlNewButton();
            @__ctrl.Add(@__ctrl1);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlDeleteButton();
            @__ctrl.Add(@__ctrl2);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlOKButton();
            @__ctrl.Add(@__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlCancelButton();
            @__ctrl.Add(@__ctrl4);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlApplyButton();
            @__ctrl.Add(@__ctrl5);
            Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl6;
            @__ctrl6 = this.@__BuildControlToolbarSeparator1();
            @__ctrl.Add(@__ctrl6);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlExportButton();
            @__ctrl.Add(@__ctrl7);
            Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl8;
            @__ctrl8 = this.@__BuildControlToolbarSeparator2();
            @__ctrl.Add(@__ctrl8);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlUnlockButton();
            @__ctrl.Add(@__ctrl9);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlAccountsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            // The field is set before the item list is attached, matching the order used for every
            // other named control.
            this.AccountsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            // The buttons are handed over through ToolbarComponents only; this builder never adds
            // them with AddParsedSubObject.
            @__ctrl.ToolbarComponents = @__ctrl1;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 377, 2022, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2399, 10, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            // Controls made inside the grid's item template end up under grid items rather than
            // under this user control, so TemplateControl is set explicitly to make them resolve
            // relative paths against this control.
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2883, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2968, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControl__control13() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            // A fresh Image with ID "icon" is built each time a row's template is instantiated, so
            // per-row code can look it up in that row by ID.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3002, 38, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3040, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control15() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            // The text is filled during data binding rather than here, because the row's data item
            // exists only while the grid binds; the handler below does the copying.
            @__ctrl.DataBinding += this.@__DataBinding__control15;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3074, 76, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row's itemLabel binds and copies that row's UserName into the Literal. Eval
        /// reads the data item being bound, so the handler works only inside the grid's binding
        /// pass, and the BindingContainer cast throws InvalidCastException if the Literal binds
        /// anywhere other than inside a Telerik GridItem.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Convert.ToString maps both null and DBNull to an empty string, so a row without a
            // user name shows empty text instead of failing.
            target.Text = global::System.Convert.ToString(this.Eval("UserName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3150, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A server-side div with class RadGrid_CMS_Item wraps each row's icon and label; its
            // TemplateControl is set for the same reason as the literals in this template.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2913, 273, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3186, 26, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            // Fills one row's container each time the item template is instantiated: whitespace,
            // the div with icon and label, whitespace. It adds to the container it is given and
            // returns nothing, so every row receives its own set of controls.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control8() {
            // The UserName column renders through the template above rather than a bound field,
            // which lets the cell hold the icon next to the name. CompiledBindableTemplateBuilder
            // calls __BuildControl__control9 for each instantiation, and the null second argument
            // means the template offers no two-way value extraction.
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn() {
                    ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control9, null)};
            @__ctrl.UniqueName = "UserName";
            // Sorting this column orders by the UserName value from the query; the header text
            // shares the local resource key UserNameText with the form's lblUserName caption.
            @__ctrl.SortExpression = "UserName";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("UserNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control18() {
            // Email is bound straight from the query's Email column and sorts by the same field.
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.UniqueName = "Email";
            @__ctrl.DataField = "Email";
            // ReadOnly keeps this column out of the grid's own edit forms.
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Email";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("EmailColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            // This literal opens a centered div that a later literal closes, with the lock
            // checkbox between them; the three pieces must stay in this order for the div to be
            // well formed.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n                              " +
                    "  ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3777, 109, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control22() {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsLockedOut";
            @__ctrl.DataBinding += this.@__DataBinding__control22;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3886, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the checkbox only on rows whose IsLockedOut is true: a locked row renders the
        /// checkbox and an unlocked row renders nothing between the div tags.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox target;
            target = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // The direct (bool) cast depends on IsLockedOut always arriving as a boolean. The
            // query's CASE yields 0 or 1, and CONVERT(BIT, ...) makes SqlClient return it as bool,
            // so neither null nor DBNull reaches the cast; an int there would make the unboxing
            // throw InvalidCastException.
            target.Visible = ((bool)(this.Eval("IsLockedOut")));
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3988, 62, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control19() {
            // Template column, since the cell shows a per-row checkbox instead of the raw bit
            // value.
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn() {
                    ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control20, null)};
            // The header is fixed at 100 pixels; AccessFailedCount uses 144, and the other two
            // columns set no width here.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsLockedOut";
            @__ctrl.SortExpression = "IsLockedOut";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("LockedOutStatusColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.GridBoundColumn @__BuildControl__control24() {
            // AccessFailedCount is shown as the query returns it, read-only and sortable by its
            // own name.
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(144d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "AccessFailedCount";
            @__ctrl.DataField = "AccessFailedCount";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "AccessFailedCount";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("AccessFailedCountColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control7(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            // Columns are added left to right: user name, e-mail, locked-out flag, failed access
            // count.
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridBoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl4);
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control6(Telerik.Web.UI.GridTableView @__ctrl) {
            // ID, UserName and IsLockedOut are registered as data keys, so the grid keeps these
            // three values for every row and code handling a row can read them without running the
            // query again. Each name must match a column in the select list.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "UserName",
                    "IsLockedOut"};
            // The columns go into the master table view, the grid's top-level table.
            this.@__BuildControl__control7(@__ctrl.Columns);
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlAccountsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.AccountsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsGrid";
            // The grid looks up its data source by ID in its naming container when it binds, not
            // at this point, so it does not matter that the data source is added to the pane after
            // the grid; renaming either side breaks the link.
            @__ctrl.DataSourceID = "AccountsGrid_SqlDS";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.APIAccount;
            // Keys and columns are set up on MasterTableView before any binding can happen, since
            // binding takes place later in the request.
            this.@__BuildControl__control6(@__ctrl.MasterTableView);
            // AccountsGrid_ItemDataBound is raised for each item after that item has bound, so the
            // label text and checkbox visibility set by the DataBinding handlers above are already
            // in place when it runs.
            @__ctrl.ItemDataBound -= this.AccountsGrid_ItemDataBound;
            @__ctrl.ItemDataBound += this.AccountsGrid_ItemDataBound;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2409, 2116, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4525, 10, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            // DefaultRoleName is the only select parameter, typed as a string, with no
            // DefaultValue given here, so its value for @DefaultRoleName has to be supplied before
            // the select command runs.
            return new System.Web.UI.WebControls.Parameter() {
                    Name = "DefaultRoleName",
                    Type = System.TypeCode.String};
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // The parameter is added to the data source's SelectParameters, where its Name binds
            // it to @DefaultRoleName in the query.
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlAccountsGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // The field is set before the query text and parameters are assigned, like the other
            // named controls.
            this.AccountsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "AccountsGrid_SqlDS";
            // Lists API users with a lockout state computed in SQL. IsLockedOut is 1 only when
            // LockoutEnabled is 1 and LockoutEnd is later than the current UTC time: enabled with
            // an end one hour ahead gives 1; an end already past, or NULL, gives 0; LockoutEnabled
            // 0 gives 0 whatever the end. LockoutEnd is therefore compared as a UTC value. ORDER
            // BY UserName sets the initial alphabetical order.
            @__ctrl.SelectCommand = "\r\n                SELECT DISTINCT\r\n" +
                    "                    u.[ID], u.[UserName], u.[Email],\r\n" +
                    "                    CONVERT(BIT, CASE WHEN u.[LockoutEnabled] = 1 AND (u.LockoutEnd IS NOT NULL AND u.LockoutEnd > GETUTCDATE()) THEN 1 ELSE 0 END) AS [IsLockedOut],\r\n" +
                    "                    u.[AccessFailedCount]\r\n" +
                    "                FROM [CMSApi_Users] u LEFT JOIN [CMSApi_UserRoles] ur ON u.[Id] = ur.[UserId]\r\n" +
                    "                    LEFT JOIN [CMSApi_Roles] r ON ur.[RoleId] = r.[Id]\r\n" +
                    "                WHERE (r.[Name] IS NULL OR r.[Name] <> @DefaultRoleName)\r\n" +
                    "                ORDER BY u.[UserName]";
            // The LEFT JOINs give one row per role, or one row with a NULL role; WHERE keeps rows
            // whose role is NULL or not @DefaultRoleName, and DISTINCT folds the rest, since every
            // selected column comes from u. A user with no roles is listed, one with only the
            // default role is dropped, and one with the default role plus another appears once.
            // Under SQL null rules a NULL @DefaultRoleName makes each <> test unknown, leaving
            // only users with no role.
            this.@__BuildControl__control26(@__ctrl.SelectParameters);
            // AccountsGrid_SqlDS_Selecting is attached with the same remove-then-add pattern as
            // the buttons, so it is subscribed once.
            @__ctrl.Selecting -= this.AccountsGrid_SqlDS_Selecting;
            @__ctrl.Selecting += this.AccountsGrid_SqlDS_Selecting;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4535, 895, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5430, 6, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane @__BuildControlAccountsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.AccountsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsGridPane";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlAccountsToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl4;
            @__ctrl4 = this.@__BuildControlAccountsGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlAccountsGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 313, 5141, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5454, 6, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitBar @__BuildControlAccountsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            this.AccountsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsSplitBar";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5460, 60, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5520, 6, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5580, 10, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5640, 14, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTab @__BuildControl__control34() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            // The tab text comes from the GeneralTabText key of this control's local resources.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5794, 99, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control33(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlAccountsTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.AccountsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsTabStrip";
            // MultiPageID links the strip to AccountsMultiPage by ID, and that ID must stay in
            // step with the multi-page builder below.
            @__ctrl.MultiPageID = "AccountsMultiPage";
            this.@__BuildControl__control33(@__ctrl.Tabs);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5654, 303, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5957, 14, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6035, 18, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6109, 22, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidGeneralError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validGeneralError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validGeneralError";
            @__ctrl.Text = "*";
            // Display None means the validator draws nothing where it sits, so the "*" text is
            // never shown and only its ErrorMessage can appear, in a validation summary.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.CssClass = "cmsValidatorText";
            // Switching theming off keeps a page Theme, which is applied when the control
            // initializes, from replacing the cmsValidatorText class set above.
            @__ctrl.EnableTheming = false;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6131, 135, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            // The table element is plain text, not an HtmlTable. The HtmlTableRow controls added
            // after it are children of GeneralPage and write their tr elements inside it, and the
            // closing literal ends the table; a row with Visible false writes nothing at all.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6266, 55, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            // An empty first cell keeps the locked-account row at two cells, with the message in
            // the same column as the inputs of the rows below.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6408, 9, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6451, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAccountLocked() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAccountLocked = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAccountLocked";
            @__ctrl.CssClass = "cmsErrMsg";
            // As with validGeneralError, theming is switched off so that cmsErrMsg stays the
            // label's class.
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AccountLockedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6485, 137, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6622, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control41() {
            // Second cell of the locked-account row: whitespace, the message label, whitespace.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblAccountLocked();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6447, 210, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl2);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAccountLocked() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAccountLocked = @__ctrl;
            @__ctrl.ID = "trAccountLocked";
            // The locked-account row starts hidden on each request; the row and everything in it,
            // including lblAccountLocked, stays out of the output until code sets Visible to true.
            @__ctrl.Visible = false;
            this.@__BuildControl__control39(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6321, 367, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6688, 26, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6783, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserName() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6817, 97, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6914, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblUserName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6779, 170, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6983, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private CMSTextBox @__BuildControltxtUserName() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtUserName = @__ctrl;
            // CMSTextBox is prepared with InitializeAsUserControl, the UserControl method for
            // instances created in code, instead of ApplyStyleSheetSkin; this ties it to this page
            // before its properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserName";
            // The field holds at most 256 characters, and the two user name validators below check
            // this same control.
            @__ctrl.MaxLength = 256;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7017, 115, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7132, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidUserNameRequired() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validUserNameRequired = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validUserNameRequired";
            // ControlToValidate is resolved by ID in the validator's naming container. The textbox
            // is a sibling in the same cell, and CMSTextBox needs a ValidationProperty attribute
            // for the validator to read its value.
            @__ctrl.ControlToValidate = "txtUserName";
            // The message comes from the NoName key of the global Error resources.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7166, 188, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7354, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidUserNameRegex() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validUserNameRegex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validUserNameRegex";
            // Enabled = true is the default and is stated explicitly here.
            @__ctrl.Enabled = true;
            @__ctrl.ControlToValidate = "txtUserName";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidCMSAPIAuthUsername"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7388, 222, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7610, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtUserName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidUserNameRequired();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control52();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidUserNameRegex();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6979, 666, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control45(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl2);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUserName() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trUserName = @__ctrl;
            @__ctrl.ID = "trUserName";
            this.@__BuildControl__control45(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6714, 962, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7676, 26, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7772, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblUserEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserEmail";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90d, System.Web.UI.WebControls.UnitType.Pixel);
            // This caption uses the AdminEmailText key of the global iManager resources instead of
            // this control's local resources.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "AdminEmailText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7806, 108, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7914, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblUserEmail();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control58();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7768, 181, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7983, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private CMSTextBox @__BuildControltxtUserEmail() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtUserEmail = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserEmail";
            @__ctrl.MaxLength = 256;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8017, 116, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8133, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidUserEmailRequired() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validUserEmailRequired = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validUserEmailRequired";
            @__ctrl.Enabled = true;
            @__ctrl.ControlToValidate = "txtUserEmail";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "UserEmailRequired"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8167, 215, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8382, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidUserEmailRegex() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validUserEmailRegex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validUserEmailRegex";
            @__ctrl.Enabled = true;
            @__ctrl.ControlToValidate = "txtUserEmail";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidEmail"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8416, 211, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8627, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control59() {
            // E-mail input cell, with the same layout as the user name cell: textbox, required
            // check, pattern check.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtUserEmail();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control61();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidUserEmailRequired();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control62();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidUserEmailRegex();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control63();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7979, 683, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control55(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl2);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUserEmail() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trUserEmail = @__ctrl;
            @__ctrl.ID = "trUserEmail";
            this.@__BuildControl__control55(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7702, 991, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8693, 26, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control66() {
            // Empty first cell, which puts the change-password button in the input column.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8806, 9, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8866, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.FormButton @__BuildControlChangePasswordBtn() {
            Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FormButton();
            }
            this.ChangePasswordBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChangePasswordBtn";
            // It skips validation, so it can be pressed while the password fields are still empty
            // or do not match.
            @__ctrl.CausesValidation = false;
            // Like Apply, it asks for AmendOnly write permission.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ChangePasswordButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8900, 227, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9127, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control67() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "fvPwdBtn");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.FormButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlChangePasswordBtn();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control69();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8845, 317, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control65(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl2);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrChangePassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trChangePassword = @__ctrl;
            @__ctrl.ID = "trChangePassword";
            // The row starts hidden, so ChangePasswordBtn is neither rendered nor clickable until
            // code makes the row visible.
            @__ctrl.Visible = false;
            this.@__BuildControl__control65(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8719, 474, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9193, 26, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9288, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblPassword() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassword";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PasswordText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9322, 97, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9419, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control73();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control74();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9284, 170, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9488, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private CMSTextBox @__BuildControltxtPassword() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtPassword = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPassword";
            // Password mode masks the typed characters, and the 128-character cap is half the user
            // name and e-mail limit.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            @__ctrl.MaxLength = 128;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200d, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9522, 135, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9657, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidPasswordRequired() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validPasswordRequired = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPasswordRequired";
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9691, 192, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9883, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidPassword() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPassword";
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ClientValidationFunction = "cmsApiUserPasswordValidation";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9917, 145, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10062, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control75() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control76();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control77();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidPasswordRequired();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control78();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.CustomValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control79();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9484, 613, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control71(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl2);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPassword = @__ctrl;
            @__ctrl.ID = "trPassword";
            this.@__BuildControl__control71(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9219, 909, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10128, 26, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10230, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblPasswordConfirm() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPasswordConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPasswordConfirm";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PasswordConfirmText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10264, 111, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10375, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control83();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPasswordConfirm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control84();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10226, 184, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10444, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private CMSTextBox @__BuildControltxtPasswordConfirm() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtPasswordConfirm = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPasswordConfirm";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            @__ctrl.MaxLength = 128;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200d, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10478, 180, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10658, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidConfirmPassword() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CompareValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CompareValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            }
            this.validConfirmPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validConfirmPassword";
            @__ctrl.ControlToValidate = "txtPassword";
            // When ControlToCompare and ValueToCompare are both set, ControlToCompare takes
            // precedence, so the confirmation box's value, not the literal "Text", is what gets
            // compared.
            @__ctrl.ControlToCompare = "txtPasswordConfirm";
            @__ctrl.ValueToCompare = "Text";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidPasswordConfirm"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10692, 308, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11000, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control85() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control86();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPasswordConfirm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control87();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CompareValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidConfirmPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control88();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10440, 595, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control81(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control82();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control85();
            @__ctrl.Add(@__ctrl2);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPasswordConfirm() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPasswordConfirm = @__ctrl;
            @__ctrl.ID = "trPasswordConfirm";
            this.@__BuildControl__control81(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10154, 912, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11066, 26, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11167, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblLockoutEnabled() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLockoutEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLockoutEnabled";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LockoutEnabledText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11201, 109, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11310, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control91() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control92();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblLockoutEnabled();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control93();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11163, 182, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11379, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkLockoutEnabled() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkLockoutEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkLockoutEnabled";
            // The checkbox is disabled, and browsers do not post disabled inputs, so its state on
            // a postback does not come from the submitted form.
            @__ctrl.Enabled = false;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11413, 80, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11493, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control94() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control95();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkLockoutEnabled();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control96();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11375, 153, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control90(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control91();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control94();
            @__ctrl.Add(@__ctrl2);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLockoutEnabled() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLockoutEnabled = @__ctrl;
            @__ctrl.ID = "trLockoutEnabled";
            this.@__BuildControl__control90(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11092, 467, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11559, 26, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11656, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblLockoutEnd() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLockoutEnd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLockoutEnd";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LockoutEndText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11690, 101, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11791, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control99() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control100();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblLockoutEnd();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control101();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11652, 174, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11860, 34, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private CMSTextBox @__BuildControltxtLockoutEnd() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtLockoutEnd = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLockoutEnd";
            // Disabled like chkLockoutEnabled, so the value shown cannot be edited in the form.
            @__ctrl.Enabled = false;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11894, 75, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11969, 30, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control102() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control103();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtLockoutEnd();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control104();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11856, 148, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control98(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control99();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control102();
            @__ctrl.Add(@__ctrl2);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLockoutEnd() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLockoutEnd = @__ctrl;
            @__ctrl.ID = "trLockoutEnd";
            this.@__BuildControl__control98(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11585, 450, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the table that was opened in plain text before the first row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12035, 48, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CustomValidator @__ctrl2;
            @__ctrl2 = this.@__BuildControlvalidGeneralError();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControltrAccountLocked();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControltrUserName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control54();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControltrUserEmail();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control64();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControltrChangePassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control70();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.@__BuildControltrPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control80();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14 = this.@__BuildControltrPasswordConfirm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control89();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = this.@__BuildControltrLockoutEnabled();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control97();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18 = this.@__BuildControltrLockoutEnd();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control105();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6053, 6055, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12108, 14, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlAccountsMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.AccountsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsMultiPage";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control106();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5971, 6177, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12148, 10, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlAccountsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.AccountsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsFormPanel";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            // The strip is added before the multi-page, so the tabs appear above the form they
            // switch.
            @__ctrl2 = this.@__BuildControlAccountsTabStrip();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlAccountsMultiPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control107();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5590, 6580, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12170, 6, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane @__BuildControlAccountsFormPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.AccountsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsFormPane";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlAccountsFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control108();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5526, 6668, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12194, 2, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitter @__BuildControlAccountsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.AccountsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountsSplitter";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlAccountsGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlAccountsSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Telerik.Web.UI.RadPane @__ctrl6;
            @__ctrl6 = this.@__BuildControlAccountsFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control109();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 249, 11969, false });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12218, 2, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.system_security_apiaccounts_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlAccountsSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control110();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the whole tree is built in one pass.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        #pragma warning disable 0169
        /// <summary>
        /// Resolved once, when the class is first used and before any instance exists; it is null
        /// when the tracing helper or its SetTraceData method cannot be found, which
        /// __PageInspector_SetTraceData treats as tracing off.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.system_security_apiaccounts_ascx.@__PageInspector_LoadHelper("SetTraceData");
        #pragma warning restore 0169
    }
}
