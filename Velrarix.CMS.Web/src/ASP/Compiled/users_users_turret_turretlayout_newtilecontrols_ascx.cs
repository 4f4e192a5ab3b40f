/*
 * Builds the fixed control tree of a user control that shows a table of new-tile options for a
 * turret layout. It places eight tile controls, one per key type, between pieces of literal HTML
 * inside a single panel. FrameworkInitialize starts the build, the tree method adds the panel, and
 * the panel method calls each child builder in turn and appends the result, so the order of those
 * calls is the order of the markup. Every control instance comes from
 * HttpRuntime.WebObjectActivator when one is registered and from new otherwise. Each built control
 * is also passed to an optional trace helper, which is looked up once by reflection and skipped
 * when absent.
 */
namespace __ASP {
    using System;
    /// <summary>
    /// Static factory for two user-control types. Each method returns object, so a caller must cast
    /// the result to the control type it expects.
    /// </summary>
    internal class FastObjectFactory_app_web_t4dsllrw {
        /// <summary>
        /// The empty private constructor means the class is reached only through its static
        /// methods.
        /// </summary>
        private FastObjectFactory_app_web_t4dsllrw() {
        }
        /// <summary>
        /// Returns an instance of this tile-controls user control. With an activator registered,
        /// the instance is whatever the activator's GetService resolves for the type. Without one,
        /// a new instance is created directly.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_newtilecontrols_ascx() {
            // The activator is read once into a local, so the null check and the GetService call
            // use the same provider even if the runtime property is changed in between.
            System.IServiceProvider result22 = System.Web.HttpRuntime.WebObjectActivator;
            if ((result22 != null)) {
                return result22.GetService(typeof(ASP.users_users_turret_turretlayout_newtilecontrols_ascx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_newtilecontrols_ascx();
            }
        }
        /// <summary>
        /// Same activator-or-new choice as the method above, here for the key-layout user control.
        /// </summary>
        private static object Create_ASP_users_users_turret_turretlayout_keylayout_ascx() {
            System.IServiceProvider result23 = System.Web.HttpRuntime.WebObjectActivator;
            if ((result23 != null)) {
                return result23.GetService(typeof(ASP.users_users_turret_turretlayout_keylayout_ascx));
            }
            else {
                return new ASP.users_users_turret_turretlayout_keylayout_ascx();
            }
        }
    }
}
namespace ASP {
    using System;
    
    
    /// <summary>
    /// Concrete control for NewTileControls.ascx. The fields it assigns (NewTilePanel and the eight
    /// tile fields) are not declared here, so they come from the NewTileControls base class, where
    /// code-behind can reach the built controls by name.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_newtilecontrols_ascx : Velrarix.CMS.Web.Users.TurretLayout.NewTileControls {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain; it is not
        /// reset per request.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_turret_turretlayout_newtilecontrols_ascx() {
            // Ties the instance to its markup file by app-relative path. The constructor sets it
            // before FrameworkInitialize builds the tree.
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/NewTileControls.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is of another type, and it needs a live Context, so use it only during a
        /// request.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object, cast to the application's global_asax
        /// class. As with Profile, it fails outside a request or if the types do not match.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the literal that opens the table and its first row: an empty cell, three tileSize
        /// canvases of 18×9, 36×9 and 18×18 pixels, and another empty cell. The row is closed here,
        /// but the table stays open for the tile controls that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td></td>\r\n            <td><canvas width=\"18\" " +
                    "height=\"9\" class=\"tileSize\"></canvas></td>\r\n            <td><canvas width=\"36\" " +
                    "height=\"9\" class=\"tileSize\"></canvas></td>\r\n            <td><canvas width=\"18\"" +
                    " height=\"18\" class=\"tileSize\"></canvas></td>\r\n            <td></td>\r\n     " +
                    "   </tr>\r\n        ");
            // Passes the control and four further values to the optional trace helper. When that
            // helper was not found, this call does nothing.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        350,
                        336,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a static helper method by name. Type.GetType is called with throwOnError false, so
        /// a missing assembly or type gives null instead of an exception, and this method then
        /// returns null too.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brow" +
                    "serLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
                    "0a3a", false, false);
            if ((helpers != null)) {
                // GetMethod also returns null when no public method has that name, so the caller
                // treats a missing method the same as a missing type.
                return helpers.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Invokes the helper as a static method (null target), using the array as its argument
        /// list. The array must match the helper's parameters in count and type, or Invoke throws.
        /// </summary>
        void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Resolved once, when the class is first initialized, and shared by all instances, so the
        /// reflection lookup is not repeated for each control. A null here turns every trace call
        /// into a no-op.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Builds the speed-dial tile control. This sequence is repeated by all eight tile
        /// builders: obtain an instance, store it in its field, attach it to the page, set ID and
        /// tile properties, trace it, then return it to the panel builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewSpeedDialTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            // If an activator is registered, it must return an instance of this type for this
            // service. A null result would make the ID assignment below throw
            // NullReferenceException.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            // Storing the control in the inherited field before any property is set means the
            // field refers to it even if a later line throws.
            this.NewSpeedDialTileControls = @__ctrl;
            // Links the child to the host page and runs its own initialization before its ID and
            // tile properties are set below.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewSpeedDialTileControls";
            // Six of the eight tile controls each get their own group name. The speaker-channel
            // and handset tiles set none and hide their sizes instead.
            @__ctrl.RadioGroupName = "SpeedDialTileSize";
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.SpeedDial;
            // The label is looked up in the iManager global resources. Convert.ToString turns a
            // null lookup result into an empty string, so TypeText never receives null from this
            // line.
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UIKeyType_SpeedDial"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        686,
                        187,
                        false});
            // The returned control is appended to the panel by the caller, right after the opening
            // table literal.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        873,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewPBXAppearanceTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            this.NewPBXAppearanceTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewPBXAppearanceTileControls";
            @__ctrl.RadioGroupName = "PBXAppearanceTileSize";
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.PBXAppearance;
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UIKeyType_PBXAppearance"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        883,
                        203,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal; the leading spaces in this and the following separators are
            // emitted exactly as stored.
            @__ctrl = new System.Web.UI.LiteralControl("                    \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1086,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewVoiceServiceTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            this.NewVoiceServiceTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewVoiceServiceTileControls";
            @__ctrl.RadioGroupName = "VoiceServiceTileSize";
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.VoiceService;
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UIKeyType_VoiceService"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1116,
                        199,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                                    \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1315,
                        46,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewVPWTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            this.NewVPWTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewVPWTileControls";
            @__ctrl.RadioGroupName = "VPWTileSize";
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.VirtualPrivateWire;
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UIKeyType_VirtualPrivateWire"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1361,
                        193,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                                                     \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1554,
                        63,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewCallActivityTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            this.NewCallActivityTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewCallActivityTileControls";
            @__ctrl.RadioGroupName = "CallActivityTileSize";
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.CallActivity;
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UITileType_CallActivity"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1617,
                        200,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1817,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewIntercomAppearanceTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            this.NewIntercomAppearanceTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewIntercomAppearanceTileControls";
            @__ctrl.RadioGroupName = "IntercomAppearanceTileSize";
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.IntercomAppearance;
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UITileType_IntercomAppearance"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1827,
                        224,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2051,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewGroupTalkTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            this.NewGroupTalkTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewGroupTalkTileControls";
            @__ctrl.RadioGroupName = "GroupTalkTileSize";
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.SoftGroupTalk;
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UIKeyType_SoftGroupTalk"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2061,
                        195,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("       \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2256,
                        17,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewSpeakerChannelTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            this.NewSpeakerChannelTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewSpeakerChannelTileControls";
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.SpeakerChannel;
            // With sizes hidden, the tile keeps whatever RadioGroupName default the tile control
            // has, since none is assigned here.
            @__ctrl.SizesVisible = false;
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UIKeyType_SpeakerChannel"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2273,
                        188,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2461,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_turret_turretlayout_newtilecontrol_ascx @__BuildControlNewHandsetTileControls() {
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((users_users_turret_turretlayout_newtilecontrol_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_users_turret_turretlayout_newtilecontrol_ascx))));
            }
            else {
                @__ctrl = new users_users_turret_turretlayout_newtilecontrol_ascx();
            }
             
            this.NewHandsetTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewHandsetTileControls";
            // The handset tile uses the Handset1 key type.
            @__ctrl.KeyType = Velrarix.CMS.Web.Controls.TurretLayout.UIKeyType.Handset1;
            @__ctrl.SizesVisible = false;
            @__ctrl.TypeText = System.Convert.ToString(GetGlobalResourceObject("iManager", "UITileType_Handset"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2471,
                        169,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2640,
                        16,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlNewTilePanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                // An activator, when registered, must supply a Panel here as well; a null result
                // would make the property assignments below throw.
                @__ctrl = ((System.Web.UI.WebControls.Panel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
             
            this.NewTilePanel = @__ctrl;
            // Applies the page's stylesheet-theme skin before ID and CssClass are set, so these
            // explicit values take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewTilePanel";
            @__ctrl.CssClass = "newTilePanel";
            // Children are added through IParserAccessor.AddParsedSubObject, which puts each one
            // into the panel's Controls collection, so the call order below is the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each child is built just before it is appended, so the field for each tile control
            // is assigned in this same order.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl5 = this.@__BuildControlNewSpeedDialTileControls();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl7);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl9 = this.@__BuildControlNewPBXAppearanceTileControls();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl11);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl13 = this.@__BuildControlNewVoiceServiceTileControls();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl15);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl17 = this.@__BuildControlNewVPWTileControls();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl19);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl21 = this.@__BuildControlNewCallActivityTileControls();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl23);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl25 = this.@__BuildControlNewIntercomAppearanceTileControls();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl27);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl29 = this.@__BuildControlNewGroupTalkTileControls();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl31);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl33 = this.@__BuildControlNewSpeakerChannelTileControls();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl35);
            users_users_turret_turretlayout_newtilecontrol_ascx @__ctrl37 = this.@__BuildControlNewHandsetTileControls();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl39);
            // The panel is traced only after all its children have been built and added.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        282,
                        2386,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_users_turret_turretlayout_newtilecontrols_ascx @__ctrl) {
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlNewTilePanel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
