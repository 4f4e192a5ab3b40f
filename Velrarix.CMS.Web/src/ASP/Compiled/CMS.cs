/*
 * Defines the CMS page theme, a set of default skins that give labels and validators one shared
 * look. The constructor fills this instance's skin dictionary with one entry per control type,
 * pairing a static key built from the type and an empty skin ID with a builder delegate bound to
 * this instance. When a page applies the theme, ASP.NET reads that dictionary through ControlSkins
 * and calls the matching builder on each control. Each builder casts the incoming control to its
 * type, sets appearance properties and returns the same object.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Diagnostics;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CMS : global::System.Web.UI.PageTheme {
        
        private string[] __linkedStyleSheets;
        
        /// <summary>
        /// Sized for the seven skins added in the constructor; at this size HybridDictionary stays
        /// list-backed.
        /// </summary>
        private global::System.Collections.Specialized.HybridDictionary __controlSkins = new global::System.Collections.Specialized.HybridDictionary(7);
        
        /// <summary>
        /// The empty skin ID makes this the default skin, applied to every Label whose SkinID is
        /// empty; keys are static so all theme instances share them, while each instance keeps its
        /// own delegates.
        /// </summary>
        private static object __BuildControl__control2_skinKey = PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "");
        
        private static object __BuildControl__control3_skinKey = PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator), "");
        
        private static object __BuildControl__control4_skinKey = PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.RangeValidator), "");
        
        private static object __BuildControl__control5_skinKey = PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.CustomValidator), "");
        
        private static object __BuildControl__control6_skinKey = PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator), "");
        
        private static object __BuildControl__control7_skinKey = PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.CompareValidator), "");

        /// <summary>
        /// Skins are matched by the control's exact runtime type, so this type needs its own entry
        /// and does not pick up another validator type's skin.
        /// </summary>
        private static object __BuildControl__control8_skinKey = PageTheme.CreateSkinKey(typeof(global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator), "");

        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMS() {
            // Assigning by indexer means a repeated key would replace the earlier entry, so each
            // control type appears exactly once here.
            this.__controlSkins[__BuildControl__control2_skinKey] = new ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new ControlSkinDelegate(this.__BuildControl__control2));
            this.__controlSkins[__BuildControl__control3_skinKey] = new ControlSkin(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator), new ControlSkinDelegate(this.__BuildControl__control3));
            this.__controlSkins[__BuildControl__control4_skinKey] = new ControlSkin(typeof(global::System.Web.UI.WebControls.RangeValidator), new ControlSkinDelegate(this.__BuildControl__control4));
            this.__controlSkins[__BuildControl__control5_skinKey] = new ControlSkin(typeof(global::System.Web.UI.WebControls.CustomValidator), new ControlSkinDelegate(this.__BuildControl__control5));
            this.__controlSkins[__BuildControl__control6_skinKey] = new ControlSkin(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator), new ControlSkinDelegate(this.__BuildControl__control6));
            this.__controlSkins[__BuildControl__control7_skinKey] = new ControlSkin(typeof(global::System.Web.UI.WebControls.CompareValidator), new ControlSkinDelegate(this.__BuildControl__control7));
            this.__controlSkins[__BuildControl__control8_skinKey] = new ControlSkin(typeof(global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator), new ControlSkinDelegate(this.__BuildControl__control8));
            if ((global::ASP.CMS.__initialized == false)) {
                global::ASP.CMS.__initialized = true;
            }
        }
        
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                // Relative URLs inside the theme's skins resolve against this theme folder.
                return "/App_Themes/CMS/";
            }
        }
        
        /// <summary>
        /// The base PageTheme looks skins up here by skin key; a control whose type has no entry is
        /// left unchanged.
        /// </summary>
        protected override global::System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }
        
        protected override string[] LinkedStyleSheets {
            get {
                return this.__linkedStyleSheets;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control2(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            __ctrl.CssClass = "cmsLabel";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control3(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(ctrl));
            __ctrl.Text = "*";
            __ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // All six validator types share cmsValidatorText while labels use cmsLabel, so one
            // stylesheet rule restyles every validator at once.
            __ctrl.CssClass = "cmsValidatorText";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control4(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.RangeValidator __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(ctrl));
            __ctrl.Text = "*";
            __ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.CssClass = "cmsValidatorText";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control5(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.CustomValidator __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(ctrl));
            __ctrl.Text = "*";
            __ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.CssClass = "cmsValidatorText";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control6(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(ctrl));
            __ctrl.Text = "*";
            __ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.CssClass = "cmsValidatorText";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control7(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.CompareValidator __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.CompareValidator)(ctrl));
            __ctrl.Text = "*";
            __ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.CssClass = "cmsValidatorText";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control8(global::System.Web.UI.Control ctrl) {
            // This type exposes the same Text, Display and CssClass members as the standard
            // validators, so it gets the identical look; the skin sets appearance only and leaves
            // its validation settings alone.
            global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator __ctrl;
            __ctrl = ((global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator)(ctrl));
            __ctrl.Text = "*";
            __ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.CssClass = "cmsValidatorText";
            return __ctrl;
        }
    }
}
