/*
 * Builds the child controls of a ring-settings user control: a titled field set holding an HTML
 * table of four rows, each pairing a localized label with an input (drop-down lists for duration,
 * volume and tone, and a check box for on-speaker). FrameworkInitialize calls __BuildControlTree,
 * which calls __BuildControl__control2 to make the field set. That method calls the per-control
 * builders in document order and appends each result as a child, so the order of calls is the
 * render order. Each builder stores its server control in an inherited member field and reports
 * every new control to a trace hook, which does nothing when its helper type cannot be loaded.
 * Shared state is limited to a static flag and the cached trace method.
 */
namespace ASP {
    
    
    /// <summary>
    /// Derives from MRDChannelSettings and adds only the control tree, the app-relative path and
    /// two typed accessors for the current context; the inherited members it assigns, such as
    /// ddlTone, are declared on the base type.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_intercom_speakerchannels_mrdchannelsettings_ascx : global::Velrarix.CMS.Web.Users.SpeakerChannels.MRDChannelSettings {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain; the first
        /// constructor call sets it to true and nothing here sets it back.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_intercom_speakerchannels_mrdchannelsettings_ascx() {
            // Records the control's app-relative path before anything else runs; local resources
            // read through GetLocalResourceObject in the builders below are resolved against this
            // path, so it must match where the markup file lives.
            this.AppRelativeVirtualPath = "~/Users/Users/Intercom/SpeakerChannels/MRDChannelSettings.ascx";
            // A check-then-set with no lock: two first constructions at once could both see false,
            // but both only write true, so the outcome is the same.
            if ((global::ASP.users_users_intercom_speakerchannels_mrdchannelsettings_ascx.@__initialized == false)) {
                global::ASP.users_users_intercom_speakerchannels_mrdchannelsettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile object of another type makes
        /// the cast throw InvalidCastException, while a null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the current
        /// HttpApplication is not a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Resolved once during type initialization and shared by all instances, so the lookup by
        /// name is not repeated per request; it stays null when the helper type or method cannot be
        /// found, which turns every trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.users_users_intercom_speakerchannels_mrdchannelsettings_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Opens the table and the first row's label cell; the table markup is split across several
        /// literals so each server control can sit between the tags that surround it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>");
            // Every literal builder passes true as the last trace argument and every
            // server-control builder passes false; the numbers are passed through unchanged.
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        284,
                        45,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds the trace-helper type by assembly-qualified name with throwOnError and ignoreCase
        /// both false, so an absent assembly gives null rather than an exception, and then fetches
        /// a public method by the given name.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type traceHelpersType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.We" +
                    "bTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03" +
                    "f5f7f11d50a3a", false, false);
            if ((traceHelpersType != null)) {
                // GetMethod returns null when no public method has this name, which SetTraceData
                // treats the same way as a missing type.
                return traceHelpersType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards one argument array to the cached method; Invoke gets a null target, so this
        /// works only if that method is static, and an array that does not fit its parameters makes
        /// Invoke throw.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_users_intercom_speakerchannels_mrdchannelsettings_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_users_intercom_speakerchannels_mrdchannelsettings_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the duration row's label and sets its text from local resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDuration() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered an object activator, the control is requested
            // from it, so an injected factory can supply it; otherwise the label is created
            // directly. The cast throws if the activator returns an object of another type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The inherited lblDuration member is assigned before any property is set, so code in
            // the base type works on the same instance that joins the tree.
            this.@lblDuration = @__ctrl;
            // The theme's stylesheet skin is applied first, so the ID and Text set afterwards take
            // precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDuration";
            // Text comes from the RingDurationText local resource; Convert.ToString turns a null
            // resource value into an empty string, and the culture argument only affects how the
            // value is converted.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("RingDurationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        329,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the duration label cell and opens the cell that holds its drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        428,
                        23,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the duration drop-down by the same activator-or-new path as the labels; no items
        /// are added to the list here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlDuration() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is the control's key within its naming container; renaming it changes the
            // posted field name and any FindControl lookup that uses this string.
            @__ctrl.ID = "ddlDuration";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        451,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the duration row and opens the volume row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        513,
                        52,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the volume label the same way as lblDuration, reading its text from
        /// RingVolumeText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblVolume() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblVolume = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVolume";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("RingVolumeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        565,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the volume label cell from the volume input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        660,
                        23,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the volume drop-down and stores it in the inherited ddlVolume member; as with
        /// ddlDuration, it starts with no items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlVolume() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlVolume = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVolume";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        683,
                        60,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the volume row and opens the tone row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        743,
                        52,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tone label, text from RingToneText, with the skin applied before ID and
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTone";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("RingToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        795,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the tone label cell from the tone drop-down cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        886,
                        23,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tone drop-down and stores it in ddlTone before the skin and ID are applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlTone() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTone";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        909,
                        58,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the tone row and opens the last row; the spaces after the closing row tag are
        /// emitted as they stand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>     \r\n        <tr>\r\n            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        967,
                        57,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the on-speaker label from the OnSpeakerText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblOnSpeaker() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblOnSpeaker = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOnSpeaker";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("OnSpeakerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1024,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the on-speaker label cell from the check box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1121,
                        23,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the on-speaker check box through the activator when one is set; its Text is not
        /// set, so its caption is the neighbouring lblOnSpeaker cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkOnSpeaker() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.@chkOnSpeaker = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOnSpeaker";
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1144,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the table; together with __BuildControl__control3 it brackets
        /// the whole table, so adding or removing a row means changing the literals between these
        /// two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>    \r\n    </table>\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1203,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the field set: each builder is called and its result appended at once, so the
        /// sequence here is exactly the rendered sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The field set is constructed directly with its tag name, not through the object
            // activator as the labels and inputs are.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            // AddParsedSubObject keeps insertion order: opening literal, then for each of the four
            // rows label, literal, input, literal, giving 17 children in all, the last being the
            // literal that closes the table.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblDuration();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlddlDuration();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblVolume();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlVolume();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblTone();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl12;
            @__ctrl12 = this.@__BuildControlddlTone();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblOnSpeaker();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl16;
            @__ctrl16 = this.@__BuildControlchkOnSpeaker();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The legend text is set only after all children are attached and comes from the
            // SettingsFieldSetText resource.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        198,
                        1070,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A trailing line break rendered after the field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1268,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches exactly two children to the given control, the field set and then the trailing
        /// line break; FrameworkInitialize passes this instance itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_intercom_speakerchannels_mrdchannelsettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Base initialization runs first, then the tree is built; the member fields such as
        /// ddlVolume and chkOnSpeaker hold null until __BuildControlTree has returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
