/*
 * Builds the fixed child controls of the audio-sources data-entry user control: a table whose
 * header row holds two bold, localized labels, followed by a placeholder inside the same table.
 * FrameworkInitialize runs the base initialization, then __BuildControlTree, which calls each
 * builder in markup order and appends each result to this control through
 * IParserAccessor.AddParsedSubObject. The Label and PlaceHolder builders take their control from
 * HttpRuntime.WebObjectActivator when one is registered and store it in a field, while literals
 * are constructed directly. Every builder reports its new control to an optional tracing helper,
 * which is looked up by reflection once per type; if the lookup fails, those reports do nothing.
 */
#pragma warning disable 1591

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
    
    
    /// <summary>
    ///users_policies_userrecording_audiosourcesdataentry_ascx class.
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userrecording_audiosourcesdataentry_ascx : Velrarix.CMS.Web.UserPolicies.AudioSourcesDataEntry {
        
        /// <summary>
        /// Static, so one flag is shared by every instance of this class; the first constructor run
        /// sets it to true and later runs leave it unchanged.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public users_policies_userrecording_audiosourcesdataentry_ascx() {
            // Set on every new instance in the constructor, so the path is in place before
            // FrameworkInitialize builds the tree.
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/AudioSourcesDataEntry.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        ///Profile property.
        ///</summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException when the request's profile is not a
                // DefaultProfile, and the access throws when there is no Context.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        protected global_asax ApplicationInstance {
            get {
                // Same pattern for the application object: the cast succeeds only when the running
                // application instance is a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control2 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opening markup before the first label: it starts the table, its first row and the
            // first cell. Literals are always created with new, never through the activator.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
			// Hands the new control to the tracing helper; when the helper method was not found,
			// the call returns without doing anything.
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 191, 49, true });
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Looks the helper type up by its assembly-qualified name with throwOnError false, so
            // a missing or unloadable assembly yields null instead of an exception.
            Type helperClass = Type.GetType(
                "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                false,  // Don't throw on error
                false); // Don't ignore case

            // With no type, the result is null; otherwise it is the public method of that name,
            // which is also null if the type has no such method.
            return (helperClass == null) ? null : helperClass.GetMethod(helperName);
        }
        
        /// <summary>
        /// Static initializer, so the lookup runs once per type before the first instance is built,
        /// and every instance shares its result.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Guard that turns each trace call into a no-op when the lookup failed. Invoke is
            // given a null target, which works only for a static method.
            if (__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControlLabel1 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Takes the Label from the activator when one is registered, else constructs it. The
            // activator's result is cast and used with no null check, so it must return an
            // instance or the calls below throw.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Stored in the Label1 field before it is configured, so the field and the tree hold
            // the same object.
            this.Label1 = @__ctrl;
            // The page's stylesheet skin is applied first, so the ID, Font.Bold and Text set
            // afterwards override any values the skin gave those properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Font.Bold = true;
            // Text for the first column comes from the local resource AudioSourceColText and is
            // converted with the current culture; a null value becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AudioSourceColText"), System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 240, 102, false });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control3 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the first header cell and opens the second.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 342, 43, true });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControlLabel2 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Same construction as Label1, but stored in Label2.
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Font.Bold = true;
            // Text for the second column comes from the local resource RecordAudioSourceColText.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RecordAudioSourceColText"), System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 385, 108, false });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control4 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the header row but leaves the table open, so whatever is put into audioSrcPH
            // renders inside the table, after that row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 493, 32, true });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControlaudioSrcPH builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlaudioSrcPH() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.PlaceHolder)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.PlaceHolder))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            }
            // Kept in audioSrcPH so content can be added to it after the tree exists. Unlike the
            // labels, no skin is applied to it.
            this.audioSrcPH = @__ctrl;
            @__ctrl.ID = "audioSrcPH";
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 525, 66, false });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control5 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the table that the first literal opened.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</table>\r\n");
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 591, 12, true });
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlTree method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(users_policies_userrecording_audiosourcesdataentry_ascx __ctrl) {
            // The call order is the render order. For example, swapping the Label1 and Label2
            // calls would swap the two column headings in the output.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            // Every item goes through this one IParserAccessor, so each one becomes a direct child
            // of __ctrl.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.PlaceHolder @__ctrl6;
            @__ctrl6 = this.__BuildControlaudioSrcPH();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first; then the tree is built, once per instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
