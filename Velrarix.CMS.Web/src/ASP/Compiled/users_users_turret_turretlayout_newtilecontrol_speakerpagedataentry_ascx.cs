/*
 * Two user controls build their child controls at startup, and a separate static factory creates
 * instances of several user controls and windows. Every create method and every control builder
 * asks HttpRuntime.WebObjectActivator for the type when an activator is registered, and calls the
 * parameterless constructor otherwise. Each control class sets its app-relative virtual path in
 * its constructor. FrameworkInitialize then appends literal HTML fragments and server controls to
 * the control in markup order, so they render as one table. Each builder stores its control in a
 * field inherited from the base class, then configures it and reports it to an optional tracing
 * helper that is resolved by reflection once per class.
 */
namespace __ASP {
    using System;
    using System.Diagnostics;
    using System.Runtime;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using ASP;
    
    
    /// <summary>
    /// Holds only private static factory methods, one per user control or window type, all
    /// following the same activator-or-constructor rule.
    /// </summary>
    internal class FastObjectFactory_app_web_tlwz1y3x {
        
        /// <summary>
        /// Private constructor so the class is never instantiated; every member is static.
        /// </summary>
        private FastObjectFactory_app_web_tlwz1y3x() {
        }
        
        /// <summary>
        /// Returns an object rather than the concrete type, so callers must cast the result to the
        /// tileotron control.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_tileotron_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            // When a web object activator is registered, creation is handed to it and its result
            // is returned unchanged, so a provider returning null for this type yields null
            // instead of a new instance.
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_tileotron_ascx));
            }
            else {
                // Without an activator the control is constructed directly, which runs its
                // constructor and nothing else.
                return new ASP.users_users_turret_turretlayout_tileotron_ascx();
            }
        }
        
        /// <summary>
        /// Same activator-or-constructor rule as the tileotron method, applied to the paging
        /// controls type.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_pagingcontrols_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_pagingcontrols_ascx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_pagingcontrols_ascx();
            }
        }
        
        /// <summary>
        /// Same rule for the page data entry control.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_pagedataentry_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_pagedataentry_ascx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_pagedataentry_ascx();
            }
        }
        
        /// <summary>
        /// Same rule for the speaker paging controls.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_speakerpagingcontrols_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx();
            }
        }
        
        /// <summary>
        /// Same rule for the new-tile control defined below. Its constructor only sets the virtual
        /// path; the child tree is built later in FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_newtilecontrol_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_newtilecontrol_ascx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_newtilecontrol_ascx();
            }
        }
        
        /// <summary>
        /// Same rule for the assign-key page window, an .aspx page type rather than a user control.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_assignkeypagewindow2_aspx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_assignkeypagewindow2_aspx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_assignkeypagewindow2_aspx();
            }
        }
        
        /// <summary>
        /// Same rule for the speaker page naming window page.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_speakerpagenamingwindow_aspx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_speakerpagenamingwindow_aspx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_speakerpagenamingwindow_aspx();
            }
        }
        
        /// <summary>
        /// Same rule for the create-key page window page.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_createkeypagewindow_aspx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_createkeypagewindow_aspx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_createkeypagewindow_aspx();
            }
        }
        
        /// <summary>
        /// Same rule for the speaker page naming policy editor control.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx();
            }
        }
        
        /// <summary>
        /// Same rule for the speaker page data entry control defined further down.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_speakerpagedataentry_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx();
            }
        }
    }
}

