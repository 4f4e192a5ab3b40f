/*
 * Builds the server-control tree for a localized form of labelled inputs, drop-downs, checkboxes
 * and validators, and attaches it when the framework initializes this control. FrameworkInitialize
 * calls __BuildControlTree, which adds one fieldset. __BuildControl__control2 fills that fieldset
 * by calling the per-control builders in markup order, so literal HTML fragments and server
 * controls interleave into a table of caption/input rows. Each server-control builder stores its
 * result in the same-named base-class field before configuring it, so base-class code works on the
 * very objects in the tree. Every builder reports its control to __PageInspector_SetTraceData,
 * which forwards to a helper resolved once by reflection and does nothing when that helper cannot
 * be found.
 */
namespace ASP {
    
    
    /// <summary>
    ///mediasbrtpsettings_ascx 的 Control 派生类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_mediasbrtpsettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.MediaSbRTPSettings {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. The
        /// constructor sets it to true on the first construction, and it stays true from then on.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static field initializers run once per type, before the first instance is built, so the
        /// reflection lookup happens a single time rather than per request. The field holds null
        /// when either the helper type or its SetTraceData method cannot be resolved, and
        /// __PageInspector_SetTraceData uses that null to turn every trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Records the app-relative path of the markup this control represents. The
        /// GetLocalResourceObject calls in the builders resolve local resources relative to this
        /// path. It is set in the constructor, which always runs before FrameworkInitialize invokes
        /// those builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_mediasbrtpsettings_ascx() {
            base.AppRelativeVirtualPath = "~/DevicePolicies/MediaSbRTPSettings.ascx";
            // Only the first instance constructed in the application domain enters this block.
            // Every later construction finds the flag already true and skips the assignment.
            if ((global::ASP.devicepolicies_mediasbrtpsettings_ascx.@__initialized == false)) {
                global::ASP.devicepolicies_mediasbrtpsettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A null profile yields null, because
        /// casting null succeeds. A profile object of any other type throws InvalidCastException
        /// each time the property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running HttpApplication typed as global_asax, so members of the application
        /// class are reachable without a cast at each use. If the application instance is of an
        /// unrelated type, reading the property throws InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opening markup of the fieldset body. It starts the table, its first row and the first
        /// cell, which lblRTPPayloadCode fills next. Literal fragments are always created with new
        /// rather than through WebObjectActivator. Every literal builder in this class passes true
        /// as the last trace argument, while every builder of a server control or cell passes
        /// false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            // The argument array holds the control, a null, two integers and the literal flag. It
            // is passed unchanged to the trace helper, and nothing about the returned control
            // depends on the call.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        461,
                        63,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up the tracing type by its assembly-qualified name with throwOnError set to false,
        /// so a missing assembly or type gives null instead of an exception. GetMethod then returns
        /// the public method with the requested name, or null if there is none. Either null
        /// disables tracing for the lifetime of the type.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            var type = System.Type.GetType(
                "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                throwOnError: false,
                ignoreCase: false);
            // Guards the GetMethod call so that an unresolved type does not cause a
            // NullReferenceException during static initialization.
            return type != null ? type.GetMethod(helperName) : null;
        }

        /// <summary>
        /// Calls the resolved helper as a static method by passing a null target, with the
        /// builder's array as its arguments. When resolution failed the call is skipped entirely,
        /// so the tree comes out the same whether or not the helper is present. An exception thrown
        /// inside the helper reaches the builder wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the caption for the first row. The instance goes into the base-class field first,
        /// so the field and the tree share one object. ApplyStyleSheetSkin then applies the page
        /// theme's Label skin. The ID is assigned, and the text is taken from the local resource
        /// RTPPayloadCodeText, formatted with the current culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRTPPayloadCode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an activator is registered, the instance comes from its GetService. The result
            // must be a Label, or the cast throws InvalidCastException. A null result would make
            // the ApplyStyleSheetSkin call below throw NullReferenceException. The same rule
            // applies in every builder that has this branch.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblRTPPayloadCode = @__ctrl;
            // The skin is applied before ID and Text are assigned. Because the later assignments
            // overwrite property values, what this builder sets wins over anything the skin
            // supplies for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRTPPayloadCode";
            // Convert.ToString with CultureInfo.CurrentCulture formats the resource object for the
            // request's culture. The resource is looked up under the key shown, in the local
            // resources tied to the path set in the constructor.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RTPPayloadCodeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        524,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell of the first row and opens its input cell. The payload-code
        /// input, both of its validators and the whitespace between them all go into this one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        620,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the payload-code input. CMSNumericTextBox is a user control, so it is initialized
        /// against the page instead of receiving a skin. Its ID is the target of both
        /// valRequiredRtpPayloadCode and valRangeRtpPayloadCode, and it is given a MaxLength of 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtRtpPayloadCode() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.@txtRtpPayloadCode = @__ctrl;
            // InitializeAsUserControl attaches the control to the page and runs the user control's
            // own initialization. A user control created in code needs this step before it can
            // build its contents. The label builders call ApplyStyleSheetSkin instead.
            @__ctrl.InitializeAsUserControl(this.Page);
            // Two validators refer to this exact string through ControlToValidate. Renaming it
            // means changing both. A validator whose target ID cannot be found throws
            // HttpException.
            @__ctrl.ID = "txtRtpPayloadCode";
            // A limit of 3 is passed to the control's MaxLength, the same limit that
            // txtLostPacketTolerance and txtSampleSlipTolerance receive.
            @__ctrl.MaxLength = 3;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        675,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the payload-code input and its required-field validator, in the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        758,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that rejects an empty payload-code input. Its message comes from
        /// the global resource class Error under the key NoRTPPayloadCode. It is the only validator
        /// in this class whose builder assigns an ErrorMessage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredRtpPayloadCode() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@valRequiredRtpPayloadCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredRtpPayloadCode";
            // The ID string must match the one assigned in __BuildControltxtRtpPayloadCode
            // exactly. The validator resolves it when it validates, not here, so a mismatch
            // surfaces only at run time.
            @__ctrl.ControlToValidate = "txtRtpPayloadCode";
            // GetGlobalResourceObject reads from an application-wide resource class rather than
            // from the local resources used for the captions. The value is formatted with the
            // current culture.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoRTPPayloadCode"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        776,
                        192,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the required-field validator from the range validator in the
        /// payload-code cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        968,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the range check for the payload-code input. The input is compared as Integer, so
        /// the bounds are compared numerically. For example, "100" against a bound of "20" compares
        /// as 100 &gt; 20, whereas a text comparison would order "100" before "20". An empty box
        /// passes a RangeValidator, so only the required-field validator above rejects it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalRangeRtpPayloadCode() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.@valRangeRtpPayloadCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeRtpPayloadCode";
            // Integer type makes a non-numeric entry such as "9a" fail the check instead of being
            // compared as text.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtRtpPayloadCode";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        986,
                        118,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the payload-code cell and its row, then opens the second row and its caption
        /// cell, which lblTtl fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1104,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the second row. Like every Label here, it receives the theme skin
        /// before ID and Text, and its text is the local resource SbRTPTTLText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTtl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblTtl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTtl";
            // Resource text is formatted with the current culture, so the caption follows the
            // request's culture settings.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SbRTPTTLText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1188,
                        79,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the TTL caption cell and opens the cell that holds txtTtl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1267,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the TTL input as a TtlValue user control. It is initialized against the page like
        /// the numeric boxes. No validator in this class targets it and no length limit is assigned
        /// here, so any checking of its value happens inside TtlValue or in code that reads the
        /// txtTtl field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.TtlValue @__BuildControltxtTtl() {
            global::ASP.TtlValue @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.TtlValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.TtlValue))));
            }
            else {
                @__ctrl = new global::ASP.TtlValue();
            }
            this.@txtTtl = @__ctrl;
            // Initialization against the page must come before the control is added to the
            // fieldset, so its own children exist when it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtTtl";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1322,
                        50,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the TTL row and opens the third row and its caption cell, which lblDscpValue
        /// fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1372,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the third row from the local resource SbRTPDSCPValueText, with the
        /// theme skin applied before ID and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDscpValue() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblDscpValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDscpValue";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SbRTPDSCPValueText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1456,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third row's caption cell and opens the cell that holds txtDscp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1547,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of two DscpValue user controls. This one and txtRtcpDscp are the same
        /// type and differ only in their ID and in the base-class field each is stored in. Swapping
        /// the IDs or the fields would swap which value each one carries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.DscpValue @__BuildControltxtDscp() {
            global::ASP.DscpValue @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.DscpValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.DscpValue))));
            }
            else {
                @__ctrl = new global::ASP.DscpValue();
            }
            this.@txtDscp = @__ctrl;
            // Initialized against the page like the other user controls in this form, with no skin
            // and no validator attached in this class.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtDscp";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1602,
                        52,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third row and opens a fourth row carrying an inline display:none style. The
        /// RTCP caption and input inside it are still created, stored in their fields and posted
        /// with the form, but the browser does not display them. Removing the style makes the row
        /// visible without any change to the server-side code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr style=\"display: none;\">\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1654,
                        107,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption inside the hidden row from the local resource SbRTCPDSCPValueText.
        /// The text is set even though the row is not displayed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRtcpDscp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblRtcpDscp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRtcpDscp";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SbRTCPDSCPValueText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1761,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden row's caption cell and opens the cell for txtRtcpDscp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1852,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second DscpValue user control, stored in txtRtcpDscp. It sits inside the row
        /// hidden by inline style, yet it is initialized exactly like txtDscp and keeps its value
        /// across postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.DscpValue @__BuildControltxtRtcpDscp() {
            global::ASP.DscpValue @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.DscpValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.DscpValue))));
            }
            else {
                @__ctrl = new global::ASP.DscpValue();
            }
            this.@txtRtcpDscp = @__ctrl;
            // Initialized against the page before being appended, which puts it in the same state
            // as the visible txtDscp.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtRtcpDscp";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1907,
                        56,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden row and opens the bandwidth row and its caption cell. The trailing
        /// spaces after the closing row tag are part of the rendered text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>      \r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1963,
                        90,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bandwidth caption from the local resource BandwidthText, with the theme skin
        /// applied first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBandwidth() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblBandwidth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBandwidth";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("BandwidthText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2053,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bandwidth caption cell and opens the cell for ddlBandwidth. The spaces inside
        /// the opening cell tag appear in the output as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>    \r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2139,
                        59,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bandwidth drop-down, skinned and given an ID. No items are added in this
        /// builder, so its list contents come from whatever code fills the ddlBandwidth field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlBandwidth() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlBandwidth = @__ctrl;
            // The skin is applied before the ID, so skin properties act as defaults that later
            // code can still override.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBandwidth";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2198,
                        63,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bandwidth row and leaves the table open without starting a new row. The next
        /// element, trPacketSize, supplies its own row tag as a server-side HtmlTableRow, so the
        /// literal markup must stop exactly at the row boundary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>       \r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2261,
                        51,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the packet-size row as a server-side HtmlTableRow stored in trPacketSize, so it
        /// can be handled as one object. Setting its Visible to false drops the row tag, the
        /// caption and the list from the output together. No skin call is made on the row. Its two
        /// cells are added once the ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPacketSize() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trPacketSize = @__ctrl;
            @__ctrl.ID = "trPacketSize";
            // Fills the row's Cells collection in place. The label cell from
            // __BuildControl__control17 is added before the list cell from
            // __BuildControl__control20.
            this.@__BuildControl__control16(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2312,
                        318,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed in the fieldset between the two server-side rows trPacketSize and
        /// trVad. It keeps the rendered markup laid out as in the source text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2630,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the VAD caption cell. __BuildControl__control25 adds it before
        /// lblVad.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2688,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the packet-size caption cell. __BuildControl__control17 adds
        /// it before lblPacketSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2367,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the packet-size caption from the local resource PacketSizeText. It becomes a
        /// child of the first cell of trPacketSize rather than of the fieldset, so hiding that row
        /// also hides this label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPacketSize() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblPacketSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPacketSize";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PacketSizeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2385,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblPacketSize. It is the last child of the packet-size caption
        /// cell, before the cell's closing tag that the HtmlTableCell renders itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2473,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the packet-size row as an HtmlTableCell with tag td, then
        /// appends three children in order: leading whitespace, lblPacketSize and trailing
        /// whitespace. Each child goes through IParserAccessor.AddParsedSubObject, because Control
        /// implements that method explicitly and it is not reachable on another object otherwise.
        /// The order of the three calls is the order they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The td tag name given to the constructor decides which element the cell renders. The
            // same constructor call with th would render a header cell instead.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPacketSize();
            global::System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            global::System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2363,
                        129,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading text of the packet-size list cell. The spaces before the line break are part of
        /// the text and render as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("    \r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2510,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the packet-size drop-down, skinned and given an ID. No items are added here. It
        /// lives in the second cell of trPacketSize, so hiding the row hides it too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPacketSize() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlPacketSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPacketSize";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2532,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that ends the packet-size list cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2596,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the packet-size row. It holds leading text, ddlPacketSize and
        /// trailing whitespace, appended in that order through IParserAccessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlPacketSize();
            global::System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control22();
            global::System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2506,
                        109,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell before the list cell to the collection passed in, which is the
        /// Cells collection of trPacketSize. Swapping the two Add calls would swap the columns,
        /// putting the list to the left of its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the VAD caption from the local resource VADText. It is placed inside the first
        /// cell of trVad, so it is shown or hidden together with that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblVad() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblVad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVad";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("VADText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2706,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace ending the VAD caption cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2780,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of trVad. It holds leading whitespace, lblVad and trailing
        /// whitespace, appended in that order, mirroring __BuildControl__control17 for the
        /// packet-size row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblVad();
            global::System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            global::System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2684,
                        115,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading text of the VAD checkbox cell, including spaces before the line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("    \r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2817,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the VAD checkbox, skinned and stored in chkVad. No caption text is set on the
        /// checkbox itself. The visible caption comes from lblVad in the neighbouring cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkVad() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.@chkVad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkVad";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2839,
                        52,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace ending the VAD checkbox cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2891,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trVad, holding leading text, chkVad and trailing whitespace in
        /// that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkVad();
            global::System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            global::System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2813,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of trVad, adding the caption cell first and the checkbox cell
        /// second, which fixes the column order of the VAD row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the VAD row as a server-side HtmlTableRow stored in trVad. Like trPacketSize, it
        /// can be hidden as a unit through Visible, taking the caption and checkbox with it. Its
        /// cells are filled by __BuildControl__control24 after the ID is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrVad() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trVad = @__ctrl;
            @__ctrl.ID = "trVad";
            this.@__BuildControl__control24(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2640,
                        285,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a literal row immediately after trVad. The remaining rows of the table return to
        /// plain markup with server controls embedded in their cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2925,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the lost-packet row from the local resource
        /// LostPacketToleranceText, with the theme skin applied before ID and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLostPacketTolerance() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblLostPacketTolerance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLostPacketTolerance";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LostPacketToleranceText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2975,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lost-packet caption cell and opens the cell that holds the input and its two
        /// validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3081,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lost-packet input as a CMSNumericTextBox user control with a MaxLength of 3.
        /// Its ID is the target of valRequiredLostPacketTolerance and valRangeLostPacketTolerance,
        /// so the three strings must stay in step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtLostPacketTolerance() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.@txtLostPacketTolerance = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLostPacketTolerance";
            @__ctrl.MaxLength = 3;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3136,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the lost-packet input and its required-field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3225,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that rejects an empty lost-packet input, targeting it by the ID
        /// assigned in __BuildControltxtLostPacketTolerance. It is skinned before its ID and target
        /// are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredLostPacketTolerance() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@valRequiredLostPacketTolerance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredLostPacketTolerance";
            @__ctrl.ControlToValidate = "txtLostPacketTolerance";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3243,
                        124,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two lost-packet validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3367,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Integer range check for the lost-packet input. Numeric comparison means an
        /// entry of "5" is checked as the number 5. An empty box passes this validator and is
        /// caught only by the required-field validator before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalRangeLostPacketTolerance() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.@valRangeLostPacketTolerance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeLostPacketTolerance";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtLostPacketTolerance";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3385,
                        128,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lost-packet row and opens the sample-slip row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3513,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the sample-slip row from the local resource
        /// SampleSlipToleranceText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSampleSlipTolerance() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblSampleSlipTolerance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSampleSlipTolerance";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SampleSlipToleranceText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3597,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the sample-slip caption cell and opens the cell that holds the input and its two
        /// validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3703,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sample-slip input, a third CMSNumericTextBox with a MaxLength of 3. Both
        /// validators that follow name it by the ID set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtSampleSlipTolerance() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.@txtSampleSlipTolerance = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSampleSlipTolerance";
            @__ctrl.MaxLength = 3;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3758,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the sample-slip input and its required-field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3847,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that rejects an empty sample-slip input. Its ControlToValidate must
        /// keep matching the ID txtSampleSlipTolerance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredSampleSlipTolerance() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@valRequiredSampleSlipTolerance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredSampleSlipTolerance";
            @__ctrl.ControlToValidate = "txtSampleSlipTolerance";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3865,
                        124,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two sample-slip validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3989,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Integer range check for the sample-slip input. As with the other two range
        /// validators, an empty value passes here and non-numeric text fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalRangeSampleSlipTolerance() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.@valRangeSampleSlipTolerance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeSampleSlipTolerance";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtSampleSlipTolerance";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4007,
                        129,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the sample-slip row and opens the next row and its caption cell, which lblVersion
        /// fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4136,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the version row from the local resource iSeriesCompatibilityText,
        /// with the theme skin applied first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblVersion() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblVersion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVersion";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("iSeriesCompatibilityText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4220,
                        116,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the version caption cell and opens the cell for ddlVersion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4336,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the version drop-down, skinned and stored in ddlVersion. No items are added in
        /// this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlVersion() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlVersion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVersion";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4391,
                        61,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the version row and opens the inactivity-timeout row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4452,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the inactivity-timeout row from the local resource
        /// SbRtpInactivityTimeoutText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSbRtpInactivityTimeout() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblSbRtpInactivityTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSbRtpInactivityTimeout";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SbRtpInactivityTimeoutText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4536,
                        112,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inactivity-timeout caption cell and opens the cell for its drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4648,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the inactivity-timeout drop-down, skinned and stored in
        /// ddlSbRtpInactivityTimeout, with no items added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSbRtpInactivityTimeout() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlSbRtpInactivityTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSbRtpInactivityTimeout";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4703,
                        76,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inactivity-timeout row and opens the final row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4779,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the final row from the local resource RTCPKeepAliveText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRTCPKeepAlive() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblRTCPKeepAlive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRTCPKeepAlive";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RTCPKeepAliveText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4863,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the final caption cell and opens the checkbox cell. The spaces inside the opening
        /// cell tag are rendered as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>    \r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4957,
                        59,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the keep-alive checkbox, skinned and stored in chkRTCPKeepAlive. As with chkVad,
        /// its caption comes from the neighbouring label rather than from the checkbox's own text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRTCPKeepAlive() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.@chkRTCPKeepAlive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRTCPKeepAlive";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5016,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the last row and the table. It is the final child of the fieldset,
        /// so content added after it would render outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5078,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the fieldset that holds the whole form. The method calls 57 child builders in
        /// markup order and appends each result through IParserAccessor.AddParsedSubObject, so the
        /// call order is the render order. Literal fragments open and close the table, rows and
        /// cells around the server controls. The two server-side rows, trPacketSize and trVad, are
        /// appended between literals whose text is cut exactly at the row boundaries. The caption
        /// text is assigned last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The fieldset is created with new and a tag string, without the activator branch or
            // skin call that the named controls receive.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblRTPPayloadCode();
            global::System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl3);
            global::ASP.CMSNumericTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtRtpPayloadCode();
            global::System.Web.UI.IParserAccessor @__parser4 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            global::System.Web.UI.IParserAccessor @__parser5 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalRequiredRtpPayloadCode();
            global::System.Web.UI.IParserAccessor @__parser6 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser6.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            global::System.Web.UI.IParserAccessor @__parser7 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser7.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.RangeValidator @__ctrl8;
            @__ctrl8 = this.@__BuildControlvalRangeRtpPayloadCode();
            global::System.Web.UI.IParserAccessor @__parser8 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser8.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser9 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser9.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblTtl();
            global::System.Web.UI.IParserAccessor @__parser10 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser10.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control8();
            global::System.Web.UI.IParserAccessor @__parser11 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser11.AddParsedSubObject(@__ctrl11);
            global::ASP.TtlValue @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtTtl();
            global::System.Web.UI.IParserAccessor @__parser12 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser12.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control9();
            global::System.Web.UI.IParserAccessor @__parser13 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser13.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblDscpValue();
            global::System.Web.UI.IParserAccessor @__parser14 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser14.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control10();
            global::System.Web.UI.IParserAccessor @__parser15 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser15.AddParsedSubObject(@__ctrl15);
            global::ASP.DscpValue @__ctrl16;
            @__ctrl16 = this.@__BuildControltxtDscp();
            global::System.Web.UI.IParserAccessor @__parser16 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser16.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser17 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser17.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblRtcpDscp();
            global::System.Web.UI.IParserAccessor @__parser18 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser18.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control12();
            global::System.Web.UI.IParserAccessor @__parser19 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser19.AddParsedSubObject(@__ctrl19);
            global::ASP.DscpValue @__ctrl20;
            @__ctrl20 = this.@__BuildControltxtRtcpDscp();
            global::System.Web.UI.IParserAccessor @__parser20 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser20.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser21 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser21.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblBandwidth();
            global::System.Web.UI.IParserAccessor @__parser22 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser22.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control14();
            global::System.Web.UI.IParserAccessor @__parser23 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser23.AddParsedSubObject(@__ctrl23);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl24;
            @__ctrl24 = this.@__BuildControlddlBandwidth();
            global::System.Web.UI.IParserAccessor @__parser24 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser24.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control15();
            global::System.Web.UI.IParserAccessor @__parser25 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser25.AddParsedSubObject(@__ctrl25);
            // The server-side packet-size row is inserted here. The literal before it ends after a
            // closed row and the literal after it holds only whitespace, so the row's own tags
            // keep the table well formed.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl26;
            @__ctrl26 = this.@__BuildControltrPacketSize();
            global::System.Web.UI.IParserAccessor @__parser26 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser26.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control23();
            global::System.Web.UI.IParserAccessor @__parser27 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser27.AddParsedSubObject(@__ctrl27);
            // The VAD row follows the whitespace literal. The literal appended after it opens a
            // new row, so the order of these appends keeps the row tags balanced.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl28;
            @__ctrl28 = this.@__BuildControltrVad();
            global::System.Web.UI.IParserAccessor @__parser28 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser28.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control31();
            global::System.Web.UI.IParserAccessor @__parser29 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser29.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.@__BuildControllblLostPacketTolerance();
            global::System.Web.UI.IParserAccessor @__parser30 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser30.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control32();
            global::System.Web.UI.IParserAccessor @__parser31 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser31.AddParsedSubObject(@__ctrl31);
            global::ASP.CMSNumericTextBox @__ctrl32;
            @__ctrl32 = this.@__BuildControltxtLostPacketTolerance();
            global::System.Web.UI.IParserAccessor @__parser32 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser32.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control33();
            global::System.Web.UI.IParserAccessor @__parser33 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser33.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl34;
            @__ctrl34 = this.@__BuildControlvalRequiredLostPacketTolerance();
            global::System.Web.UI.IParserAccessor @__parser34 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser34.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control34();
            global::System.Web.UI.IParserAccessor @__parser35 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser35.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.RangeValidator @__ctrl36;
            @__ctrl36 = this.@__BuildControlvalRangeLostPacketTolerance();
            global::System.Web.UI.IParserAccessor @__parser36 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser36.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control35();
            global::System.Web.UI.IParserAccessor @__parser37 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser37.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.@__BuildControllblSampleSlipTolerance();
            global::System.Web.UI.IParserAccessor @__parser38 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser38.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control36();
            global::System.Web.UI.IParserAccessor @__parser39 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser39.AddParsedSubObject(@__ctrl39);
            global::ASP.CMSNumericTextBox @__ctrl40;
            @__ctrl40 = this.@__BuildControltxtSampleSlipTolerance();
            global::System.Web.UI.IParserAccessor @__parser40 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser40.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control37();
            global::System.Web.UI.IParserAccessor @__parser41 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser41.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl42;
            @__ctrl42 = this.@__BuildControlvalRequiredSampleSlipTolerance();
            global::System.Web.UI.IParserAccessor @__parser42 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser42.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control38();
            global::System.Web.UI.IParserAccessor @__parser43 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser43.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.WebControls.RangeValidator @__ctrl44;
            @__ctrl44 = this.@__BuildControlvalRangeSampleSlipTolerance();
            global::System.Web.UI.IParserAccessor @__parser44 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser44.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control39();
            global::System.Web.UI.IParserAccessor @__parser45 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser45.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.WebControls.Label @__ctrl46;
            @__ctrl46 = this.@__BuildControllblVersion();
            global::System.Web.UI.IParserAccessor @__parser46 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser46.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control40();
            global::System.Web.UI.IParserAccessor @__parser47 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser47.AddParsedSubObject(@__ctrl47);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl48;
            @__ctrl48 = this.@__BuildControlddlVersion();
            global::System.Web.UI.IParserAccessor @__parser48 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser48.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control41();
            global::System.Web.UI.IParserAccessor @__parser49 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser49.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.WebControls.Label @__ctrl50;
            @__ctrl50 = this.@__BuildControllblSbRtpInactivityTimeout();
            global::System.Web.UI.IParserAccessor @__parser50 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser50.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control42();
            global::System.Web.UI.IParserAccessor @__parser51 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser51.AddParsedSubObject(@__ctrl51);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl52;
            @__ctrl52 = this.@__BuildControlddlSbRtpInactivityTimeout();
            global::System.Web.UI.IParserAccessor @__parser52 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser52.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control43();
            global::System.Web.UI.IParserAccessor @__parser53 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser53.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.WebControls.Label @__ctrl54;
            @__ctrl54 = this.@__BuildControllblRTCPKeepAlive();
            global::System.Web.UI.IParserAccessor @__parser54 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser54.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.@__BuildControl__control44();
            global::System.Web.UI.IParserAccessor @__parser55 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser55.AddParsedSubObject(@__ctrl55);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl56;
            @__ctrl56 = this.@__BuildControlchkRTCPKeepAlive();
            global::System.Web.UI.IParserAccessor @__parser56 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser56.AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.@__BuildControl__control45();
            global::System.Web.UI.IParserAccessor @__parser57 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser57.AddParsedSubObject(@__ctrl57);
            // The caption text comes from the local resource SettingsFieldSetText and is assigned
            // after all 57 children are in place.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        375,
                        4778,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fieldset as the only direct child of the control passed in. FrameworkInitialize
        /// passes this instance, so the whole form hangs beneath one fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devicepolicies_mediasbrtpsettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // The cast is needed because AddParsedSubObject is reachable on a control only through
            // IParserAccessor.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Runs the base initialization first and then builds the tree. From this point on, the
        /// child controls exist and every base-class field assigned by the builders refers to its
        /// control in the tree, so later lifecycle code in the base class can read and set them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
