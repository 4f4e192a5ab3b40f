namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Routing;
    using System.Collections.Generic;
    using System.Web.ModelBinding;
    
    
    /// <summary>
    /// Derives from TurretRecordingStreamDataEntry and fills the control fields it reaches through
    /// this: lblEnabled, chkEnabled, StreamAudioSources, the four inner field sets, the four
    /// data-entry controls and AudioSource01 to AudioSource27. None of those fields is declared in
    /// this class, so they come from the base type, and after the tree is built each one refers to
    /// the same instance that sits in the control tree or in a data-entry list.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userrecording_turretrecordingstreamdataentry_ascx : global::Velrarix.CMS.Web.UserPolicies.TurretRecordingStreamDataEntry {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. The
        /// constructor sets it to true on the first construction, nothing in this class sets it
        /// back, and the guarded block does nothing else, so later constructions only run the test.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resolved once, when the type is first initialized, by looking up a helper method by name
        /// through reflection. It is null when the helper type cannot be found, and in that case
        /// every __PageInspector_SetTraceData call below does nothing, so building the tree never
        /// depends on the tracing tooling being present.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_userrecording_turretrecordingstreamdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/TurretRecordingStreamDataEntry.ascx";
            // Nothing else happens inside this check, so only the first construction changes the
            // shared flag and every later instance finds it already true.
            if ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx.@__initialized == false)) {
                global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile: the cast throws InvalidCastException when
        /// Context.Profile is of another type, and reading the property without an HttpContext
        /// throws as well. Nothing in this file reads it.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the running application object as global_asax. The cast throws
        /// InvalidCastException if the current application instance is of any other type. Nothing
        /// in this file reads it.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 1 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
// A LiteralControl renders its text exactly as given, so the line breaks and indentation are part
// of the output HTML; changing the table structure here requires matching changes in the later
// closing literals, which close the cell and row that this text opens.
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td style=\"vertical-align: top; padding: 5px;\">\r\n            " +
                    "");

