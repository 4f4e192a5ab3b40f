/*
 * Builds the child control tree of a turret audio settings user control whose behaviour comes from
 * its base class, CustomTurretAudioSettings. FrameworkInitialize calls __BuildControlTree, which
 * asks the outermost fieldset builder for its control, and each fieldset builder calls the
 * builders of its children in markup order. Those children are literal HTML fragments, labels with
 * localized text, a three-way radio group, and numeric text boxes each paired with a required
 * validator and an integer range validator. Every builder that makes a named control stores it in
 * the matching inherited member before configuring it, so base-class code can reach it. Every
 * built control is also handed to __PageInspector_SetTraceData, which does nothing unless a
 * tracing helper was found by reflection when the type loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Reports;
    
    
    /// <summary>
    /// Derives from CustomTurretAudioSettings and adds only construction of the control tree, two
    /// typed accessors on the current context, and the trace hooks. The members lblWarning,
    /// btnStandard, txtSpeakerDigitalBoost and the others assigned below are not declared in this
    /// class, which is not partial, so they must come from the base class; their names must stay in
    /// step with it.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_customturretaudiosettings_ascx : Velrarix.CMS.Web.DevicePolicies.CustomTurretAudioSettings {
        
        /// <summary>
        /// Static, so it is shared by every instance in the AppDomain. The constructor sets it on
        /// first construction, and nothing in this class reads it for any other purpose, so no work
        /// is gated on it here.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_customturretaudiosettings_ascx() {
            // Tells the template control which markup file it stands for. GetLocalResourceObject
            // resolves local resources relative to this path, so it has to be set here in the
            // constructor, before FrameworkInitialize builds the tree and reads label and fieldset
            // text from those resources. A wrong path makes every resource lookup below return
            // nothing.
            this.AppRelativeVirtualPath = "~/DevicePolicies/CustomTurretAudioSettings.ascx";
            // Only the first instance finds the flag false and flips it. Later instances skip the
            // block, which holds nothing but the assignment.
            if ((devicepolicies_customturretaudiosettings_ascx.__initialized == false)) {
                devicepolicies_customturretaudiosettings_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. A direct cast is used, so it throws
        /// InvalidCastException if the configured profile object is of another type, and it passes
        /// null through if Context.Profile is null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object, cast to global_asax with a direct cast,
        /// which throws if the application instance has another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            #line 18 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            __ctrl = new System.Web.UI.LiteralControl("\r\n    <div style=\"padding: 4px;\">\r\n        ");
            
// Reports the new control to the trace hook. The array is passed as the helper's argument list, so
// its shape has to match that helper: the control, a null, two integers that this code passes
// through unchanged, and a flag. In this file the flag is true for every literal fragment and
// false for every server control and fieldset.
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        291,
                        43,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on a tracing helper type and returns null when the
        /// helper can't be found. With throwOnError set to false, Type.GetType returns null instead
        /// of throwing when the assembly or type can't be resolved, so a machine without the
        /// tracing assembly gets a null result. Its only caller is the static field initializer at
        /// the end of the class, so it runs once per AppDomain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Both false arguments matter: the first turns a failed lookup into null instead of an
            // exception, and the second keeps the type name match case-sensitive.
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod by name alone returns null when no public method has that name. It
                // throws AmbiguousMatchException if the helper type has more than one overload
                // with that name.
                return helperType.GetMethod(helperName);
            }
            return null;
        }        

        
        /// <summary>
        /// Forwards a builder's trace data to the cached helper method, if there is one. When the
        /// lookup failed, the field is null and the call is a no-op, so building the tree never
        /// depends on the tracing assembly being present.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                // The target passed to Invoke is null, so this works only when the helper is
                // static; reflection throws TargetException for an instance method given a null
                // target. Exceptions thrown inside the helper reach the builder wrapped in
                // TargetInvocationException.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWarning() {
            #region Label declaration

            // Builds the warning label that sits inside the padded div at the top of the outermost
            // fieldset. Of all the labels built here, it is the only one given a CSS class and the
            // only one with theming turned off.
            global::System.Web.UI.WebControls.Label result;
            // When the application has registered a WebObjectActivator, the control is obtained
            // from it so that service-provider construction is used. Otherwise it is created
            // directly. Every named control in this file follows the same pattern except the five
            // fieldsets, which are always constructed with new.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            } else {
                result = new global::System.Web.UI.WebControls.Label();
            }
            // Stores the instance in the inherited member before any property is set. The member
            // and the child later added to the tree are therefore the same object.
            lblWarning = result;
            #endregion

// Applies the page's style sheet theme skin for Label first. The assignments that follow then
// overwrite any skin value for the same property; for example, a skin that sets CssClass loses to
// the value set next.
result.ApplyStyleSheetSkin(this.Page);
result.ID = "lblWarning";
result.CssClass = "cmsWarningLabel";
// Turning theming off after the style sheet skin is applied keeps a page Theme from replacing the
// CssClass set just above when themes are applied later in the page cycle.
result.EnableTheming = false;

#line 20 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// The text is a local resource looked up by key. Convert.ToString returns an empty string for a
// null result, so a missing key gives an empty label instead of an exception. A non-string
// resource value is formatted with the current culture.
result.Text = Convert.ToString(GetLocalResourceObject("WarningText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        334,
                        131,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            // Closes the padded div opened by __BuildControl__control3 and leaves whitespace
            // before the first nested fieldset.
            System.Web.UI.LiteralControl __ctrl;

#line 21 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
    
#line default
#line hidden

            __ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n    ");
            
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        465,
                        18,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            // Leading whitespace inside the General fieldset, placed before the nested mic
            // sensitivity fieldset.
            System.Web.UI.LiteralControl __ctrl;
            #line 24 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");

#line 24 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
    
    
#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        568,
                        10,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            // Opens the table that lays out the three sensitivity choices, along with its first
            // row and first cell. Each row holds a label cell and a radio button cell.
            // __BuildControl__control14 closes the table after the third row.
            System.Web.UI.LiteralControl __ctrl;
            #line 27 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            __ctrl = new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ");
            
            #line 27 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        679,
                        95,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStandard() {
            #region Label declaration

            // Label for the first sensitivity choice. Its text comes from the StandardText local
            // resource, and a missing key gives an empty string.
            global::System.Web.UI.WebControls.Label result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            } else {
                result = new global::System.Web.UI.WebControls.Label();
            }
            lblStandard = result;
            #endregion
            // Style sheet skin first, so the ID and text set after it are the values that take
            // effect.
            result.ApplyStyleSheetSkin(this.Page);
            result.ID = "lblStandard";
            
            #line 29 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            result.Text = Convert.ToString(GetLocalResourceObject("StandardText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        774,
                        84,
                        false});
            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            #line 31 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Ends the label cell and starts the radio button cell in the same row.
            // __BuildControl__control11 and __BuildControl__control13 do the same for the other
            // two rows.
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        ");
            
            #line 31 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        858,
                        57,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlbtnStandard() {
            #region CMSRadioButton declaration

            // Builds the first of the three sensitivity radio buttons and stores it in the
            // inherited btnStandard member.
            global::Velrarix.CMS.Web.Controls.CMSRadioButton result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::Velrarix.CMS.Web.Controls.CMSRadioButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSRadioButton))));
            } else {
                result = new global::Velrarix.CMS.Web.Controls.CMSRadioButton();
            }
            btnStandard = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "btnStandard";
// All three sensitivity buttons share this group name, so a browser lets only one of them be
// selected at a time. Renaming the group on one button would let it be selected alongside the
// others.
result.GroupName = "MicSensitivityGroup";

#line 33 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// None of the three buttons starts out checked in these builders, so any selection shown on the
// page has to be set on the stored members after the tree is built.
result.Checked = false;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        915,
                        109,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            #line 35 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Closes the first row, then opens the second row and its label cell for the moderate
            // choice.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            
            #line 35 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1024,
                        124,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblModerate() {
            #region Label declaration

            // Label for the second sensitivity choice, with its text read from the ModerateText
            // local resource.
            global::System.Web.UI.WebControls.Label result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            } else {
                result = new global::System.Web.UI.WebControls.Label();
            }
            lblModerate = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "lblModerate";

#line 37 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
result.Text = Convert.ToString(GetLocalResourceObject("ModerateText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        1148,
                        84,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl;
            #line 39 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Ends the moderate label cell and opens the cell that holds btnModerate.
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        ");
            
            #line 39 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1232,
                        57,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlbtnModerate() {
            #region CMSRadioButton declaration

            // Builds the second sensitivity radio button and stores it in the inherited
            // btnModerate member.
            global::Velrarix.CMS.Web.Controls.CMSRadioButton result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::Velrarix.CMS.Web.Controls.CMSRadioButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSRadioButton))));
            } else {
                result = new global::Velrarix.CMS.Web.Controls.CMSRadioButton();
            }
            btnModerate = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "btnModerate";
// Same group name as btnStandard and btnHigh, which keeps the three choices mutually exclusive.
result.GroupName = "MicSensitivityGroup";

#line 41 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Starts unchecked, like the other two buttons in the group.
result.Checked = false;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        1289,
                        109,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl;
            #line 43 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Closes the second row and opens the third row for the high choice.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            
            #line 43 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1398,
                        124,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHigh() {
            #region Label declaration

            // Label for the third sensitivity choice, with its text read from the HighText local
            // resource.
            global::System.Web.UI.WebControls.Label result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            } else {
                result = new global::System.Web.UI.WebControls.Label();
            }
            lblHigh = result;
            #endregion
            result.ApplyStyleSheetSkin(this.Page);
            result.ID = "lblHigh";
            
            #line 45 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            result.Text = Convert.ToString(GetLocalResourceObject("HighText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        1522,
                        76,
                        false});
            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            #line 47 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Ends the high label cell and opens the cell that holds btnHigh.
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        ");
            
            #line 47 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1598,
                        57,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSRadioButton __BuildControlbtnHigh() {
            #region CMSRadioButton declaration

            // Builds the last sensitivity radio button and stores it in the inherited btnHigh
            // member.
            global::Velrarix.CMS.Web.Controls.CMSRadioButton result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::Velrarix.CMS.Web.Controls.CMSRadioButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSRadioButton))));
            } else {
                result = new global::Velrarix.CMS.Web.Controls.CMSRadioButton();
            }
            btnHigh = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "btnHigh";
// Third member of the shared group; all three buttons use exactly this group name.
result.GroupName = "MicSensitivityGroup";

#line 49 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
result.Checked = false;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        1655,
                        105,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            #line 51 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Closes the third row and the sensitivity table, leaving whitespace before the end of
            // the fieldset.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ");
            
            #line 51 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1760,
                        82,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control7() {
            #region CMSFieldSet declaration

            // Builds the mic sensitivity fieldset. It holds one table with three label and
            // radio-button rows, and the children are added in exactly the order they should
            // render. The fieldset is created directly with its tag name and never goes through
            // the activator.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet result = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            #endregion

global::System.Web.UI.LiteralControl __ctrl;
__ctrl = this.__BuildControl__control8();
// The opening table literal has to be the first child; each later child is appended after it, so
// reordering these calls reorders the HTML and breaks the table structure.
result.AddParsedSubObject(__ctrl);
// From here on, children are added through this alias. It is the same object as result.
global::Velrarix.CMS.Web.Controls.CMSFieldSet __parser = result;
 global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblStandard();
__parser.AddParsedSubObject(__ctrl1);
__ctrl = this.__BuildControl__control9();
__parser.AddParsedSubObject(__ctrl);
 global::Velrarix.CMS.Web.Controls.CMSRadioButton __ctrl2 = this.__BuildControlbtnStandard();
__parser.AddParsedSubObject(__ctrl2);
__ctrl = this.__BuildControl__control10();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblModerate();
__parser.AddParsedSubObject(__ctrl3);
__ctrl = this.__BuildControl__control11();
__parser.AddParsedSubObject(__ctrl);
 global::Velrarix.CMS.Web.Controls.CMSRadioButton __ctrl4 = this.__BuildControlbtnModerate();
__parser.AddParsedSubObject(__ctrl4);
__ctrl = this.__BuildControl__control12();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblHigh();
__parser.AddParsedSubObject(__ctrl5);
__ctrl = this.__BuildControl__control13();
__parser.AddParsedSubObject(__ctrl);
 global::Velrarix.CMS.Web.Controls.CMSRadioButton __ctrl6 = this.__BuildControlbtnHigh();
__parser.AddParsedSubObject(__ctrl6);
__ctrl = this.__BuildControl__control14();
__parser.AddParsedSubObject(__ctrl);
#line 32 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// The legend text is set after all children are added. It comes from a local resource, and an
// empty string is used when the key is missing.
result.Text = Convert.ToString(GetLocalResourceObject("GooseneckMicSensitivityFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        578,
                        1289,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace after the sensitivity fieldset, before the General fieldset closes.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1867,
                        6,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control5() {
            #region CMSFieldSet declaration

            // Builds the General fieldset. Its only server child is the mic sensitivity fieldset,
            // with leading and trailing whitespace literals around it.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet result = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            #endregion

global::System.Web.UI.LiteralControl __ctrl;
__ctrl = this.__BuildControl__control6();
result.AddParsedSubObject(__ctrl);
global::Velrarix.CMS.Web.Controls.CMSFieldSet __parser = result;
 // Builds the nested sensitivity fieldset, which in turn builds its three rows, before adding it
 // here. A child's whole subtree is therefore complete before it joins its parent.
 global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1 = this.__BuildControl__control7();
__parser.AddParsedSubObject(__ctrl1);
__ctrl = this.__BuildControl__control15();
__parser.AddParsedSubObject(__ctrl);
#line 22 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Legend text for the General group, read from the GeneralFieldSetText local resource.
result.Text = Convert.ToString(GetLocalResourceObject("GeneralFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        483,
                        1415,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace between the General fieldset and the following fieldset inside the
            // outermost one.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1898,
                        6,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            #line 57 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Opens the table row that holds the speaker digital boost setting: a label cell and
            // an input cell. __BuildControl__control22 closes the table.
            __ctrl = new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 57 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1987,
                        79,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSpeakerDigitalBoost() {
            #region Label declaration

            // Label for the speaker digital boost input, with its text read from a local resource.
            global::System.Web.UI.WebControls.Label result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            } else {
                result = new global::System.Web.UI.WebControls.Label();
            }
            lblSpeakerDigitalBoost = result;
            #endregion
            result.ApplyStyleSheetSkin(this.Page);
            result.ID = "lblSpeakerDigitalBoost";
            
            #line 59 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            result.Text = Convert.ToString(GetLocalResourceObject("SpeakerDigitalBoostText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        2066,
                        106,
                        false});
            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            #line 61 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Ends the label cell and opens the cell that holds the text box and both of its
            // validators, so any validator output appears next to the box.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            
            #line 61 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2172,
                        67,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox __BuildControltxtSpeakerDigitalBoost() {
            #region CMSNumericTextBox declaration

            // Builds the speaker boost input, a CMSNumericTextBox user control, and stores it in
            // the inherited txtSpeakerDigitalBoost member.
            global::ASP.CMSNumericTextBox result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            } else {
                result = new global::ASP.CMSNumericTextBox();
            }
            txtSpeakerDigitalBoost = result;
            #endregion

// The text box is itself a user control, so it is initialized against this page before it receives
// its ID and settings and is added to the tree.
result.InitializeAsUserControl(this.Page);
// Both validators find the box by this exact ID string, so renaming it without changing their
// ControlToValidate makes the validator lookup fail.
result.ID = "txtSpeakerDigitalBoost";

#line 63 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Two characters at most; the range validator then checks the value as an integer.
result.MaxLength = 2;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        2239,
                        89,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace between the text box and its required validator.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2328,
                        22,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredSpeakerDigitalBoost() {
            #region RequiredFieldValidator declaration

            // Rejects an empty speaker boost value. The range validator that follows treats empty
            // input as valid, so this validator is what makes the field mandatory.
            global::System.Web.UI.WebControls.RequiredFieldValidator result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            } else {
                result = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            valRequiredSpeakerDigitalBoost = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "valRequiredSpeakerDigitalBoost";

#line 65 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Resolved by ID within the same naming container when validation runs. The named control must
// exist there and must expose a validation property, or the validator throws.
result.ControlToValidate = "txtSpeakerDigitalBoost";

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        2350,
                        124,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace between the required validator and the range validator.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2474,
                        22,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangeSpeakerDigitalBoost() {
            #region RangeValidator declaration

            // Checks that the speaker boost value is an integer within a range. Empty input is
            // skipped by this validator and left to the required validator.
            global::System.Web.UI.WebControls.RangeValidator result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            } else {
                result = new global::System.Web.UI.WebControls.RangeValidator();
            }
            valRangeSpeakerDigitalBoost = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "valRangeSpeakerDigitalBoost";

#line 67 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Points at the same text box as the required validator, so one input is covered by two checks.
result.ControlToValidate = "txtSpeakerDigitalBoost";

#line default
#line hidden

#line 68 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Comparisons are made as integers. For example, "7" passes the type check and "1.5" fails it.
// This builder sets no MinimumValue or MaximumValue, and RangeValidator throws if those can't be
// converted to Integer, so they must be given integer values before validation runs.
result.Type = System.Web.UI.WebControls.ValidationDataType.Integer;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        2496,
                        128,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            #line 69 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Closes the speaker boost cell, row and table, then leaves whitespace before the
            // nested gooseneck fieldset.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n         ");
            
            #line 69 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2624,
                        71,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            #line 74 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Opens the gooseneck attenuation table and its first row and cell. There are two
            // rows, normal and high, each with a label cell and an input cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n             <table>\r\n                 <tr>\r\n                     <td>\r\n                         ");
            
            #line 74 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2785,
                        99,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGooseneckMicAttenuationNormal() {
            #region Label declaration

            // Label for the normal attenuation input, with its text read from a local resource.
            global::System.Web.UI.WebControls.Label result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            } else {
                result = new global::System.Web.UI.WebControls.Label();
            }
            lblGooseneckMicAttenuationNormal = result;
            #endregion
            result.ApplyStyleSheetSkin(this.Page);
            result.ID = "lblGooseneckMicAttenuationNormal";
            
            #line 76 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            result.Text = Convert.ToString(GetLocalResourceObject("GooseneckMicAttenuationNormalText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        2884,
                        126,
                        false});
            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            #line 78 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Ends the normal label cell and opens the cell that holds the normal attenuation box
            // and its validators.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                     </td>\r\n                     <td>\r\n                         ");
            
            #line 78 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3010,
                        82,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox __BuildControltxtGooseneckMicAttenuationNormal() {
            #region CMSNumericTextBox declaration

            // Builds the normal attenuation input and stores it in the inherited
            // txtGooseneckMicAttenuationNormal member. It is configured the same way as the
            // speaker boost box.
            global::ASP.CMSNumericTextBox result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            } else {
                result = new global::ASP.CMSNumericTextBox();
            }
            txtGooseneckMicAttenuationNormal = result;
            #endregion

// Initializes the nested user control against the page before its ID and settings are applied.
result.InitializeAsUserControl(this.Page);
result.ID = "txtGooseneckMicAttenuationNormal";

#line 80 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Limited to two characters, the same as the other two numeric inputs in this file.
result.MaxLength = 2;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        3092,
                        99,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace between the normal attenuation box and its required validator.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                         ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3191,
                        27,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredGooseneckMicAttenuationNormal() {
            #region RequiredFieldValidator declaration

            // Makes the normal attenuation value mandatory, since the range validator skips empty
            // input.
            global::System.Web.UI.WebControls.RequiredFieldValidator result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            } else {
                result = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            valRequiredGooseneckMicAttenuationNormal = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "valRequiredGooseneckMicAttenuationNormal";

#line 82 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Must match the text box ID set in __BuildControltxtGooseneckMicAttenuationNormal exactly.
result.ControlToValidate = "txtGooseneckMicAttenuationNormal";

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        3218,
                        144,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace between the required and range validators for normal attenuation.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                         ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3362,
                        27,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangeGooseneckMicAttenuationNormal() {
            #region RangeValidator declaration

            // Integer range check for the normal attenuation value. Its bounds aren't set in this
            // builder.
            global::System.Web.UI.WebControls.RangeValidator result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            } else {
                result = new global::System.Web.UI.WebControls.RangeValidator();
            }
            valRangeGooseneckMicAttenuationNormal = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "valRangeGooseneckMicAttenuationNormal";

#line 84 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Same target as the required validator above; the two validators split the empty and non-empty
// cases between them.
result.ControlToValidate = "txtGooseneckMicAttenuationNormal";

#line default
#line hidden

#line 85 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Integer comparison, so decimals and non-numeric text fail. Any bounds given later must also
// convert to Integer.
result.Type = System.Web.UI.WebControls.ValidationDataType.Integer;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        3389,
                        148,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            #line 86 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Closes the normal row and opens the high attenuation row and its label cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                     </td>\r\n                 </tr>\r\n                 <tr>\r\n                     <td>\r\n                         ");
            
            #line 86 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3537,
                        129,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGooseneckMicAttenuationHigh() {
            #region Label declaration

            // Label for the high attenuation input, with its text read from a local resource.
            global::System.Web.UI.WebControls.Label result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            } else {
                result = new global::System.Web.UI.WebControls.Label();
            }
            lblGooseneckMicAttenuationHigh = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "lblGooseneckMicAttenuationHigh";

#line 88 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
result.Text = Convert.ToString(GetLocalResourceObject("GooseneckMicAttenuationHighText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        3666,
                        122,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl;
            #line 90 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Ends the high label cell and opens the cell for the high attenuation box and its
            // validators.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                     </td>\r\n                     <td>\r\n                         ");
            
            #line 90 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3788,
                        82,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox __BuildControltxtGooseneckMicAttenuationHigh() {
            #region CMSNumericTextBox declaration

            // Builds the high attenuation input and stores it in the inherited
            // txtGooseneckMicAttenuationHigh member.
            global::ASP.CMSNumericTextBox result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            } else {
                result = new global::ASP.CMSNumericTextBox();
            }
            txtGooseneckMicAttenuationHigh = result;
            #endregion

// Nested user control initialization comes before setting its ID and adding it to the tree, the
// same as for the other two inputs.
result.InitializeAsUserControl(this.Page);
result.ID = "txtGooseneckMicAttenuationHigh";

#line 92 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Two-character limit, the same as the speaker boost and normal attenuation inputs.
result.MaxLength = 2;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        3870,
                        97,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace between the high attenuation box and its required validator.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                         ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3967,
                        27,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredGooseneckMicAttenuationHigh() {
            #region RequiredFieldValidator declaration

            // Makes the high attenuation value mandatory.
            global::System.Web.UI.WebControls.RequiredFieldValidator result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            } else {
                result = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            valRequiredGooseneckMicAttenuationHigh = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "valRequiredGooseneckMicAttenuationHigh";

#line 94 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Must match the ID set in __BuildControltxtGooseneckMicAttenuationHigh.
result.ControlToValidate = "txtGooseneckMicAttenuationHigh";

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        3994,
                        140,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace between the required and range validators for high attenuation.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                         ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4134,
                        27,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangeGooseneckMicAttenuationHigh() {
            #region RangeValidator declaration

            // Integer range check for the high attenuation value. Its bounds are left unset here,
            // as with the other two range validators.
            global::System.Web.UI.WebControls.RangeValidator result;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                result = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            } else {
                result = new global::System.Web.UI.WebControls.RangeValidator();
            }
            valRangeGooseneckMicAttenuationHigh = result;
            #endregion

result.ApplyStyleSheetSkin(this.Page);
result.ID = "valRangeGooseneckMicAttenuationHigh";

#line 96 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Validates the same box as the required validator above it.
result.ControlToValidate = "txtGooseneckMicAttenuationHigh";

#line default
#line hidden

#line 97 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Integer comparison; for example, "12" passes the type check and "ab" fails it.
result.Type = System.Web.UI.WebControls.ValidationDataType.Integer;

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        4161,
                        144,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            #line 98 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden

            // Closes the high row and the attenuation table.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                     </td>\r\n                 </tr>\r\n             </table>\r\n         ");
            
            #line 98 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
            #line default
            #line hidden
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4305,
                        86,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control23() {
            #region CMSFieldSet declaration

            // Builds the gooseneck attenuation fieldset. It holds two rows, and each row has a
            // label, a text box, a required validator and a range validator, added in render order
            // with whitespace literals between them.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet result = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            #endregion

global::System.Web.UI.LiteralControl __ctrl;
__ctrl = this.__BuildControl__control24();
result.AddParsedSubObject(__ctrl);
global::Velrarix.CMS.Web.Controls.CMSFieldSet __parser = result;
 // Normal row first and high row second; the literals between the calls open and close the
 // matching cells, so keep each literal next to its neighbours when moving controls.
 global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblGooseneckMicAttenuationNormal();
__parser.AddParsedSubObject(__ctrl1);
__ctrl = this.__BuildControl__control25();
__parser.AddParsedSubObject(__ctrl);
 global::ASP.CMSNumericTextBox __ctrl2 = this.__BuildControltxtGooseneckMicAttenuationNormal();
__parser.AddParsedSubObject(__ctrl2);
__ctrl = this.__BuildControl__control26();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl3 = this.__BuildControlvalRequiredGooseneckMicAttenuationNormal();
__parser.AddParsedSubObject(__ctrl3);
__ctrl = this.__BuildControl__control27();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.RangeValidator __ctrl4 = this.__BuildControlvalRangeGooseneckMicAttenuationNormal();
__parser.AddParsedSubObject(__ctrl4);
__ctrl = this.__BuildControl__control28();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblGooseneckMicAttenuationHigh();
__parser.AddParsedSubObject(__ctrl5);
__ctrl = this.__BuildControl__control29();
__parser.AddParsedSubObject(__ctrl);
 global::ASP.CMSNumericTextBox __ctrl6 = this.__BuildControltxtGooseneckMicAttenuationHigh();
__parser.AddParsedSubObject(__ctrl6);
__ctrl = this.__BuildControl__control30();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl7 = this.__BuildControlvalRequiredGooseneckMicAttenuationHigh();
__parser.AddParsedSubObject(__ctrl7);
__ctrl = this.__BuildControl__control31();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.RangeValidator __ctrl8 = this.__BuildControlvalRangeGooseneckMicAttenuationHigh();
__parser.AddParsedSubObject(__ctrl8);
__ctrl = this.__BuildControl__control32();
__parser.AddParsedSubObject(__ctrl);
#line 72 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Legend text for the attenuation group, read from the GooseneckMicFieldSetText local resource.
result.Text = Convert.ToString(GetLocalResourceObject("GooseneckMicFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        2695,
                        1721,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Whitespace after the attenuation fieldset, inside the enclosing fieldset.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4416,
                        6,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control17() {
            #region CMSFieldSet declaration

            // Builds the fieldset that holds the speaker boost row followed by the nested
            // gooseneck attenuation fieldset.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet result = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            #endregion

global::System.Web.UI.LiteralControl __ctrl;
__ctrl = this.__BuildControl__control18();
result.AddParsedSubObject(__ctrl);
global::Velrarix.CMS.Web.Controls.CMSFieldSet __parser = result;
 global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblSpeakerDigitalBoost();
__parser.AddParsedSubObject(__ctrl1);
__ctrl = this.__BuildControl__control19();
__parser.AddParsedSubObject(__ctrl);
 global::ASP.CMSNumericTextBox __ctrl2 = this.__BuildControltxtSpeakerDigitalBoost();
__parser.AddParsedSubObject(__ctrl2);
__ctrl = this.__BuildControl__control20();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl3 = this.__BuildControlvalRequiredSpeakerDigitalBoost();
__parser.AddParsedSubObject(__ctrl3);
__ctrl = this.__BuildControl__control21();
__parser.AddParsedSubObject(__ctrl);
 global::System.Web.UI.WebControls.RangeValidator __ctrl4 = this.__BuildControlvalRangeSpeakerDigitalBoost();
__parser.AddParsedSubObject(__ctrl4);
__ctrl = this.__BuildControl__control22();
__parser.AddParsedSubObject(__ctrl);
 // The attenuation fieldset and its whole subtree are built here, after the speaker boost table is
 // closed, so it renders below that table.
 global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl5 = this.__BuildControl__control23();
__parser.AddParsedSubObject(__ctrl5);
__ctrl = this.__BuildControl__control33();
__parser.AddParsedSubObject(__ctrl);
#line 58 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Legend text read from a local resource under the key shown, with an empty string when the key is
// missing.
result.Text = Convert.ToString(GetLocalResourceObject("ID808FieldSetText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        1904,
                        2543,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Trailing newline inside the outermost fieldset.
            __ctrl = new System.Web.UI.LiteralControl("\r\n");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4447,
                        2,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            #region CMSFieldSet declaration

            // Builds the outermost fieldset. It contains the padded warning div, the General
            // fieldset and the fieldset with the speaker and gooseneck settings, in that order.
            // Calling this builder is what builds the whole visible subtree below it.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet result = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            #endregion

global::System.Web.UI.LiteralControl __ctrl;
// The div-opening literal, the warning label and the div-closing literal go in as a unit;
// splitting them leaves the div unbalanced.
__ctrl = this.__BuildControl__control3();
result.AddParsedSubObject(__ctrl);
global::Velrarix.CMS.Web.Controls.CMSFieldSet __parser = result;
 global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblWarning();
__parser.AddParsedSubObject(__ctrl1);
__ctrl = this.__BuildControl__control4();
__parser.AddParsedSubObject(__ctrl);
 global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl2 = this.__BuildControl__control5();
__parser.AddParsedSubObject(__ctrl2);
__ctrl = this.__BuildControl__control16();
__parser.AddParsedSubObject(__ctrl);
 global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl3 = this.__BuildControl__control17();
__parser.AddParsedSubObject(__ctrl3);
__ctrl = this.__BuildControl__control34();
__parser.AddParsedSubObject(__ctrl);
#line 17 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
// Legend text for the outer settings group, from the SettingsFieldSetText local resource.
result.Text = Convert.ToString(GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
__PageInspector_SetTraceData(new object[] {
                        result,
                        null,
                        205,
                        4269,
                        false});

            return result;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            #region LiteralControl

            // Newline after the outermost fieldset, added as the last child of the control itself.
            __ctrl = new System.Web.UI.LiteralControl("\r\n");

            #endregion
__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4474,
                        2,
                        true});
            return __ctrl;
        }
        
        #pragma warning restore 1998
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(devicepolicies_customturretaudiosettings_ascx __ctrl) {
            
            #line 17 "C:\wms\cms\Velrarix.CMS\DevicePolicies\CustomTurretAudioSettings.ascx"
            
#line default
#line hidden

// Builds the whole nested fieldset tree and adds it as the control's first child, followed by a
// trailing literal. This is the only place the outermost builder is called.
global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1 = this.__BuildControl__control2();
__ctrl.AddParsedSubObject(__ctrl1);
// Later children are added through this alias, which refers to the same control passed in.
devicepolicies_customturretaudiosettings_ascx __parser = __ctrl;
global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control35();
__parser.AddParsedSubObject(__ctrl2);
;
        }
        
        #pragma warning restore 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when the type initializes, and shared by all instances. It stays null
        /// when the tracing helper can't be found, which turns every trace call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
