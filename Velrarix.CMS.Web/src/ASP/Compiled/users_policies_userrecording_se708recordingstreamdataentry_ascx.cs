#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///users_policies_userrecording_se708recordingstreamdataentry_ascx 的派生类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userrecording_se708recordingstreamdataentry_ascx : global::Velrarix.CMS.Web.UserPolicies.SE708RecordingStreamDataEntry {
        
        /// <summary>
        /// Static, so one value is shared by every instance of this control type. The constructor
        /// sets it to true when the first instance is created, and it then stays true for the life
        /// of the app domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///初始化 users_policies_userrecording_se708recordingstreamdataentry_ascx 类的新实例。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_userrecording_se708recordingstreamdataentry_ascx() {
            // The app-relative path of the markup this class reproduces. GetLocalResourceObject
            // resolves keys against local resources for this path, which covers General_Sources,
            // SpeakerChannel_Sources and AudioSourcesFieldSetText below. Changing the path changes
            // which resource file supplies the fieldset captions.
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/SE708RecordingStreamDataEntry.ascx";
            // Only the first construction finds the flag false and sets it. Every later instance
            // skips the block, so nothing in it repeats per request.
            if ((global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx.@__initialized == false)) {
                global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///__BuildControl__control2 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer table, its first row and the first cell. control4 later closes that
            // cell and row, and control19 closes the table. These literals must stay in the order
            // __BuildControlTree adds them, or the rendered HTML nesting breaks.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td style=\"vertical-align: top; padding: 5px;\">\r\n            ");
            // Passes the finished control and four fixed values to the tracing hook, which
            // forwards the array unchanged. When the helper could not be loaded, the call does
            // nothing, so rendering is the same with or without tracing.
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 399, 92, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///用于设置 tracker 架构信息的属性。
        ///</summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        ///用于加载 tracker 辅助的静态方法
        ///</summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so a missing assembly or type gives null instead of an
            // exception. ignoreCase is false, so the type name must match exactly as written.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod finds a public method by exact name and returns null if there is none.
                // The result can therefore be null from either branch, and callers must allow for
                // that.
                return helperType.GetMethod(helperName);
            }
            // Null here disables tracing for the whole lifetime of the type, because the static
            // field that stores the result is never reloaded.
            return null;
        }
        
        /// <summary>
        ///用于设置跟踪信息的方法。
        ///</summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Skips the call when no helper was found. Without this check, Invoke would throw
            // NullReferenceException on every control built.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The null target means the helper is called as a static method. The array is
                // spread into its parameters, so its length and element types must match that
                // method's signature, or Invoke throws.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        ///__BuildControllblEnabled 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEnabled() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a WebObjectActivator, the label is obtained from
            // that service provider, for example through dependency injection. Otherwise it is
            // constructed directly. Every builder below that checks the activator follows the same
            // two-way choice.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
        #line 8 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Publishing the instance to the inherited lblEnabled field lets the base class read
            // or change the label after the tree is built. Without this assignment the field would
            // stay unset.
            this.lblEnabled = @__ctrl;
            
        #line default
            
        #line hidden
            // Applies the page theme's stylesheet skin first. Because ID and Text are assigned
            // afterwards, values set here take precedence over anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEnabled";
            // A fixed caption. Unlike the three fieldset captions, it is not read from local
            // resources, so it is the same in every culture.
            @__ctrl.Text = "Stream Enabled";
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 491, 66, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control3 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Only whitespace between the label and the checkbox, which share the first table
            // cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 557, 14, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlchkEnabled 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkEnabled() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
        #line 9 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Stored in the inherited chkEnabled field so the base class can read or set the box's
            // Checked state.
            this.chkEnabled = @__ctrl;
            
        #line default
            
        #line hidden
            // The checkbox gets the same skin-first treatment as the label, so the Checked value
            // set below wins over a skin default.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEnabled";
            // Starts unchecked. This tree is built during FrameworkInitialize, before view state
            // and posted form data are loaded, so a saved or posted value replaces this default
            // later in the request.
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 571, 73, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control4 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the first cell and row but leaves the outer table open, so the
            // StreamAudioSources row can follow as a server control before control19 closes the
            // table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 644, 32, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control7 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace at the start of the spanning cell, before the outer audio source
            // fieldset.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 745, 14, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control9 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a nested table inside the outer fieldset. Its first cell is top-aligned and
            // holds the handset fieldset; control13 later starts the second cell for the speaker
            // fieldset.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td style=\"vertical-align:top;\">\r\n                            ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 849, 139, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control10 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Indentation inside the handset fieldset, placed before its data-entry control.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 1091, 34, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource01 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource01() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 39 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Kept in the AudioSource01 field and also added to the handset list by control11, so
            // the same instance is reachable both ways.
            this.AudioSource01 = @__ctrl;
            
        #line default
            
        #line hidden
            // InitializeAsUserControl attaches the nested user control to this page and builds its
            // own child tree. This happens before Type and Checked are assigned, so those
            // properties are set on a control whose contents already exist.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource01";
            // Type is what tells this instance which source it stands for, here Handset1. The ID
            // does not carry that meaning.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.Handset1;
            // Unchecked by default, like every audio source on this form.
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 1293, 92, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource27 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource27() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 40 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            this.AudioSource27 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource27";
            // Represents the hands-free intercom. The number in the ID does not follow the
            // sequence of the others, so code that needs the source kind must read Type rather
            // than parse the ID.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.HandsFreeIntercom;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 1427, 101, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.UserPolicies.AudioSource> @__ctrl) {
            
            #line 38 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            // Fills the handset data-entry control's AudioSources list with two sources, Handset1
            // and then HandsFreeIntercom. List order is insertion order, so swapping these blocks
            // swaps the two entries.
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlAudioSource01();
            // Added to the list rather than through AddParsedSubObject, so the data-entry control
            // receives these sources as list items, not as parsed children.
            @__ctrl.Add(@__ctrl1);
            
            #line 41 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlAudioSource27();
            // Add appends. Any entries the list already held stay ahead of these two, which end up
            // last and second to last.
            @__ctrl.Add(@__ctrl2);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        ///__BuildControlGeneral_SourcesDEC 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx __BuildControlGeneral_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            
        #line 36 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Stored in the inherited General_SourcesDEC field, giving the base class one handle
            // on the whole handset group.
            this.General_SourcesDEC = @__ctrl;
            
        #line default
            
        #line hidden
            // Set up before AudioSources is read below, so the list is taken from a control that
            // has already built its own tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "General_SourcesDEC";
            // Hands over the control's own list to be filled in place; nothing is returned. The
            // list must already exist, or the first Add throws NullReferenceException.
            this.@__BuildControl__control11(@__ctrl.AudioSources);
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 1125, 525, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control12 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Indentation after the data-entry control, the last child of the handset fieldset.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 1650, 30, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlfsHandsetSources 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsHandsetSources() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // Takes the tag name as written in markup. No activator check is made, so this
            // fieldset is always constructed directly, whatever activator is registered.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            
        #line 35 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Stored in the inherited fsHandsetSources field so the base class can reach the
            // handset fieldset.
            this.fsHandsetSources = @__ctrl;
            
        #line default
            
        #line hidden
            
        #line 35 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__ctrl.ID = "fsHandsetSources";
            
        #line default
            
        #line hidden
            // Children are added through the fieldset's IParserAccessor in markup order: leading
            // whitespace, the data-entry control, then trailing whitespace.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control10());
            
        #line 36 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
        #line default
            
        #line hidden
            
            #line 36 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__parser.AddParsedSubObject(this.@__BuildControlGeneral_SourcesDEC());
            
            #line default
            
            #line hidden
            @__parser.AddParsedSubObject(this.@__BuildControl__control12());
            
        #line 35 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // The caption comes from the General_Sources local resource in the current UI culture.
            // If the lookup returns null, Convert.ToString gives an empty string, so the caption
            // is blank rather than null.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("General_Sources"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            // Traced only after the children and caption are in place, so the hook sees the
            // complete fieldset.
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 988, 717, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control13 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the handset cell and opens the second cell of the nested table, where the
            // speaker fieldset goes.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 1705, 91, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control14 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens another table inside the speaker fieldset to hold its data-entry control in a
            // single cell. control16 closes that table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 1906, 175, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource03 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource03() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 60 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Stored in the inherited AudioSource03 field, as each speaker source builder below
            // does with its own field.
            this.AudioSource03 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource03";
            // AudioSource03 through AudioSource10 map in order to SpeakerChannel1 through
            // SpeakerChannel8. Each ID number is therefore two above its channel number; for
            // example, AudioSource06 carries SpeakerChannel4 and AudioSource10 carries
            // SpeakerChannel8.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel1;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 2280, 99, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource04 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource04() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 61 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            this.AudioSource04 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource04";
            // Second speaker channel. Apart from ID, field and Type, this builder matches the one
            // for AudioSource03.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel2;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 2433, 99, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource05 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource05() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 62 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            this.AudioSource05 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource05";
            // Third speaker channel, following the same offset of two between ID and channel
            // number.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel3;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 2586, 99, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource06 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource06() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 63 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            this.AudioSource06 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource06";
            // Fourth speaker channel, under the ID ending in 06.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel4;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 2739, 99, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource07 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource07() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 64 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            this.AudioSource07 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource07";
            // Fifth speaker channel.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel5;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 2892, 99, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource08 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource08() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 65 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            this.AudioSource08 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource08";
            // Sixth speaker channel.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel6;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 3045, 99, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource09 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource09() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 66 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            this.AudioSource09 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource09";
            // Seventh speaker channel.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel7;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 3198, 99, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlAudioSource10 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx __BuildControlAudioSource10() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosource_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosource_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            }
            
        #line 67 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            this.AudioSource10 = @__ctrl;
            
        #line default
            
        #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource10";
            // Eighth and last speaker channel, under the ID ending in 10.
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.SpeakerChannel8;
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 3351, 99, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.UserPolicies.AudioSource> @__ctrl) {
            
            #line 59 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            // Fills the speaker data-entry control's AudioSources list with eight sources,
            // SpeakerChannel1 through SpeakerChannel8 in ascending order. Like the handset list,
            // it appends, so any existing entries come first.
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlAudioSource03();
            @__ctrl.Add(@__ctrl1);
            
            #line 60 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlAudioSource04();
            @__ctrl.Add(@__ctrl2);
            
            #line 61 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlAudioSource05();
            @__ctrl.Add(@__ctrl3);
            
            #line 62 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlAudioSource06();
            @__ctrl.Add(@__ctrl4);
            
            #line 63 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl5;
            // Halfway through: after this Add, channels one to five are in the list.
            @__ctrl5 = this.@__BuildControlAudioSource07();
            @__ctrl.Add(@__ctrl5);
            
            #line 64 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlAudioSource08();
            @__ctrl.Add(@__ctrl6);
            
            #line 65 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl7;
            @__ctrl7 = this.@__BuildControlAudioSource09();
            @__ctrl.Add(@__ctrl7);
            
            #line 66 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlAudioSource10();
            // Last of the eight. After this call the speaker list has grown by exactly eight
            // entries.
            @__ctrl.Add(@__ctrl8);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        ///__BuildControlSpeakerChannel_SourcesDEC 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx __BuildControlSpeakerChannel_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            
        #line 58 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Stored in the inherited SpeakerChannel_SourcesDEC field, the speaker counterpart of
            // General_SourcesDEC.
            this.SpeakerChannel_SourcesDEC = @__ctrl;
            
        #line default
            
        #line hidden
            // As with the handset group, the nested control is set up before its AudioSources list
            // is read and filled.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SpeakerChannel_SourcesDEC";
            // Fills the list in place with the eight channel sources; it must not be null.
            this.@__BuildControl__control15(@__ctrl.AudioSources);
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 2081, 1515, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control16 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell, row and table that control14 opened, so the speaker fieldset's
            // content ends balanced.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 3596, 162, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlfsSpeakerSources 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsSpeakerSources() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            
        #line 57 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Stored in the inherited fsSpeakerSources field.
            this.fsSpeakerSources = @__ctrl;
            
        #line default
            
        #line hidden
            
        #line 57 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__ctrl.ID = "fsSpeakerSources";
            
        #line default
            
        #line hidden
            // Children in markup order: the opening of the inner table, the speaker data-entry
            // control, and the closing of the inner table. Reordering them would break the table
            // markup.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control14());
            
        #line 58 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
        #line default
            
        #line hidden
            
            #line 58 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__parser.AddParsedSubObject(this.@__BuildControlSpeakerChannel_SourcesDEC());
            
            #line default
            
            #line hidden
            @__parser.AddParsedSubObject(this.@__BuildControl__control16());
            
        #line 57 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Caption from the SpeakerChannel_Sources local resource in the current UI culture. A
            // null result becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("SpeakerChannel_Sources"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 1796, 1987, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control17 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the second cell, its row and the nested table opened by control9, ending the
            // outer fieldset's content.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 3783, 98, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control8 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control8() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // This outer fieldset has no ID and is not stored in a field, so code can reach it
            // only by walking the control tree. It wraps the nested table that holds both source
            // fieldsets.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control9());
            
        #line 32 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
        #line default
            
        #line hidden
            
            #line 32 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // The handset fieldset sits between control9 and control13, which places it in the
            // nested table's first cell.
            @__parser.AddParsedSubObject(this.@__BuildControlfsHandsetSources());
            
            #line default
            
            #line hidden
            @__parser.AddParsedSubObject(this.@__BuildControl__control13());
            
        #line 34 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
        #line default
            
        #line hidden
            
            #line 34 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // The speaker fieldset sits between control13 and control17, which places it in the
            // second cell.
            @__parser.AddParsedSubObject(this.@__BuildControlfsSpeakerSources());
            
            #line default
            
            #line hidden
            @__parser.AddParsedSubObject(this.@__BuildControl__control17());
            
        #line 32 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Caption from the AudioSourcesFieldSetText local resource. It is set after the
            // children are added and does not depend on them.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("AudioSourcesFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 759, 3147, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control18 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace closing the spanning cell after the outer fieldset.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 3906, 10, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control6 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // A server-side td. ColSpan 2 renders as colspan="2", so the cell stretches across two
            // columns of the outer table.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
        #line 31 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__ctrl.ColSpan = 2;
            
        #line default
            
        #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control7());
            
        #line 32 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
        #line default
            
        #line hidden
            
            #line 32 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__parser.AddParsedSubObject(this.@__BuildControl__control8());
            
            #line default
            
            #line hidden
            // The cell's children in order are whitespace, the outer fieldset and whitespace.
            @__parser.AddParsedSubObject(this.@__BuildControl__control18());
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 729, 3192, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 31 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
            #line default
            
            #line hidden
            // Adds the single spanning cell to the row's Cells collection, so the row renders just
            // this one cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        ///__BuildControlStreamAudioSources 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlStreamAudioSources() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
        #line 29 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // Stored in the inherited StreamAudioSources field, giving the base class a handle on
            // the whole audio source row, such as its Visible property.
            this.StreamAudioSources = @__ctrl;
            
        #line default
            
        #line hidden
            
        #line 30 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__ctrl.ID = "StreamAudioSources";
            
        #line default
            
        #line hidden
            
        #line 31 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // The row's Cells collection is filled in place through control5 rather than through
            // AddParsedSubObject.
            this.@__BuildControl__control5(@__ctrl.Cells);
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 676, 3256, false});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control19 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the outer table opened by control2. It must be the last child added, or later
            // content would render inside the table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>");
            __PageInspector_SetTraceData(new object [] { @__ctrl, null, 3932, 10, true});
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.users_policies_userrecording_se708recordingstreamdataentry_ascx @__ctrl) {
            // The parameter is this same instance, because FrameworkInitialize passes this.
            // Children are appended in rendering order: literal, label, literal, checkbox,
            // literal, audio source row, closing literal.
            System.Web.UI.LiteralControl __ctrl1 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(__ctrl1);
            
        #line 8 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
        #line default
            
        #line hidden
            
            #line 8 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__ctrl.AddParsedSubObject(this.@__BuildControllblEnabled());
            
            #line default
            
            #line hidden
            System.Web.UI.LiteralControl __ctrl2 = this.@__BuildControl__control3();
            @__ctrl.AddParsedSubObject(__ctrl2);
            
        #line 9 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
        #line default
            
        #line hidden
            
            #line 9 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            @__ctrl.AddParsedSubObject(this.@__BuildControlchkEnabled());
            
            #line default
            
            #line hidden
            System.Web.UI.LiteralControl __ctrl3 = this.@__BuildControl__control4();
            @__ctrl.AddParsedSubObject(__ctrl3);
            
        #line 29 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            
        #line default
            
        #line hidden
            
            #line 29 "..\..\Users\Policies\UserRecording\SE708RecordingStreamDataEntry.ascx"
            // The audio source row goes after the literal that closed the first row and before the
            // closing table tag, so it renders as the outer table's second row.
            @__ctrl.AddParsedSubObject(this.@__BuildControlStreamAudioSources());
            
            #line default
            
            #line hidden
            System.Web.UI.LiteralControl __ctrl4 = this.@__BuildControl__control19();
            @__ctrl.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, so base initialization is complete before the tree is
            // built. The tree is built once per instance here, and the inherited fields are filled
            // from that point on.
            base.FrameworkInitialize();
            // Building the tree here, rather than in the constructor, means the instance is
            // already fully constructed and AppRelativeVirtualPath is set when
            // GetLocalResourceObject runs.
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the current request's profile to DefaultProfile. A profile of another type
                // makes the cast throw InvalidCastException, and a null profile is returned as
                // null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the request's application instance to the global_asax type. Any other type
                // makes the cast throw InvalidCastException, and null passes through as null.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}

#pragma warning restore 1591
