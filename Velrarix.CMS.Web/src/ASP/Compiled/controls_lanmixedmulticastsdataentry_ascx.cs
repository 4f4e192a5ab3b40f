/*
 * Builds the child controls of the user control at ~/Controls/LANMixedMulticastsDataEntry.ascx.
 * The result is an eight-row HTML table, and each row pairs a caption label read from global
 * resources with an input: mixer device, multicast address, port, target delay, mnemonic, and
 * short, long and reference labels. FrameworkInitialize runs the base initialization and then
 * BuildControlTree. BuildControlTree calls one builder per child in markup order and appends each
 * result, so literal HTML fragments and server controls interleave into the table. Each
 * server-control builder gets its instance, stores it in the matching inherited field, sets its ID
 * and markup properties, and reports it to a tracing helper. That helper is resolved by reflection
 * once and shared through a static field; when it is absent, every trace call does nothing.
 */
namespace ASP {
    /// <summary>
    /// Extends the data-entry base class. The fields assigned below, such as lblLanMixerDevice and
    /// txtTargetDelay, are not declared in this class, so they are inherited. This class fills them
    /// in while building the tree, which means base-class code can use them only after
    /// FrameworkInitialize has run.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_lanmixedmulticastsdataentry_ascx : global::Velrarix.CMS.Web.Controls.LANMixedMulticastsDataEntry {
        
