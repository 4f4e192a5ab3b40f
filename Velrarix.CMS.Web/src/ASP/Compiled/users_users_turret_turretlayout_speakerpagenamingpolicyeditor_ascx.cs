/*
 * Builds the fixed control tree for a user control that shows a speaker page naming policy: one
 * panel holding a label, a read-only text box, a link and a button, with whitespace literals
 * between them. FrameworkInitialize calls the tree builder, which adds the panel built by the
 * panel builder. The panel builder calls each child builder in markup order and adds each result
 * through IParserAccessor, so that call order is the order in which the children render. Each
 * server-control builder asks HttpRuntime.WebObjectActivator for an instance first and otherwise
 * uses a plain constructor. It then stores the control in its matching field and sets its ID and
 * properties. Each builder also hands its control to an optional trace hook, looked up once by
 * reflection; when the lookup finds nothing, the hook does nothing.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web.Security;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx : global::Velrarix.CMS.Web.Users.TurretLayout.SpeakerPageNamingPolicyEditor {
        
        #line hidden
        /// <summary>
        /// Set to true by the first instance constructed; the check in the constructor makes that
        /// assignment happen once per loaded type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// A static initializer runs once for the type, so the reflection lookup is not repeated
        /// for every request; a null result turns every trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx() {
            // Local resource lookups in the label and button builders are resolved against this
            // path. It is set in the constructor, which runs before FrameworkInitialize builds the
            // tree.
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/SpeakerPageNamingPolicyEditor.ascx";
            // Only the first construction flips the static flag; later instances skip the
            // assignment.
            if ((global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx.@__initialized == false)) {
                global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so a profile object of another type throws InvalidCastException when this
        /// property is read, while a null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern as Profile: the application instance must be the global_asax type or the
        /// cast throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Plain whitespace between the panel's opening tag and the label, rendered exactly as
            // given.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 277, 6, true});
            return @__ctrl;
        }

        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, GetType returns null instead of throwing when the assembly
            // or type cannot be loaded. That null is what makes tracing optional.
            global::System.Type traceHelpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyT" +
                    "oken=b03f5f7f11d50a3a", false, false);
            if ((traceHelpers != null)) {
                // GetMethod by name alone returns null when no public method has that name, and
                // throws AmbiguousMatchException if the name is overloaded.
                return traceHelpers.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target, so the helper is called as a static method. The
                // array's elements become its arguments, and their count and types must match its
                // parameters.
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSpeakerPageNamingPolicy() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an activator is registered, the label comes from it; otherwise it is created
            // directly. The two paths yield the same control type because of the cast.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so code in the base class that
            // reads this field sees the same instance that joins the tree.
            this.@lblSpeakerPageNamingPolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpeakerPageNamingPolicy";
            // The label text is read from the control's local resources under this key and
            // converted with the current culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SpeakerPageNamingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 283, 114, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the label and the text box.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 397, 6, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtSpeakerPageNamingPolicy() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.@txtSpeakerPageNamingPolicy = @__ctrl;
            // CMSTextBox is a user control type, so it is initialized against the current page
            // here instead of getting the ApplyStyleSheetSkin call the other controls get.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "txtSpeakerPageNamingPolicy";
            // The policy value is shown but cannot be edited in place.
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 403, 87, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the text box and the link.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 490, 6, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSpeakerPageNamingPolicy() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                // Fallback construction when no activator is registered, matching the other
                // builders.
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.@urlSpeakerPageNamingPolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSpeakerPageNamingPolicy";
            // The link resolves its target as a SpeakerPageNaming record, so the id it is given
            // must belong to that record type.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.SpeakerPageNaming;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 496, 116, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the link and the button.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 612, 6, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FormButton @__BuildControlbtnSpeakerPageNamingPolicy() {
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FormButton();
            }
            this.@btnSpeakerPageNamingPolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSpeakerPageNamingPolicy";
            // Clicking this button posts back without running the page's validators.
            @__ctrl.CausesValidation = false;
            // The button is gated on the FullAccess write permission; lowering this level widens
            // who can change the naming policy.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            // The button caption comes from local resources in the same way as the label text,
            // under its own key.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SpeakerPageNamingPolicyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 618, 210, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closing newline before the panel's end tag; unlike the other separators it carries
            // no indentation.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 828, 2, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControl__control2() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "turretLayoutTopBarElement");
            // AddParsedSubObject appends to the panel's child collection, so the children below
            // end up in the same order as these calls.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblSpeakerPageNamingPolicy();
            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);

            global::ASP.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtSpeakerPageNamingPolicy();
            @__parser.AddParsedSubObject(@__ctrl4);

            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);

            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl6;
            @__ctrl6 = this.@__BuildControlurlSpeakerPageNamingPolicy();
            @__parser.AddParsedSubObject(@__ctrl6);

            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);

            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnSpeakerPageNamingPolicy();
            @__parser.AddParsedSubObject(@__ctrl8);

            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The panel is traced after all its children have been built and added.
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 217, 625, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx @__ctrl) {
            // The control itself receives the panel as its only parsed child.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built. After this method
            // returns, the controls and their fields exist for the later page lifecycle stages and
            // for code in the base class.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