namespace ASP {
    /// <summary>
    ///users_users_turret_turretlayout_newtilecontrol_ascx 的源
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_newtilecontrol_ascx : Velrarix.CMS.Web.Users.TurretLayout.NewTileControl {
        
        /// <summary>
        /// Set to true on the first constructor call. It is static, so the flag is shared by every
        /// instance of this class in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_turret_turretlayout_newtilecontrol_ascx() {
            // The virtual path is set before anything else so that resource lookups and path
            // resolution for this control work relative to its markup file. The guarded assignment
            // after it flips the static flag only once.
            base.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/NewTileControl.ascx";            if ((global::ASP.users_users_turret_turretlayout_newtilecontrol_ascx.@__initialized == false)) {
                global::ASP.users_users_turret_turretlayout_newtilecontrol_ascx.@__initialized = true;
            }
        }

		/// <summary>
		/// Casts the request's profile to DefaultProfile. This throws if the configured profile is
		/// some other type, and fails when there is no current Context.
		/// </summary>
		protected System.Web.Profile.DefaultProfile Profile {
			get {
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// Casts the running application instance to the global_asax type. Like Profile, it depends
		/// on a live Context.
		/// </summary>
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
        
        #region 辅助程序生成的代码
        /// <summary>
        /// Produces the first literal fragment, which opens a table row and its first cell. The
        /// type label is added right after it, so it lands inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

<tr>
    <td>");
            
            #line 183 "NewTileControl.ascx"
            // Reports the literal to the tracing helper. The array holds the control, a null, the
            // two position values given by the #line directive above, and a flag that is true for
            // literal fragments and false for server controls.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        183,
                        18,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Looks the helper type up by its assembly-qualified name with throwOnError false, so a
        /// missing assembly gives null instead of an exception. A missing method name also gives
        /// null from GetMethod, and both cases turn tracing into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if (helper != null) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Invokes the resolved helper as a static method (null target) with the array as its
        /// arguments. It does nothing when the lookup found no method.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Builds the type label. The label has no text here, so anything it displays has to be set
        /// from the base class at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblType() {
            System.Web.UI.WebControls.Label @__ctrl;
            // The activator result is cast directly to Label; if the activator returns null, the
            // later ApplyStyleSheetSkin call fails.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Assigns the inherited field before configuration, so the base class works with the
            // same instance that is placed in the tree.
            this.lblType = @__ctrl;
            // Applies the page's style sheet theme skin first, so that property values set after
            // it override the skin rather than the other way round.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID lets the control be found by FindControl and gives it a stable unique ID for
            // postback state.
            @__ctrl.ID = "lblType";
            
            #line 201 "NewTileControl.ascx"
            // Reports the label with the false flag that marks a server control.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        201,
                        51,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Closes the label cell and opens the first cell styled newTileRadioButton, which holds
        /// btnSmall.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    <td class=""newTileRadioButton"">");
            
            #line 252 "NewTileControl.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        252,
                        42,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the first of the three size radio buttons (small, wide, tall), each placed in its
        /// own styled cell. No group name or checked state is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlbtnSmall() {
            Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSRadioButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSRadioButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSRadioButton();
            }
            this.btnSmall = @__ctrl;
            // Skin first, then ID, in the same order as the label, so skinned values stay
            // overridable.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSmall";
            
            #line 294 "NewTileControl.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        294,
                        58,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Closes the btnSmall cell and opens the styled cell for btnWide; its markup is identical
        /// to the fragment before btnSmall.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    <td class=""newTileRadioButton"">");
            
            #line 352 "NewTileControl.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        352,
                        42,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the wide radio button and stores it in btnWide, configured exactly like btnSmall.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlbtnWide() {
            Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSRadioButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSRadioButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSRadioButton();
            }
            this.btnWide = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnWide";
            
            #line 394 "NewTileControl.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        394,
                        57,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Closes the btnWide cell and opens the styled cell for btnTall.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    <td class=""newTileRadioButton"">");
            
            #line 451 "NewTileControl.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        451,
                        42,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the tall radio button and stores it in btnTall, again with only skin and ID
        /// applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlbtnTall() {
            Velrarix.CMS.Web.Controls.CMSRadioButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSRadioButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSRadioButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSRadioButton();
            }
            this.btnTall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTall";
            
            #line 493 "NewTileControl.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        493,
                        57,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Closes the last radio cell and opens a plain cell for the New button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    <td>");
            
            #line 550 "NewTileControl.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        550,
                        15,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the New button, the only control in this row whose text is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FormButton __BuildControlbtnNew() {
            Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FormButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FormButton();
            }
            this.btnNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnNew";
            // Enabled is set explicitly to true. CausesValidation is false, so clicking the button
            // posts back without running the page's validators.
            @__ctrl.Enabled = true;
            @__ctrl.CausesValidation = false;
            
            #line 565 "NewTileControl.ascx"
            // Reads key NewButtonText from the Toolbar global resources and converts it using the
            // current culture. A null resource value becomes an empty string through
            // Convert.ToString.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("Toolbar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            
            #line default
            #line hidden
            
            #line 565 "NewTileControl.ascx"
            // Reports the button to the tracing helper after its text has been set.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        565,
                        139,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Last fragment: closes the button cell and the table row opened by the first fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
</tr>
");
            
            #line 704 "NewTileControl.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        704,
                        14,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Appends the children through IParserAccessor.AddParsedSubObject in markup order, and
        /// that order is the render order. Each literal closes the cell of the control before it
        /// and opens the cell for the next one. Reordering, adding or removing a call therefore
        /// shifts the HTML tags around the controls and breaks the row's cell structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(users_users_turret_turretlayout_newtilecontrol_ascx __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            Velrarix.CMS.Web.Controls.CMSRadioButton __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            Velrarix.CMS.Web.Controls.CMSRadioButton __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            Velrarix.CMS.Web.Controls.CMSRadioButton __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            Velrarix.CMS.Web.Controls.FormButton __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblType();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlbtnSmall();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlbtnWide();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlbtnTall();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlbtnNew();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl11);
        }
        
        /// <summary>
        /// Runs the base initialization first and then builds the tree, so every inherited field
        /// (lblType, the radio buttons, btnNew) is set before the base class's lifecycle handlers
        /// can use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static initializer, run once when the type is initialized whatever its position in the
        /// class, so the reflection lookup is not repeated for each instance or request.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        #endregion
    }
}


