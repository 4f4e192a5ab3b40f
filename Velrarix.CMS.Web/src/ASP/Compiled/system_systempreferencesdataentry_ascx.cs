/*
 * Builds the layout of the system preferences editor: a single fieldset, captioned from a local
 * resource, that contains a full-width one-cell table holding the UnitSelectorPH placeholder,
 * followed by a newline literal. FrameworkInitialize calls __BuildControlTree, which builds the
 * fieldset. The fieldset's builder in turn builds its three children and adds them, and only then
 * sets the caption. Each builder reports its control to a trace helper that is looked up once by
 * reflection and skipped when it is absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Inherits SystemPreferencesDataEntry, which declares the UnitSelectorPH field that the
    /// placeholder builder fills in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_systempreferencesdataentry_ascx : Velrarix.CMS.Web.Controls.SystemPreferencesDataEntry {
        
        static bool __initialized = false;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_systempreferencesdataentry_ascx() {
            // The virtual path is set before the tree is built, so that GetLocalResourceObject
            // finds ExpansionUnitsFieldSetText among this control's local resources.
            base.AppRelativeVirtualPath = "~/System/SystemPreferencesDataEntry.ascx";
            if ((global::ASP.system_systempreferencesdataentry_ascx.__initialized == false)) {
                global::ASP.system_systempreferencesdataentry_ascx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returns null, which turns tracing off, when the tracing type cannot be loaded.
        /// Type.GetType does not throw here because throwOnError is false.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if ((traceHelpersType != null)) {
                return traceHelpersType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.system_systempreferencesdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.system_systempreferencesdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the opening markup inside the fieldset: a full-width table with zero padding and
        /// spacing, whose single cell holds the placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "..\..\System\SystemPreferencesDataEntry.ascx"
    
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n        <tr>\r\n            <td style=\"width: 100%;\">\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        293,
                        129,
                        true});
            return __ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.system_systempreferencesdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// The placeholder starts with no children and gets only an ID. A PlaceHolder renders no
        /// markup of its own, so anything later added to it appears directly inside the table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlUnitSelectorPH() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.PlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.PlaceHolder))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            }
            this.UnitSelectorPH = @__ctrl;
            @__ctrl.ID = "UnitSelectorPH";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        422,
                        70,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            #line 14 "..\..\System\SystemPreferencesDataEntry.ascx"
    
            __ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        492,
                        50,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the fieldset together with its whole subtree. Unlike the other builders, it calls
        /// the constructor directly with its tag name instead of going through WebObjectActivator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.PlaceHolder __ctrl2 = this.__BuildControlUnitSelectorPH();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            #line 3 "..\..\System\SystemPreferencesDataEntry.ascx"
            // The caption is assigned after the three children are attached, and its value comes
            // from the ExpansionUnitsFieldSetText resource key.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ExpansionUnitsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        201,
                        366,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A single newline literal that follows the fieldset at the top level.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            #line 20 "..\..\System\SystemPreferencesDataEntry.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(__ctrl)),
                        null,
                        567,
                        2,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the fieldset and then the trailing newline; these two objects are this control's
        /// only direct children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.system_systempreferencesdataentry_ascx __ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Builds the tree during initialization, so UnitSelectorPH is null until this method has
        /// run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