        #line hidden
        /// <summary>
        /// Per-type flag set to true by the first constructor call. Only the constructor reads or
        /// writes it, so every later instance skips the branch there. There is no locking, so two
        /// threads creating the first instances at once may both enter the branch, and each just
        /// stores true.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Cached handle to the tracing helper method, resolved once during type initialization by
        /// calling LoadHelper with the name SetTraceData. It stays null when the helper type or
        /// method cannot be found. __PageInspector_SetTraceData checks for null on every call, so
        /// the builders can report controls unconditionally.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Creates an instance of the control but does not build its children. The child tree is
        /// created later, when the framework calls FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_lanmixedmulticastsdataentry_ascx() {
            // Records the app-relative path of this control's markup. TemplateControl derives the
            // template source directory from it, so relative URLs resolved by this control and its
            // children are based on ~/Controls/ and not on the folder of the hosting page.
            this.AppRelativeVirtualPath = "~/Controls/LANMixedMulticastsDataEntry.ascx";
            // Only the first construction in the application domain takes this branch, and all it
            // does is flip the flag.
            if ((global::ASP.controls_lanmixedmulticastsdataentry_ascx.@__initialized == false)) {
                global::ASP.controls_lanmixedmulticastsdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. Every read casts Context.Profile to DefaultProfile,
        /// so it throws InvalidCastException when the configured profile object is of another type,
        /// and it depends on the control having a Context.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns Context.ApplicationInstance cast to global_asax on each read. The cast throws
        /// InvalidCastException if the running application object is of a different class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the table, its first row and that row's first cell, which will receive the
        /// mixer-device caption. The matching closing tags come from later fragments, ending with
        /// control21. The markup is therefore balanced only when every fragment is added in the
        /// order BuildControlTree uses. DebuggerNonUserCode makes debuggers step over this builder
        /// and the others by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            // Reports the fragment to the tracing helper, if one was found. The last argument is
            // true for every literal-fragment builder and false for every server-control builder.
            // The other values are passed through as they stand.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(698)),
                        ((int)(35)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the tracing helper type. Type.GetType is called with
        /// throwOnError false, so a type that cannot be found yields null instead of an exception,
        /// and this method then returns null. ignoreCase is false, so the assembly-qualified name
        /// must match exactly.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType;
            helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Bro" +
                    "wserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
                    "a3a", false, false);
            // GetMethod searches only public methods and returns null when none has the name. If
            // the helper type had several public overloads with that name, it would throw
            // AmbiguousMatchException. Because this runs from a static field initializer, that
            // exception would surface as a TypeInitializationException on first use of this class.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            // A missing helper type gives the same null result as a missing method, so the caller
            // only needs one null check.
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace record to the helper. Invoke receives null as its target,
        /// so the helper must be a static method. The array elements become its arguments in order,
        /// so their count and types must fit its signature or Invoke throws. An exception raised
        /// inside the helper comes back wrapped in TargetInvocationException and escapes the
        /// calling builder, stopping the tree build.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // A null handle means no helper was resolved, so the call is skipped and the builder's
            // control is returned unaffected.
            if ((global::ASP.controls_lanmixedmulticastsdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.controls_lanmixedmulticastsdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the caption for the mixer-device row. Every server-control builder follows the
        /// same steps: obtain the instance, store it in the inherited field, apply per-type setup,
        /// set the ID, apply markup properties, report it for tracing, and return it to
        /// BuildControlTree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLanMixerDevice() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 20 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // When the application has registered a WebObjectActivator, the label is requested
            // from it by type so a dependency-injection container can supply it. The result is
            // cast, so the service must return a non-null Label. An object of another type makes
            // the cast throw, and a null would fail at the first member call below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                // Without a registered activator, the label is constructed directly.
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            // The field is assigned first, so the field and the Controls collection refer to the
            // same object. That gives base-class code direct access to the instance that is
            // rendered.
            this.lblLanMixerDevice = @__ctrl;
            // The page theme's stylesheet skin is applied before the ID and Text are set. Values
            // assigned here from markup therefore override any the skin supplies; reversing the
            // order would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLanMixerDevice";
            
            #line 20 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // Reads key LanMixerDeviceText from the VoiceService global resources for the current
            // UI culture. Convert.ToString turns a null result into an empty string, so a missing
            // entry renders an empty caption instead of throwing. The culture argument matters
            // only when the resource is not already a string.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LanMixerDeviceText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(733)),
                        ((int)(108)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell of the first row and opens the input cell for the mixer-device
        /// box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(841)),
                        ((int)(19)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mixer-device box. CMSTextBox is cast to UserControl here. Unlike the label
        /// builders, it therefore gets InitializeAsUserControl against this control's Page instead
        /// of ApplyStyleSheetSkin, and that initialization happens before its ID and properties are
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLanMixerDevice() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            #line 25 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // Same activator rule as for the labels: a registered service must return a non-null
            // CMSTextBox, or the following casts and member calls fail.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            #line default
            #line hidden
            this.txtLanMixerDevice = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtLanMixerDevice";
            
            #line 25 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // ReadOnly is set to true from markup. This is the only input in the table that gets
            // that setting.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(860)),
                        ((int)(79)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first row and opens the caption cell of the second row, the multicast
        /// address.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(939)),
                        ((int)(40)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the multicast address row. Its text comes from key MulticastAddressText in
        /// VoiceService, and as with every caption, a missing entry leaves it empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMulticast() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 37 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblMulticast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMulticast";
            
            #line 37 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "MulticastAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(979)),
                        ((int)(105)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the address cell with white-space: nowrap, which keeps
        /// whatever the address control renders from wrapping. The trailing spaces and line break
        /// are part of the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space: nowrap;\">\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1084)),
                        ((int)(62)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multicast address entry. The activator is asked for the declared type from
        /// the base namespace, but the fallback constructs ASP.MulticastAddress. That class must
        /// derive from the declared type for the assignment to compile. The two paths can therefore
        /// yield different classes, and registering an activator decides which one the form uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.MulticastAddress @__BuildControltxtMulticastAddress() {
            global::Velrarix.CMS.Web.Controls.MulticastAddress @__ctrl;
            #line 43 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.MulticastAddress)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.MulticastAddress))));
            }
            else {
                @__ctrl = new global::ASP.MulticastAddress();
            }
            #line default
            #line hidden
            // The field is stored before the nested control is initialized, matching the order
            // used for every other child.
            this.txtMulticastAddress = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtMulticastAddress";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1146)),
                        ((int)(71)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the address cell and the second row, then opens the caption cell of the third
        /// row, the port.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1217)),
                        ((int)(50)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the port row, read from key MulticastPortText, empty when that entry is
        /// missing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPort() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 48 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPort";
            
            #line 48 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "MulticastPortText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1267)),
                        ((int)(97)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the port cell with the same nowrap style as the address cell, so the entries in
        /// these two rows each stay on one line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space: nowrap;\">\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1364)),
                        ((int)(62)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the port entry. As with the address, a registered activator supplies the
        /// declared type, while the fallback constructs the ASP-namespace class. The nested control
        /// is initialized before its properties are assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.MulticastPort @__BuildControltxtMulticastPort() {
            global::Velrarix.CMS.Web.Controls.MulticastPort @__ctrl;
            #line 54 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.MulticastPort)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.MulticastPort))));
            }
            else {
                @__ctrl = new global::ASP.MulticastPort();
            }
            #line default
            #line hidden
            this.txtMulticastPort = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtMulticastPort";
            
            #line 54 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // Required is set to true from markup, and this is the only control in the table with
            // that property set. The target delay row instead relies on separate validator
            // controls.
            @__ctrl.Required = true;
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1426)),
                        ((int)(81)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the port row and opens the caption cell of the fourth row, target delay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1507)),
                        ((int)(50)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the target delay row, read from key TargetDelayText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTargetDelay() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 59 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTargetDelay";
            
            #line 59 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "TargetDelayText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1557)),
                        ((int)(102)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the target delay input cell. This cell holds the numeric box and both of its
        /// validators, separated by the whitespace fragments control10 and control11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1659)),
                        ((int)(33)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the numeric target delay box. Its ID must stay txtTargetDelay, because both
        /// validators built next find it by that string and not through the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__BuildControltxtTargetDelay() {
            global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl;
            #line 65 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSNumericTextBox();
            }
            #line default
            #line hidden
            this.txtTargetDelay = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtTargetDelay";
            
            #line 65 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // MaxLength is set to 2 from markup. No other input in this table is given a
            // MaxLength.
            @__ctrl.MaxLength = 2;
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1692)),
                        ((int)(81)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the numeric box and its required-field validator. It affects layout
        /// only, but it keeps the child order identical to the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1773)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field validator for target delay. It fails when the box's trimmed value equals
        /// its initial value, an empty string by default. This check is needed because the range
        /// validator below treats empty input as valid and would otherwise let a blank delay
        /// through.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredTargetDelay() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 71 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            #line default
            #line hidden
            this.validRequiredTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredTargetDelay";
            
            #line 71 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // ControlToValidate names the box by ID. The validator resolves it within this
            // control's naming container when it checks its properties. It throws HttpException if
            // no control has that ID or if the target exposes no validation property, so renaming
            // txtTargetDelay requires changing this string too.
            @__ctrl.ControlToValidate = "txtTargetDelay";
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1787)),
                        ((int)(110)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the two validators in the target delay cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1897)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Range validator for target delay. It skips empty input, which is why the required-field
        /// validator comes before it in the same cell. For a non-empty value, the check fails when
        /// the text cannot be read as the configured type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeTargetDelay() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            #line 72 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            #line default
            #line hidden
            this.validRangeTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeTargetDelay";
            
            #line 72 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // Integer makes the comparison numeric. The entered text must parse as a whole number
            // in the current culture, so 9 counts as less than 10, whereas as strings "9" would
            // sort after "10". Input such as 5.5 fails the check.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            #line default
            #line hidden
            
            #line 72 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // Same target as the required-field validator. Each validator checks the box
            // independently and reports its own failure.
            @__ctrl.ControlToValidate = "txtTargetDelay";
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1911)),
                        ((int)(114)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the target delay row and opens the caption cell of the fifth row, mnemonic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2025)),
                        ((int)(50)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the mnemonic row, read from key MnemonicOverrideText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMnemonic() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 77 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblMnemonic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMnemonic";
            
            #line 77 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "MnemonicOverrideText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2075)),
                        ((int)(104)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the mnemonic input cell, which holds the text box followed by its
        /// regular-expression validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2179)),
                        ((int)(33)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mnemonic box. It has no markup properties beyond its ID, which validMnemonic
        /// refers to by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtMnemonic() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            #line 81 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            #line default
            #line hidden
            this.txtMnemonic = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtMnemonic";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2212)),
                        ((int)(57)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the mnemonic box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2269)),
                        ((int)(14)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Regular-expression validator for the mnemonic box. Like the range validator, it passes
        /// empty input, and this row has no required-field validator. A blank mnemonic therefore
        /// passes page validation, while a non-empty value must match the validator's expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidMnemonic() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            #line 86 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            #line default
            #line hidden
            this.validMnemonic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validMnemonic";
            
            #line 86 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            // Resolved by ID when validation runs, as with the target delay validators. The string
            // must equal the ID assigned in the txtMnemonic builder.
            @__ctrl.ControlToValidate = "txtMnemonic";
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2283)),
                        ((int)(100)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the mnemonic row and opens the caption cell of the sixth row, short label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2383)),
                        ((int)(50)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the short-label row, read from key ShortLabelOverrideText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblShortLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 91 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabel";
            
            #line 91 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "ShortLabelOverrideText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2433)),
                        ((int)(108)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Switches from the short-label caption cell to its input cell. Unlike the target delay
        /// and mnemonic cells, this cell holds only the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2541)),
                        ((int)(19)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-label text box. No validator in this tree targets it, so page validation accepts
        /// any value for it, including an empty one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtShortLabel() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            #line 95 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            #line default
            #line hidden
            this.txtShortLabel = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtShortLabel";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2560)),
                        ((int)(59)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the sixth row and opens the caption cell of the seventh row, long label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2619)),
                        ((int)(40)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the long-label row, read from key LongLabelOverrideText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLongLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 100 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblLongLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabel";
            
            #line 100 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "LongLabelOverrideText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2659)),
                        ((int)(106)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the long-label caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2765)),
                        ((int)(19)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Long-label text box. Like the short label, it has no validator attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLongLabel() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            #line 104 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            #line default
            #line hidden
            this.txtLongLabel = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtLongLabel";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2784)),
                        ((int)(58)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the seventh row and opens the eighth and last row, reference label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2842)),
                        ((int)(40)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the reference-label row, read from key ReferenceLabelText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblReferenceLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 110 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblReferenceLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblReferenceLabel";
            
            #line 110 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "ReferenceLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2882)),
                        ((int)(108)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the reference-label caption cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2990)),
                        ((int)(19)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Reference-label text box. It is the last server control added, and no validator targets
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtReferenceLabel() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            #line 114 "B:\Velrarix CMS 3.4.5.b1.0 - Copy\Controls\LANMixedMulticastsDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            #line default
            #line hidden
            this.txtReferenceLabel = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtReferenceLabel";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3009)),
                        ((int)(63)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the eighth row and the table. It must be the final child added;
        /// anything added after it would render outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3072)),
                        ((int)(28)),
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates every child in markup order and appends it to the control passed in, which
        /// FrameworkInitialize supplies as this. Builders assign fields on this, while children are
        /// appended through the parameter, so calling it with another instance would separate the
        /// fields from the rendered tree. The 39 children alternate between literal fragments and
        /// server controls, and their order is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_lanmixedmulticastsdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.WebControls.Label @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            global::System.Web.UI.LiteralControl @__ctrl5;
            global::System.Web.UI.WebControls.Label @__ctrl6;
            global::System.Web.UI.LiteralControl @__ctrl7;
            global::Velrarix.CMS.Web.Controls.MulticastAddress @__ctrl8;
            global::System.Web.UI.LiteralControl @__ctrl9;
            global::System.Web.UI.WebControls.Label @__ctrl10;
            global::System.Web.UI.LiteralControl @__ctrl11;
            global::Velrarix.CMS.Web.Controls.MulticastPort @__ctrl12;
            global::System.Web.UI.LiteralControl @__ctrl13;
            global::System.Web.UI.WebControls.Label @__ctrl14;
            global::System.Web.UI.LiteralControl @__ctrl15;
            global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl16;
            global::System.Web.UI.LiteralControl @__ctrl17;
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl18;
            global::System.Web.UI.LiteralControl @__ctrl19;
            global::System.Web.UI.WebControls.RangeValidator @__ctrl20;
            global::System.Web.UI.LiteralControl @__ctrl21;
            global::System.Web.UI.WebControls.Label @__ctrl22;
            global::System.Web.UI.LiteralControl @__ctrl23;
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl24;
            global::System.Web.UI.LiteralControl @__ctrl25;
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl26;
            global::System.Web.UI.LiteralControl @__ctrl27;
            global::System.Web.UI.WebControls.Label @__ctrl28;
            global::System.Web.UI.LiteralControl @__ctrl29;
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl30;
            global::System.Web.UI.LiteralControl @__ctrl31;
            global::System.Web.UI.WebControls.Label @__ctrl32;
            global::System.Web.UI.LiteralControl @__ctrl33;
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl34;
            global::System.Web.UI.LiteralControl @__ctrl35;
            global::System.Web.UI.WebControls.Label @__ctrl36;
            global::System.Web.UI.LiteralControl @__ctrl37;
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl38;
            global::System.Web.UI.LiteralControl @__ctrl39;
            // AddParsedSubObject appends each child to the Controls collection, the same route the
            // framework uses for children parsed from markup.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The fragment that opens the table goes in first, before any caption or input.
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControllblLanMixerDevice();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControltxtLanMixerDevice();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControllblMulticast();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.@__BuildControltxtMulticastAddress();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl10 = this.@__BuildControllblPort();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl12 = this.@__BuildControltxtMulticastPort();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__ctrl13 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl14 = this.@__BuildControllblTargetDelay();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__ctrl15 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl15);
            // The numeric box is added before its validators. The validators locate it by ID only
            // when they validate, so this order affects rendering but not lookup.
            @__ctrl16 = this.@__BuildControltxtTargetDelay();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__ctrl17 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__ctrl18 = this.@__BuildControlvalidRequiredTargetDelay();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__ctrl19 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__ctrl20 = this.@__BuildControlvalidRangeTargetDelay();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__ctrl21 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__ctrl22 = this.@__BuildControllblMnemonic();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__ctrl23 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__ctrl24 = this.@__BuildControltxtMnemonic();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__ctrl25 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl25);
            // The mnemonic validator follows its box within the same cell, mirroring the target
            // delay arrangement.
            @__ctrl26 = this.@__BuildControlvalidMnemonic();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__ctrl27 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__ctrl28 = this.@__BuildControllblShortLabel();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__ctrl29 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__ctrl30 = this.@__BuildControltxtShortLabel();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__ctrl31 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__ctrl32 = this.@__BuildControllblLongLabel();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__ctrl33 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__ctrl34 = this.@__BuildControltxtLongLabel();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__ctrl35 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__ctrl36 = this.@__BuildControllblReferenceLabel();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__ctrl37 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__ctrl38 = this.@__BuildControltxtReferenceLabel();
            @__parser.AddParsedSubObject(@__ctrl38);
            // The closing fragment is added last, so every earlier child renders inside the table.
            @__ctrl39 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl39);
        }
        
        /// <summary>
        /// The framework calls this while initializing the control, before its Init event. The base
        /// implementation runs first and the tree is built afterwards, so the inherited fields are
        /// populated by the time Init and later handlers in the base class run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passing this makes the object that receives the fields the same one that owns the
            // children.
            this.@__BuildControlTree(this);
        }
    }
}
