/*
 * Builds the child controls of the turret recording-settings user control: a field set with
 * localized Text that wraps a one-row table pairing a label with a 210-pixel drop-down list,
 * followed by a line-break literal. FrameworkInitialize runs the base initialization, then
 * __BuildControlTree, which builds the field set. The field set's builder calls the literal, label
 * and drop-down builders and appends their results to the field set, not to the user control. The
 * label and the drop-down come from HttpRuntime.WebObjectActivator when one is registered and are
 * stored in fields, while the field set and the literals are always constructed directly. Each
 * builder reports its control to an optional tracing helper found by reflection once per type.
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
    ///users_policies_userrecording_turretrecordingsettings_ascx class.
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userrecording_turretrecordingsettings_ascx : Velrarix.CMS.Web.UserPolicies.TurretRecordingSettings {
        
        /// <summary>
        /// Static, so one flag serves all instances; the first constructor run sets it to true.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public users_policies_userrecording_turretrecordingsettings_ascx() {
            // Set per instance in the constructor, before FrameworkInitialize builds the tree.
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/TurretRecordingSettings.ascx";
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
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        protected global_asax ApplicationInstance {
            get {
                // The cast succeeds only when the running application instance is a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control3 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opening markup inside the field set: the table, its only row, and the cell that
            // holds the label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>  \r\n            <td>");
			// Reports the literal to the tracing helper; this does nothing when the helper lookup
			// failed.
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 293, 47, true });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControllblHandsetBehaviour builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHandsetBehaviour() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Uses the activator when one is registered, else new. The result is used without a
            // null check, so the activator must return a Label.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblHandsetBehaviour = @__ctrl;
            // The skin is applied before CssClass and Text are set, so these explicit values win
            // over the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHandsetBehaviour";
            @__ctrl.CssClass = "cmsLabel";
            // Label text comes from the local resource HandsetBehaviourText, converted with the
            // current culture; a null value becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HandsetBehaviourText"), System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 340, 131, false });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control4 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the label cell and opens the cell for the drop-down list.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            <td>");
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 471, 23, true });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControlddlRecordOnDemand builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlRecordOnDemand() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                // Same activator-or-new choice as the label, with the same need for the activator
                // to return an instance.
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Exposed through ddlRecordOnDemand; this builder adds no items to the list.
            this.ddlRecordOnDemand = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // A width of 210 pixels is set after the skin is applied, so it replaces any width
            // from the skin.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(210D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "ddlRecordOnDemand";
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 494, 81, false });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control5 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the drop-down cell, the row and the table that were opened inside the field
            // set.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        </tr>   \r\n    </table>\r\n");
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 575, 39, true });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control2 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            // Built with new and its tag-name string, not through the activator, and not stored in
            // any field, so it can be reached only through this control's children.
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            // Children are appended to the field set itself, in markup order: opening markup,
            // label, cell separator, drop-down, closing markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblHandsetBehaviour();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlddlRecordOnDemand();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The field set's Text is assigned after its children are added, from the local
            // resource iTurretRecordingFieldSetText.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("iTurretRecordingFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 199, 440, false });
            return @__ctrl;
        }

        /// <summary>
        ///<para>Auto-generated method.</para>
        ///<para>BuildControl__control6 builds the control tree.</para>
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // A trailing line break that becomes a second direct child of the user control, after
            // the field set.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
			__PageInspector_SetTraceData(new object[] { @__ctrl, null, 639, 2, true });
            return @__ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Passing throwOnError false means a missing helper assembly gives null rather than an
            // exception.
            Type helperClass = Type.GetType(
                "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                false,  // Don't throw on error
                false); // Don't ignore case

            // Null type gives null; otherwise the result is the named public method, or null if
            // the type has none.
            return (helperClass == null) ? null : helperClass.GetMethod(helperName);
        }
        
        /// <summary>
        /// Resolved once when the type is initialized, and shared by all instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Without a resolved method, trace calls do nothing; the null target in Invoke
            // requires the method to be static.
            if (__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        ///BuildControlTree method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(users_policies_userrecording_turretrecordingsettings_ascx __ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            // The user control gets exactly two direct children, the field set and the trailing
            // literal. The label and the drop-down sit one level down, inside the field set.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built once for this instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