#line default
#line hidden
            // Reports the new control to the trace helper, if one was found. Each literal builder
            // in this class passes true as the last element and each builder of another kind of
            // control passes false; the two numbers are fixed values for this control.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(401)), ((long)(92)), true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static helper method by name on a tooling type. Type.GetType is called with
        /// throwOnError false, so a missing assembly or type gives null instead of an exception.
        /// GetMethod returns null when no public method has that name and throws
        /// AmbiguousMatchException if several overloads share it.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLi" +
                    "nk.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // With the type missing, the method returns null, so the static MethodInfo stays null
            // and tracing is switched off for the whole application domain.
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards one five-element argument array to the helper when it exists. Invoke is called
        /// with a null target because the helper is looked up as a static method; an exception
        /// thrown inside the helper reaches the caller wrapped in TargetInvocationException and
        /// would stop the tree build.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // A null MethodInfo means the helper type or method was not found when the class was
            // initialized, so the call is skipped and the builder simply returns its control.
            if ((global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnabled() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // WebObjectActivator is an IServiceProvider hook on HttpRuntime. When it is null, the
            // control is created with its public constructor instead. The cast accepts a null from
            // GetService, so whatever the provider returns is what gets stored in the field.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so it already refers to this
            // instance while the rest of the builder runs and after the builder returns.
            this.lblEnabled = @__ctrl;

#line 44 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
 // Applies the page's style-sheet theme skin first, so the ID and Text set next from markup take
 // precedence over skin values for the same properties.
 @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 44 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
            @__ctrl.ID = "lblEnabled";

#line default
#line hidden

#line 44 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                   // A fixed English string, unlike the field-set titles below,
                                   // which are read from local resources and can be localized.
                                   @__ctrl.Text = "Stream Enabled";

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(493)), ((long)(66)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 46 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(559)), ((long)(14)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnabled() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnabled = @__ctrl;

#line 47 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
 @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 47 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                @__ctrl.ID = "chkEnabled";

#line default
#line hidden

#line 47 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                 // Every tree build starts the checkbox unchecked; any saved
                                 // setting has to be applied to chkEnabled after
                                 // FrameworkInitialize, or arrive through posted data on a
                                 // postback.
                                 @__ctrl.Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(573)), ((long)(73)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 49 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(646)), ((long)(32)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 61 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(747)), ((long)(14)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 67 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td style=\"vertic" +
                    "al-align: top;\">\r\n                            ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(851)), ((long)(140)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 75 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(1100)), ((long)(34)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource01() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource01 = @__ctrl;

#line 154 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              // A user control created in code has to be initialized for the page before use;
              // InitializeAsUserControl attaches it to this control's Page and builds its own
              // child tree, which happens here before its ID and the Type and Checked properties
              // are set.
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 154 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource01";

#line default
#line hidden

#line 154 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.Handset1;

#line default
#line hidden

#line 154 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            // Traced only after all properties are set, so the helper receives a fully configured
            // control.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(1307)), ((long)(92)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource02() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource02 = @__ctrl;

#line 155 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 155 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource02";

#line default
#line hidden

#line 155 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.Handset2;

#line default
#line hidden

#line 155 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(1441)), ((long)(92)), false});
            return @__ctrl;
        }
        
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

#line 156 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 156 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource27";

#line default
#line hidden

#line 156 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.HandsFreeIntercom;

#line default
#line hidden

#line 156 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(1575)), ((long)(101)), false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the handset sources in markup order: Handset1, Handset2, then HandsFreeIntercom.
        /// The list order is the only order the sources have here, so any index-based use of
        /// AudioSources follows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.UserPolicies.AudioSource> @__ctrl) {
            // Each builder call assigns its own inherited field as well as returning the control,
            // so the list entries and the fields AudioSource01, AudioSource02 and AudioSource27
            // refer to the same three instances.
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl1 = this.@__BuildControlAudioSource01();
            @__ctrl.Add(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl2 = this.@__BuildControlAudioSource02();
            @__ctrl.Add(@__ctrl2);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl3 = this.@__BuildControlAudioSource27();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__BuildControliD808_General_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            this.iD808_General_SourcesDEC = @__ctrl;

#line 150 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 150 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "iD808_General_SourcesDEC";

#line default
#line hidden
            // Appends the three handset sources to whatever list the AudioSources property
            // returns, so that property must return a non-null list at this point; Add on a null
            // list would throw NullReferenceException. Sources are only appended, so any entries
            // the list already holds stay in front of them.
            this.@__BuildControl__control11(((global::Velrarix.CMS.Web.UserPolicies.AudioSourcesDataEntry)(@__ctrl)).AudioSources);
            // Traced after its sources are appended, so the trace call for the data-entry control
            // follows the three trace calls of its AudioSource children.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(1134)), ((long)(664)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 164 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(1798)), ((long)(30)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsHandsetSources() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsHandsetSources = @__ctrl;

#line 73 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
             @__ctrl.ID = "fsHandsetSources";

#line default
#line hidden
            // AddParsedSubObject is called through IParserAccessor, the same path used for parsed
            // markup, so each child joins the field set in the order it is added here.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl2 = this.@__BuildControliD808_General_SourcesDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // The title is set after the children are added and is read from the local resource
            // key iD808_General_Sources. Convert.ToString turns a null resource value into an
            // empty string, so a null lookup result yields an empty title rather than an exception
            // at this point.
            @__ctrl.Text = Convert.ToString(GetLocalResourceObject("iD808_General_Sources"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(991)), ((long)(862)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 209 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                     " +
                    "       ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(1853)), ((long)(91)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 217 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(2065)), ((long)(34)), true});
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

#line 231 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 231 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource03";

#line default
#line hidden

#line 231 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel1;

#line default
#line hidden

#line 231 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                              ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(2279)), ((long)(99)), false});
            return @__ctrl;
        }
        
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

#line 232 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 232 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource04";

#line default
#line hidden

#line 232 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel2;

#line default
#line hidden

#line 232 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                              ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(2420)), ((long)(99)), false});
            return @__ctrl;
        }
        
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

#line 233 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 233 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource05";

#line default
#line hidden

#line 233 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel3;

#line default
#line hidden

#line 233 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                              ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(2561)), ((long)(99)), false});
            return @__ctrl;
        }
        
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

#line 234 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 234 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource06";

#line default
#line hidden

#line 234 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel4;

#line default
#line hidden

#line 234 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                              ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(2702)), ((long)(99)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource07() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource07 = @__ctrl;

#line 235 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 235 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource07";

#line default
#line hidden

#line 235 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel5;

#line default
#line hidden

#line 235 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                              ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(2843)), ((long)(99)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource08() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource08 = @__ctrl;

#line 236 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 236 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource08";

#line default
#line hidden

#line 236 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel6;

#line default
#line hidden

#line 236 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                              ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(2984)), ((long)(99)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource09() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource09 = @__ctrl;

#line 237 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 237 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource09";

#line default
#line hidden

#line 237 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel7;

#line default
#line hidden

#line 237 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                              ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(3125)), ((long)(99)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource10() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource10 = @__ctrl;

#line 238 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 238 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource10";

#line default
#line hidden

#line 238 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel8;

#line default
#line hidden

#line 238 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                              ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(3266)), ((long)(99)), false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eight SpeakerChannel1 to SpeakerChannel8 sources in ascending order to the first
        /// speaker-channel group. The field names run AudioSource03 to AudioSource10, the type's
        /// value. For example, AudioSource05 carries SpeakerChannel3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.UserPolicies.AudioSource> @__ctrl) {
            // The call order here is the list order. Swapping two calls changes which source sits
            // at which index but not the fields, because each builder assigns its own field
            // whatever position it is called in.
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl1 = this.@__BuildControlAudioSource03();
            @__ctrl.Add(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl2 = this.@__BuildControlAudioSource04();
            @__ctrl.Add(@__ctrl2);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl3 = this.@__BuildControlAudioSource05();
            @__ctrl.Add(@__ctrl3);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl4 = this.@__BuildControlAudioSource06();
            @__ctrl.Add(@__ctrl4);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl5 = this.@__BuildControlAudioSource07();
            @__ctrl.Add(@__ctrl5);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl6 = this.@__BuildControlAudioSource08();
            @__ctrl.Add(@__ctrl6);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl7 = this.@__BuildControlAudioSource09();
            @__ctrl.Add(@__ctrl7);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl8 = this.@__BuildControlAudioSource10();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__BuildControliD808_SpeakerChannel_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            this.iD808_SpeakerChannel_SourcesDEC = @__ctrl;

#line 226 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 226 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "iD808_SpeakerChannel_SourcesDEC";

#line default
#line hidden
            // Appends SpeakerChannel1 to SpeakerChannel8 to the AudioSources list, with the same
            // precondition as the handset group: the property must return a non-null list at this
            // point.
            this.@__BuildControl__control15(((global::Velrarix.CMS.Web.UserPolicies.AudioSourcesDataEntry)(@__ctrl)).AudioSources);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(2099)), ((long)(1388)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 254 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(3487)), ((long)(30)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsID808SpeakerSources() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsID808SpeakerSources = @__ctrl;

#line 215 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "fsID808SpeakerSources";

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl2 = this.@__BuildControliD808_SpeakerChannel_SourcesDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // Its title comes from the local resource key iD808_SpeakerChannel_Sources; a null
            // lookup result becomes an empty title through Convert.ToString.
            @__ctrl.Text = Convert.ToString(GetLocalResourceObject("iD808_SpeakerChannel_Sources"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(1944)), ((long)(1598)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 312 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                     " +
                    "       ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(3542)), ((long)(91)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 322 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(3759)), ((long)(34)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource11() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource11 = @__ctrl;

#line 336 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 336 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource11";

#line default
#line hidden

#line 336 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_1_SpeakerChannel1;

#line default
#line hidden

#line 336 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(3975)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource12() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource12 = @__ctrl;

#line 337 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 337 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource12";

#line default
#line hidden

#line 337 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_1_SpeakerChannel2;

#line default
#line hidden

#line 337 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(4124)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource13() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource13 = @__ctrl;

#line 338 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 338 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource13";

#line default
#line hidden

#line 338 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_1_SpeakerChannel3;

#line default
#line hidden

#line 338 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(4273)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource14() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource14 = @__ctrl;

#line 339 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 339 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource14";

#line default
#line hidden

#line 339 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_1_SpeakerChannel4;

#line default
#line hidden

#line 339 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(4422)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource15() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource15 = @__ctrl;

#line 340 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 340 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource15";

#line default
#line hidden

#line 340 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_1_SpeakerChannel5;

#line default
#line hidden

#line 340 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(4571)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource16() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource16 = @__ctrl;

#line 341 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 341 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource16";

#line default
#line hidden

#line 341 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_1_SpeakerChannel6;

#line default
#line hidden

#line 341 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(4720)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource17() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource17 = @__ctrl;

#line 342 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 342 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource17";

#line default
#line hidden

#line 342 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_1_SpeakerChannel7;

#line default
#line hidden

#line 342 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(4869)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource18() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource18 = @__ctrl;

#line 343 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 343 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource18";

#line default
#line hidden

#line 343 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_1_SpeakerChannel8;

#line default
#line hidden

#line 343 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(5018)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.UserPolicies.AudioSource> @__ctrl) {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl1 = this.@__BuildControlAudioSource11();
            @__ctrl.Add(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl2 = this.@__BuildControlAudioSource12();
            @__ctrl.Add(@__ctrl2);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl3 = this.@__BuildControlAudioSource13();
            @__ctrl.Add(@__ctrl3);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl4 = this.@__BuildControlAudioSource14();
            @__ctrl.Add(@__ctrl4);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl5 = this.@__BuildControlAudioSource15();
            @__ctrl.Add(@__ctrl5);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl6 = this.@__BuildControlAudioSource16();
            @__ctrl.Add(@__ctrl6);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl7 = this.@__BuildControlAudioSource17();
            @__ctrl.Add(@__ctrl7);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl8 = this.@__BuildControlAudioSource18();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__BuildControliE801_1_SpeakerChannel_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            this.iE801_1_SpeakerChannel_SourcesDEC = @__ctrl;

#line 331 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 331 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "iE801_1_SpeakerChannel_SourcesDEC";

#line default
#line hidden
            // Appends the eight iE801_1 sources through __BuildControl__control19; the
            // AudioSources property must return a non-null list here, as for the other groups.
            this.@__BuildControl__control19(((global::Velrarix.CMS.Web.UserPolicies.AudioSourcesDataEntry)(@__ctrl)).AudioSources);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(3793)), ((long)(1454)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 359 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(5247)), ((long)(30)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsID801_1_SpeakerSources() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsID801_1_SpeakerSources = @__ctrl;

#line 320 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "fsID801_1_SpeakerSources";

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl2 = this.@__BuildControliE801_1_SpeakerChannel_SourcesDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // Its title comes from the local resource key iE801_1_SpeakerChannel_Sources and is
            // set after the children are added; a null lookup result becomes an empty title.
            @__ctrl.Text = Convert.ToString(GetLocalResourceObject("iE801_1_SpeakerChannel_Sources"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(3633)), ((long)(1669)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 409 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                     " +
                    "       ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(5302)), ((long)(91)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 419 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(5519)), ((long)(34)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource19() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource19 = @__ctrl;

#line 433 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 433 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource19";

#line default
#line hidden

#line 433 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_2_SpeakerChannel1;

#line default
#line hidden

#line 433 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(5735)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource20() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource20 = @__ctrl;

#line 434 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 434 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource20";

#line default
#line hidden

#line 434 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_2_SpeakerChannel2;

#line default
#line hidden

#line 434 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(5884)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource21() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource21 = @__ctrl;

#line 435 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 435 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource21";

#line default
#line hidden

#line 435 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_2_SpeakerChannel3;

#line default
#line hidden

#line 435 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(6033)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource22() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource22 = @__ctrl;

#line 436 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 436 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource22";

#line default
#line hidden

#line 436 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_2_SpeakerChannel4;

#line default
#line hidden

#line 436 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(6182)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource23() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource23 = @__ctrl;

#line 437 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 437 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource23";

#line default
#line hidden

#line 437 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_2_SpeakerChannel5;

#line default
#line hidden

#line 437 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(6331)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource24() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource24 = @__ctrl;

#line 438 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 438 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource24";

#line default
#line hidden

#line 438 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_2_SpeakerChannel6;

#line default
#line hidden

#line 438 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(6480)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource25() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource25 = @__ctrl;

#line 439 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 439 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource25";

#line default
#line hidden

#line 439 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_2_SpeakerChannel7;

#line default
#line hidden

#line 439 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(6629)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource26() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            this.AudioSource26 = @__ctrl;

#line 440 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 440 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "AudioSource26";

#line default
#line hidden

#line 440 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                             ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Type = Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.iE801_2_SpeakerChannel8;

#line default
#line hidden

#line 440 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
                                                                                                                         ((Velrarix.CMS.Web.UserPolicies.AudioSource)(@__ctrl)).Checked = false;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(6778)), ((long)(107)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.UserPolicies.AudioSource> @__ctrl) {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl1 = this.@__BuildControlAudioSource19();
            @__ctrl.Add(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl2 = this.@__BuildControlAudioSource20();
            @__ctrl.Add(@__ctrl2);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl3 = this.@__BuildControlAudioSource21();
            @__ctrl.Add(@__ctrl3);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl4 = this.@__BuildControlAudioSource22();
            @__ctrl.Add(@__ctrl4);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl5 = this.@__BuildControlAudioSource23();
            @__ctrl.Add(@__ctrl5);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl6 = this.@__BuildControlAudioSource24();
            @__ctrl.Add(@__ctrl6);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl7 = this.@__BuildControlAudioSource25();
            @__ctrl.Add(@__ctrl7);
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl8 = this.@__BuildControlAudioSource26();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__BuildControliE801_2_SpeakerChannel_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            this.iE801_2_SpeakerChannel_SourcesDEC = @__ctrl;

#line 428 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 428 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "iE801_2_SpeakerChannel_SourcesDEC";

#line default
#line hidden
            // Appends the iE801_2 sources; as with every group, the AudioSources property must
            // return a non-null list, and the eight entries follow anything already in it.
            this.@__BuildControl__control23(((global::Velrarix.CMS.Web.UserPolicies.AudioSourcesDataEntry)(@__ctrl)).AudioSources);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(5553)), ((long)(1454)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 456 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(7007)), ((long)(30)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsID801_2_SpeakerSources() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsID801_2_SpeakerSources = @__ctrl;

#line 417 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
              @__ctrl.ID = "fsID801_2_SpeakerSources";

#line default
#line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl2 = this.@__BuildControliE801_2_SpeakerChannel_SourcesDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // Its title comes from the local resource key iE801_2_SpeakerChannel_Sources; a null
            // lookup result becomes an empty title.
            @__ctrl.Text = Convert.ToString(GetLocalResourceObject("iE801_2_SpeakerChannel_Sources"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(5393)), ((long)(1669)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 466 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n     " +
                    "           </table>\r\n            ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(7062)), ((long)(98)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control8() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            // __parser is the same field-set object typed as Control; adding the remaining
            // children through it has the same effect as adding them through __ctrl.
            global::System.Web.UI.Control @__parser = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2 = this.@__BuildControlfsHandsetSources();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl4 = this.@__BuildControlfsID808SpeakerSources();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl6 = this.@__BuildControlfsID801_1_SpeakerSources();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl8 = this.@__BuildControlfsID801_2_SpeakerSources();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl9);

#line 66 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
 // The outer title comes from the local resource key AudioSourcesFieldSetText and is set only
 // after the whole subtree, including all 27 sources, has been built.
 @__ctrl.Text = Convert.ToString(GetLocalResourceObject("AudioSourcesFieldSetText"), System.Globalization.CultureInfo.CurrentCulture); 

#line default
#line hidden
            // Traced last in its subtree, so the trace calls for the four inner field sets and
            // every source inside them come before this one.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(761)), ((long)(6424)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 472 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(7185)), ((long)(10)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.Control @__parser = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(731)), ((long)(6469)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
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

#line 59 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
            @__ctrl.ID = "StreamAudioSources";

#line default
#line hidden
            // The cell and everything under it, including all four source groups, are built during
            // this call, before the row is traced and returned.
            this.@__BuildControl__control5(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(678)), ((long)(6533)), false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;

#line 474 "..\..\Users\Policies\UserRecording\TurretRecordingStreamDataEntry.ascx"
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, ((long)(7211)), ((long)(12)), true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_policies_userrecording_turretrecordingstreamdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblEnabled();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl4 = this.@__BuildControlchkEnabled();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6 = this.@__BuildControlStreamAudioSources();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
