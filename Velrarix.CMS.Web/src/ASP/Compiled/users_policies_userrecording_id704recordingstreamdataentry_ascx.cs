/*
 * Builds the fixed control tree for a user control with one table row of audio-source tick boxes,
 * and exposes typed Profile and ApplicationInstance accessors. FrameworkInitialize calls
 * __BuildControlTree, which adds an opening-table literal, the StreamAudioSources row and a
 * closing-table literal, in that order. Each builder nests the next one's result, down to the leaf
 * builders that create AudioSource controls with a preset Type and Checked set to false. Every
 * control given an ID is also stored in the inherited field of the same name, so base-class code
 * can reach it. Each builder that returns a control passes it to __PageInspector_SetTraceData,
 * which does nothing unless the static helper lookup succeeded.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Code-behind for the recording-stream panel. It builds one table row that holds a fieldset
    /// with two nested groups of audio-source tick boxes. The General group holds Handset1 and
    /// HandsFreeIntercom. The speaker-channel group holds SpeakerChannel1 to SpeakerChannel4.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userrecording_id704recordingstreamdataentry_ascx : global::Velrarix.CMS.Web.UserPolicies.ID704RecordingStreamDataEntry {
        
        /// <summary>
        /// Static flag shared by all instances; the first constructor run sets it to true, and in
        /// the code here it is only read by the constructor's own check.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_userrecording_id704recordingstreamdataentry_ascx() {
            // GetLocalResourceObject finds local resources through the control's virtual path, so
            // all three fieldset captions below depend on this value.
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/ID704RecordingStreamDataEntry.ascx";
            // Only the first construction sets the flag; later constructions see true and skip the
            // assignment.
            if ((global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx.__initialized == false)) {
                global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Direct cast, so an InvalidCastException is thrown if the configured profile object is
        /// not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Direct cast, so an InvalidCastException is thrown if the running application object is
        /// not of the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Leaf builder for the markup before the row: it opens the outer table that
        /// __BuildControl__control17 closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n     ");
            // Passes the control to the trace helper. The numbers and flag are handed on
            // unchanged, and the call never changes what is rendered.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 399, 18, true });
            return @__ctrl;
        }
        /// <summary>
        /// Resolves a static helper method by name from a type named by assembly-qualified string.
        /// It returns null when the type cannot be loaded, because throwOnError is false, or when
        /// GetMethod finds no public method with that name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helpers = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if (helpers != null) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the resolved method as a static call (null target) with the array as its
        /// arguments. If the lookup returned null, the call is skipped and the page renders the
        /// same.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal placed inside the single cell, before the outer fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 486, 14, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the inner two-cell table and its top-aligned first cell. __BuildControl__control11
        /// closes that cell and opens the second one, and __BuildControl__control15 closes the row
        /// and table, so edits to one of these three literals must keep the tags balanced across
        /// all three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td style=\"vertical-align:top;\">\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 590, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed first inside the handset fieldset, ahead of the General
        /// data-entry control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 832, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Handset1 tick box. When a WebObjectActivator is registered, the control
        /// comes from that service provider; otherwise it is built with new. If the provider
        /// returns null, the cast passes it through and the InitializeAsUserControl call below
        /// throws a NullReferenceException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource01() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            // Stores the instance in the inherited field before initialization, so the base class
            // and the list below refer to the same object.
            this.AudioSource01 = @__ctrl;
            // Binds the nested user control to the hosting page before its ID, Type and Checked
            // are assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource01";
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.Handset1;
            // Every source starts unticked here, so any ticked state has to be set by code that
            // runs after this builder.
            @__ctrl.Checked = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1034, 92, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same creation pattern as AudioSource01, but it produces the HandsFreeIntercom tick box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource27() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource27 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource27";
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.HandsFreeIntercom;
            @__ctrl.Checked = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1168, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the General group's AudioSources list. It returns nothing because it writes into
        /// the list it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.UserPolicies.AudioSource> @__ctrl) {
            // Add order is display order within the group. Handset1 comes first, then HandsFreeIntercom.
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl1 = this.@__BuildControlAudioSource01();
            @__ctrl.Add(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl2 = this.@__BuildControlAudioSource27();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the General data-entry control through the activator or with new, stores it in
        /// General_SourcesDEC and binds it to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__BuildControlGeneral_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            this.General_SourcesDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "General_SourcesDEC";
            // The two sources go only into the control's AudioSources list. They are not added
            // here as parsed children of any control.
            this.@__BuildControl__control9(@__ctrl.AudioSources);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 866, 525, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed after the General data-entry control inside the handset
        /// fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1391, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the handset fieldset with new, not through the activator used for user controls.
        /// Its children, in render order, are a whitespace literal, the General data-entry control
        /// and a second whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsHandsetSources() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsHandsetSources = @__ctrl;
            @__ctrl.ID = "fsHandsetSources";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            // AddParsedSubObject appends in call order, so the order of the calls below is the
            // order in which the children render.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl2 = this.@__BuildControlGeneral_SourcesDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The caption is read from the local resource key General_Sources and converted to a
            // string with the current culture.
            @__ctrl.Text = System.Convert.ToString( GetLocalResourceObject("General_Sources"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 729, 717, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table's first cell and opens its second cell, which holds the speaker
        /// fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1446, 91, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a one-cell table inside the speaker fieldset. __BuildControl__control14 closes it
        /// around the SpeakerChannel data-entry control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1647, 175, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource03() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource03 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource03";
            // The four SpeakerChannel sources belong only to the speaker-channel group. Keep their
            // Types distinct within this list.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel1;
            @__ctrl.Checked = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2021, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as AudioSource03, but it produces the SpeakerChannel2 tick box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource04() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource04 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource04";
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel2;
            @__ctrl.Checked = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2174, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as AudioSource03, but it produces the SpeakerChannel3 tick box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource05() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource05 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource05";
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel3;
            @__ctrl.Checked = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2327, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as AudioSource03, but it produces the SpeakerChannel4 tick box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource06() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource06 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource06";
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel4;
            @__ctrl.Checked = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2480, 99, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the speaker-channel group's AudioSources list. The sources are added in channel
        /// order 1 to 4, and the add order is the order of the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.UserPolicies.AudioSource> @__ctrl) {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl1 = this.@__BuildControlAudioSource03();
            @__ctrl.Add(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl2 = this.@__BuildControlAudioSource04();
            @__ctrl.Add(@__ctrl2);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl3 = this.@__BuildControlAudioSource05();
            @__ctrl.Add(@__ctrl3);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl4 = this.@__BuildControlAudioSource06();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Mirrors the General_SourcesDEC builder, but stores the control in
        /// SpeakerChannel_SourcesDEC and fills its list with the four channel sources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__BuildControlSpeakerChannel_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            this.SpeakerChannel_SourcesDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SpeakerChannel_SourcesDEC";
            // Runs after InitializeAsUserControl and the ID assignment, the same order the General
            // group uses.
            this.@__BuildControl__control13(@__ctrl.AudioSources);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1822, 903, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by __BuildControl__control12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2725, 162, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the handset fieldset, this one wraps its data-entry control in the one-cell table
        /// from __BuildControl__control12 and __BuildControl__control14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsSpeakerSources() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsSpeakerSources = @__ctrl;
            @__ctrl.ID = "fsSpeakerSources";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl2 = this.@__BuildControlSpeakerChannel_SourcesDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The caption is read from the local resource key SpeakerChannel_Sources with the
            // current culture.
            @__ctrl.Text = System.Convert.ToString( GetLocalResourceObject("SpeakerChannel_Sources"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1537, 1375, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second cell, the row and the inner table opened by __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2912, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer fieldset. It has no ID and is not stored in any field, so code can
        /// reach it only through the control tree. Its children, in order, are the inner-table
        /// opener, the handset fieldset, the cell separator, the speaker fieldset and the
        /// inner-table closer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control6() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2 = this.@__BuildControlfsHandsetSources();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl4 = this.@__BuildControlfsSpeakerSources();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The outer caption is read from the local resource key AudioSourcesFieldSetText.
            @__ctrl.Text = System.Convert.ToString( GetLocalResourceObject("AudioSourcesFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 500, 2535, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed after the outer fieldset, just before the cell ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3035, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the row's only cell as a td element spanning two columns. Its children are
        /// whitespace, the outer fieldset and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A span of 2 lets the single cell cover two columns of the surrounding table.
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 470, 2580, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one cell through the row's Cells collection, not through AddParsedSubObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the StreamAudioSources row through the activator or with new, and stores it in
        /// the inherited field. A null result from the activator throws a NullReferenceException at
        /// the ID assignment below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlStreamAudioSources() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.StreamAudioSources = @__ctrl;
            @__ctrl.ID = "StreamAudioSources";
            // Cells are attached after the ID is set. The cell, and all the controls below it, are
            // built here inside the row builder.
            this.@__BuildControl__control3(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 417, 2644, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer table opened by __BuildControl__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3061, 10, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds three children to the user control itself: the opening-table literal, the row and
        /// the closing-table literal. Keeping this order places the row's markup between the two
        /// table tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_policies_userrecording_id704recordingstreamdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControlStreamAudioSources();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// The base call runs first, and then the whole tree is added. After this returns, every
        /// ID-bearing field holds its control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }
        /// <summary>
        /// Static initializer, so the helper lookup runs once when the type is initialized, not on
        /// each construction. A null result leaves tracing off for every instance.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