namespace ASP {
    
    
    /// <summary>
    ///users_users_turret_turretlayout_speakerpagedataentry_ascx 的源
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_speakerpagedataentry_ascx : Velrarix.CMS.Web.Users.TurretLayout.SpeakerPageDataEntry {
        
        /// <summary>
        /// Set on the first constructor call and shared by all instances in the application domain,
        /// like the flag on the new-tile control.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_turret_turretlayout_speakerpagedataentry_ascx() {
            // Sets the virtual path first. The local resource lookups in the label builders below
            // resolve against this path, so they would fail to find PageNumberText and NameText
            // under a different path.
            base.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/SpeakerPageDataEntry.ascx";            if ((global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx.@__initialized == false)) {
                global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx.@__initialized = true;
            }
        }

		/// <summary>
		/// Same cast of the request profile to DefaultProfile, with the same dependence on a live
		/// Context and a matching profile type.
		/// </summary>
		protected System.Web.Profile.DefaultProfile Profile {
			get {
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// Same cast of the application instance to global_asax.
		/// </summary>
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
        
        #region 辅助程序生成的代码
        /// <summary>
        /// Opens the table and a first row styled display: none. The page number row is still
        /// rendered and posted with the form but is not shown in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

<table>   
    <tr style=""display: none;"">
        <td>");
            
            #line 195 "SpeakerPageDataEntry.ascx"
            // Reports the opening literal with the true flag for literal fragments.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        195,
                        61,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Same lookup as in the new-tile control: a null type or a missing method leaves tracing
        /// disabled without an error.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if (helper != null) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Invokes the static helper only when the lookup succeeded.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Builds the page number label inside the hidden row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPageNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPageNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPageNumber";
            
            #line 256 "SpeakerPageDataEntry.ascx"
            // Text comes from local resource key PageNumberText for the current culture; a null
            // value becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("PageNumberText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            
            #line default
            #line hidden
            
            #line 256 "SpeakerPageDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        256,
                        88,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Closes the label cell and opens the cell for the page number text box within the same
        /// hidden row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>");
            
            #line 344 "SpeakerPageDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        344,
                        19,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the page number text box; CMSTextBox is resolved without a namespace, through the
        /// using directives at the top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtPageNumber() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtPageNumber = @__ctrl;
            // Instead of ApplyStyleSheetSkin, the text box is initialized against the hosting page
            // with InitializeAsUserControl. This lets an instance created directly, rather than
            // loaded from markup, build its own contents and take part in the page lifecycle.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPageNumber";
            // Read-only, so the page number is shown but not edited through this box.
            @__ctrl.ReadOnly = true;
            // Fixed at 150 pixels, the same width given to txtPageName, so both inputs line up in
            // the table.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 363 "SpeakerPageDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        363,
                        89,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Closes the hidden row and opens the visible row that holds the page name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    </tr>
    <tr>
        <td>");
            
            #line 452 "SpeakerPageDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        452,
                        40,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the page name label for the visible row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPageName() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPageName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPageName";
            
            #line 492 "SpeakerPageDataEntry.ascx"
            // Label text comes from local resource key NameText, resolved against the virtual path
            // set in the constructor.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            
            #line default
            #line hidden
            
            #line 492 "SpeakerPageDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        492,
                        80,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Closes the name label cell and opens the cell for the name text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>");
            
            #line 572 "SpeakerPageDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        572,
                        19,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Builds the name text box, initialized like txtPageNumber but editable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtPageName() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtPageName = @__ctrl;
            // Same page-bound initialization as the page number box; it must happen before the
            // control is added to the tree below.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPageName";
            // Limits typed input to 39 characters.
            @__ctrl.MaxLength = 39;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 591 "SpeakerPageDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        591,
                        85,
                        false});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Closes the visible row and the table opened by the first fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    </tr>
</table>
");
            
            #line 676 "SpeakerPageDataEntry.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        676,
                        28,
                        true});

            
            #line default
            #line hidden
            return @__ctrl;
        }
        /// <summary>
        /// Appends the nine children in markup order: table start, number label, number box, row
        /// break, name label, name box, table end. As with the new-tile control, changing this
        /// order moves the table tags away from the controls they wrap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(users_users_turret_turretlayout_speakerpagedataentry_ascx __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            CMSTextBox __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.Label __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            CMSTextBox __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblPageNumber();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControltxtPageNumber();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControllblPageName();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControltxtPageName();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
        }
        
        /// <summary>
        /// Base initialization first, then the tree, so lblPageNumber, txtPageNumber, lblPageName
        /// and txtPageName are all set before the base class's handlers read them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once at type initialization; stays null when the helper cannot be loaded, which
        /// makes every trace call in this class a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        #endregion
    }
}
