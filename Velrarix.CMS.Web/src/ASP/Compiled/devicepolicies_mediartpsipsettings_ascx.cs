/*
 * Builds the fixed control tree of the user control at ~/DevicePolicies/MediaRTPSIPSettings.ascx.
 * That tree is three CMSFieldSet panels, each wrapping an HTML table whose rows pair a localized
 * Label with an input control, with newline literals between the panels. FrameworkInitialize runs
 * __BuildControlTree, which adds the panels in page order. Each panel builder calls one small
 * builder per child, so the order of AddParsedSubObject calls is the rendered order. Builders of
 * named controls also store them in the matching instance fields. Every builder except
 * __BuildControlTree reports its control to an optional tracing helper, looked up by reflection
 * once per type, which does nothing when absent.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// devicepolicies_mediartpsipsettings_ascx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class devicepolicies_mediartpsipsettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.MediaRTPSIPSettings {
        
        /// <summary>
        /// Type-wide flag shared by every instance. The first constructor call sets it to true, and
        /// later constructions skip that branch. The assignment only ever writes true, so two
        /// constructors that both enter the branch leave the same state.
        /// </summary>
        private static bool @__initialized;
        
        #line hidden
        /// <summary>
        /// Sets the app-relative path before the tree is built, because the control's local
        /// resources are resolved against it. Every GetLocalResourceObject call in the builders
        /// below depends on this path naming the right markup file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public devicepolicies_mediartpsipsettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/MediaRTPSIPSettings.ascx";
            // Only the first construction in the AppDomain takes this branch. Every later instance
            // sees true and skips it.
            if ((global::ASP.devicepolicies_mediartpsipsettings_ascx.@__initialized == false)) {
                global::ASP.devicepolicies_mediartpsipsettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. A profile of another type throws
            // InvalidCastException, and a null profile comes back as null. It throws if Context is
            // null, so it is only usable while a request is being handled.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Casts the running application object to global_asax. It throws InvalidCastException
            // if the application class is of another type, and it needs a live Context just as
            // Profile does.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            // Opens the first panel's table, first row and first cell. This text is unbalanced on
            // its own: the literals added after it close each cell and row, and
            // __BuildControl__control9 closes the table.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            // Passes the new control and a fixed set of values to the tracing hook. When no helper
            // was found, this costs only a null check.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 463, 63, true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public method by name on the tracing helper type named in the string.
        /// Type.GetType with throwOnError false returns null when that assembly or type can't be
        /// loaded, so this returns null instead of throwing. GetMethod also returns null when no
        /// public method of that name exists, but it throws AmbiguousMatchException if several
        /// overloads share the name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // ignoreCase is false, so the type part of the assembly-qualified name must match in
            // exact case. The assembly identity after the comma must also resolve for the lookup
            // to succeed.
            var traceHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (traceHelpersType != null)
            {
                // Returns the MethodInfo, or null from GetMethod. Callers treat both outcomes the
                // same way, through the null check in __PageInspector_SetTraceData.
                return traceHelpersType.GetMethod(helperName);
            }

            // The helper type could not be loaded. Tracing then stays off, and the builders run as
            // if it did not exist.
            return null;
        }

        /// <summary>
        /// Resolved once, when the type's static fields are initialized, and shared by every
        /// instance. Because it is static readonly, a null result keeps tracing off for the life of
        /// the AppDomain, even if the helper assembly becomes loadable later.
        /// </summary>
        private static readonly System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Invokes the helper as a static method (null target), with the array spread as its
        /// arguments. Every call site must therefore pass the shape seen here: the control, a null,
        /// two integers and a bool. An exception inside the helper surfaces as
        /// TargetInvocationException and aborts the builder that called it.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Skips the reflective call entirely when LoadHelper found nothing. This keeps every
            // builder working without the helper.
            if (__PageInspector_SetTraceDataMethod != null)
            {
                // The null first argument works only because the looked-up method is static. An
                // instance method would make Invoke throw TargetException.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRtpTtl() {
            // Each label builder follows the same sequence: obtain an instance, store it in its
            // field, apply the skin, set ID, then set Text. That order matters for the skin step,
            // explained below.
            System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered HttpRuntime.WebObjectActivator, the label comes
            // from that service provider; otherwise a plain instance is created. A provider that
            // returns null makes the following lines throw NullReferenceException. One that
            // returns another type fails the cast with InvalidCastException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Storing the instance in lblRtpTtl is what lets the rest of the class read or change
            // this label. It must be the same object that is added to the tree, or changes to the
            // field would not render.
            this.lblRtpTtl = @__ctrl;
            // Applies the page's StyleSheetTheme skin first, so that properties set afterwards,
            // such as Text, override skin values rather than being overwritten by them. Moving
            // this after Text would let a skin replace the caption.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // IDs must be unique within this user control, which is a naming container.
            // FindControl and client IDs are keyed on this value.
            @__ctrl.ID = "lblRtpTtl";
            
            #line 22 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Reads the caption from the control's local resources under key RTPTTLText. If the
            // lookup yields null, Convert.ToString turns it into an empty string, so the label
            // renders blank rather than throwing. The culture argument only matters for non-string
            // resource values.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RTPTTLText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // The trailing false here, unlike the true passed for literal blocks, is just one of
            // the fixed values handed to the helper.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 526, 80, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            // Closes the label cell and opens the input cell of the same row. The whitespace is
            // emitted verbatim into the HTML.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 606, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private TtlValue __BuildControltxtRtpTtl() {
            // Builds a nested TtlValue user control as the TTL input. Unlike the labels, it gets
            // no ApplyStyleSheetSkin call.
            TtlValue @__ctrl;
            // The same activator rule as the labels applies here, with the result cast to
            // TtlValue.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((TtlValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(TtlValue))));
            }
            else {
                @__ctrl = new TtlValue();
            }
            // txtRtpTtl gives the rest of the class typed access to the nested control's own
            // members.
            this.txtRtpTtl = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // The ID is set after InitializeAsUserControl(this.Page) has attached the nested
            // control to the page and built its own child tree. Its child controls therefore
            // already exist when it is named.
            @__ctrl.ID = "txtRtpTtl";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 661, 53, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            // Closes the TTL row and opens the second row and its label cell in one block of text.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 714, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRtpDscp() {
            // The label for the RTP DSCP row, built with the same five steps as lblRtpTtl.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRtpDscp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRtpDscp";
            
            #line 30 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key RTPDSCPValueText. A missing value yields an empty caption, not an
            // exception.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RTPDSCPValueText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 798, 87, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // Same separator text as __BuildControl__control4, but a distinct instance. A
            // LiteralControl can only have one parent, so each position needs its own.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 885, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private DscpValue __BuildControltxtRtpDscp() {
            // DscpValue is used for three separate inputs: txtRtpDscp, txtRtcpDscp and txtSipDscp.
            // Each is its own instance, told apart only by its field and ID.
            DscpValue @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((DscpValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(DscpValue))));
            }
            else {
                @__ctrl = new DscpValue();
            }
            // txtRtpDscp is assigned here, before the nested control is initialized against the
            // page.
            this.txtRtpDscp = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // The ID must differ from the other two DscpValue instances, since all three sit in
            // the same naming container.
            @__ctrl.ID = "txtRtpDscp";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 940, 55, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            // Closes the RTP DSCP row and opens the third row of the first panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 995, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRtcpDscp() {
            // The label for the RTCP DSCP row.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRtcpDscp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRtcpDscp";
            
            #line 38 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key RTCPDSCPValueText, converted under the current culture like the other
            // captions.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RTCPDSCPValueText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1079, 89, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the input cell of the RTCP DSCP row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1168, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private DscpValue __BuildControltxtRtcpDscp() {
            // The third DscpValue input of this control, and the second in this panel.
            DscpValue @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((DscpValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(DscpValue))));
            }
            else {
                @__ctrl = new DscpValue();
            }
            // txtRtcpDscp holds the instance added to the first panel.
            this.txtRtcpDscp = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // Named txtRtcpDscp. No label in this panel references it through AssociatedControlID.
            @__ctrl.ID = "txtRtcpDscp";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1223, 56, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row and the table. Together with __BuildControl__control3, this
            // brackets the first panel's table, so any row added must come between them with
            // matching tr and td literals.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1279, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            // Builds the first panel. The CMSFieldSet is created with new directly, without the
            // activator or a skin call, and its tag name is passed to the constructor.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            // IParserAccessor.AddParsedSubObject is the same path the page parser uses for
            // declared children. The panel may treat what it receives differently from a plain
            // Controls.Add.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 15 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Children are added strictly in document order: an opening literal, then a label, a
            // separator literal, an input, and so on. Swapping any two calls reorders the rendered
            // HTML and can leave tags misnested.
            @__parser.AddParsedSubObject(this.__BuildControl__control3());
            
            #line default
            #line hidden
            
            #line 17 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Each child builder runs at the moment of its call. A field such as lblRtpTtl is
            // therefore assigned only as its control is added.
            @__parser.AddParsedSubObject(this.__BuildControllblRtpTtl());
            
            #line default
            #line hidden
            
            #line 21 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control4());
            
            #line default
            #line hidden
            
            #line 24 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The nested TtlValue is added after it has already built its own tree in its builder.
            @__parser.AddParsedSubObject(this.__BuildControltxtRtpTtl());
            
            #line default
            #line hidden
            
            #line 25 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control5());
            
            #line default
            #line hidden
            
            #line 29 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblRtpDscp());
            
            #line default
            #line hidden
            
            #line 32 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control6());
            
            #line default
            #line hidden
            
            #line 33 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControltxtRtpDscp());
            
            #line default
            #line hidden
            
            #line 35 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control7());
            
            #line default
            #line hidden
            
            #line 36 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblRtcpDscp());
            
            #line default
            #line hidden
            
            #line 41 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control8());
            
            #line default
            #line hidden
            
            #line 43 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControltxtRtcpDscp());
            
            #line default
            #line hidden
            
            #line 44 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The closing literal must be added last, or rows placed after it would fall outside
            // the table.
            @__parser.AddParsedSubObject(this.__BuildControl__control9());
            
            #line default
            #line hidden
            
            #line 12 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The panel caption is set only after all children are added, with the same
            // null-to-empty conversion as the labels. Key SettingsFieldSetText.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // The panel is reported to the tracing hook after its children. Each child has already
            // been reported from its own builder.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 377, 977, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // A newline placed between the first and second panels at the root level, not inside
            // either fieldset.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1354, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the second panel's table, first row and label cell. It is closed by
            // __BuildControl__control24.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1448, 63, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPreferredCodec() {
            // The label for the preferred codec row.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPreferredCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPreferredCodec";
            
            #line 55 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key PreferredCodecText.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("PreferredCodecText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1511, 96, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator between the preferred codec label and its list.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1607, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPreferredCodec() {
            // The preferred codec drop-down. This builder adds no items and sets no selection; it
            // only obtains, stores, skins and names the list.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPreferredCodec = @__ctrl;
            // Drop-down lists are skinned like labels, so a skin can style them, but it cannot
            // override anything set after this call.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPreferredCodec";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1662, 68, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the preferred codec row and opens the intercom row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1730, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPreferredIntercomCodec() {
            // The label for the preferred intercom codec row.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPreferredIntercomCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPreferredIntercomCodec";
            
            #line 63 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key PreferredIntercomCodecText.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("PreferredIntercomCodecText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1814, 112, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator before the intercom codec list.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1926, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPreferredIntercomCodec() {
            // The intercom codec drop-down, built the same way as ddlPreferredCodec and likewise
            // holding no items from this builder.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPreferredIntercomCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPreferredIntercomCodec";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1981, 76, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a row styled display:none. The Aria codec label and list that follow are still
            // created and rendered into the HTML but are not visible in the browser.
            // __BuildControl__control18 closes that row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr style=\"display:none;\">\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2057, 106, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPreferredAriaCodec() {
            // The label inside the hidden row. It is built and localized like the visible labels.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPreferredAriaCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPreferredAriaCodec";
            
            #line 72 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key PreferredAriaCodecText. It is resolved even though the row is hidden by
            // CSS.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("PreferredAriaCodecText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2163, 104, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator inside the hidden row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2267, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPreferredAriaCodec() {
            // ddlPreferredAriaCodec exists in the tree and its field like every other list. Only
            // the row's inline style hides it.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPreferredAriaCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPreferredAriaCodec";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2322, 72, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the hidden row and opens an ordinary visible row for VAD.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2394, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblVad() {
            // The label for the VAD row.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVad";
            
            #line 80 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key VADText.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("VADText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2478, 74, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator before the VAD checkbox.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2552, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkVad() {
            // A checkbox built like the drop-down lists: activator or new, field, skin, then ID.
            // Neither Text nor a checked state is set here.
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkVad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkVad";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2607, 53, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the VAD row and opens the Ayre codec row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2660, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAyreCodec() {
            // The label for the Ayre codec row.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAyreCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAyreCodec";
            
            #line 88 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key AyreCodecText.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("AyreCodecText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2744, 86, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator before the Ayre codec list.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2830, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlAyreCodec() {
            // The Ayre codec drop-down, with no items set by this builder.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlAyreCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAyreCodec";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2885, 63, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Ayre codec row and opens the Ayre VAD row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2948, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAyreVad() {
            // The label for the Ayre VAD row.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAyreVad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAyreVad";
            
            #line 96 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key AyreVadText.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("AyreVadText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3032, 82, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator before the Ayre VAD checkbox.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3114, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkAyreVad() {
            // The Ayre VAD checkbox, separate from chkVad, with its own field and ID.
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkAyreVad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAyreVad";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3169, 57, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row and the second panel's table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3226, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control11() {
            // Builds the second panel. Its six rows come in this order: preferred codec, preferred
            // intercom codec, the hidden Aria row, VAD, Ayre codec and Ayre VAD.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 50 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The opening literal must come first so that the label lands inside the first table
            // cell.
            @__parser.AddParsedSubObject(this.__BuildControl__control12());
            
            #line default
            #line hidden
            
            #line 54 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblPreferredCodec());
            
            #line default
            #line hidden
            
            #line 58 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control13());
            
            #line default
            #line hidden
            
            #line 60 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControlddlPreferredCodec());
            
            #line default
            #line hidden
            
            #line 61 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control14());
            
            #line default
            #line hidden
            
            #line 62 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblPreferredIntercomCodec());
            
            #line default
            #line hidden
            
            #line 66 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control15());
            
            #line default
            #line hidden
            
            #line 68 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControlddlPreferredIntercomCodec());
            
            #line default
            #line hidden
            
            #line 69 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // This literal starts the hidden row. Only the two controls added before
            // __BuildControl__control18 sit in it.
            @__parser.AddParsedSubObject(this.__BuildControl__control16());
            
            #line default
            #line hidden
            
            #line 70 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblPreferredAriaCodec());
            
            #line default
            #line hidden
            
            #line 74 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control17());
            
            #line default
            #line hidden
            
            #line 75 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControlddlPreferredAriaCodec());
            
            #line default
            #line hidden
            
            #line 77 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // After this literal the rows are visible again.
            @__parser.AddParsedSubObject(this.__BuildControl__control18());
            
            #line default
            #line hidden
            
            #line 78 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblVad());
            
            #line default
            #line hidden
            
            #line 82 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control19());
            
            #line default
            #line hidden
            
            #line 83 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControlchkVad());
            
            #line default
            #line hidden
            
            #line 85 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control20());
            
            #line default
            #line hidden
            
            #line 86 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblAyreCodec());
            
            #line default
            #line hidden
            
            #line 90 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control21());
            
            #line default
            #line hidden
            
            #line 91 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControlddlAyreCodec());
            
            #line default
            #line hidden
            
            #line 93 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control22());
            
            #line default
            #line hidden
            
            #line 94 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblAyreVad());
            
            #line default
            #line hidden
            
            #line 98 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control23());
            
            #line default
            #line hidden
            
            #line 99 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControlchkAyreVad());
            
            #line default
            #line hidden
            
            #line 101 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The closing literal is added last to end the table.
            @__parser.AddParsedSubObject(this.__BuildControl__control24());
            
            #line default
            #line hidden
            
            #line 49 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The caption is set after the children. Key SIPRTPSettingsFieldSetText.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("SIPRTPSettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // The panel is reported once all eighteen children are in place.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1356, 1945, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            // A newline between the second and third panels at the root level.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3301, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the third panel's table. It is closed by __BuildControl__control31.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3402, 63, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUdpSipSiganlling() {
            // The label for the UDP SIP signalling row. Its field and ID use the name
            // lblUdpSipSiganlling exactly as written, so any lookup by ID must match that
            // spelling.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblUdpSipSiganlling = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUdpSipSiganlling";
            
            #line 112 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key UdpSipSignallingText.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("UdpSipSignallingText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3465, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator before the signalling checkbox.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3565, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkUdpSipSignalling() {
            // The UDP SIP signalling checkbox. Its ID, chkUdpSipSignalling, is spelled differently
            // from its label's ID, so the two can't be paired by a shared stem.
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkUdpSipSignalling = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkUdpSipSignalling";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3620, 66, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the checkbox row and opens the SIP DSCP row. The blank line inside is emitted
            // verbatim.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3686, 86, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSipDscpValue() {
            // The only label in this control that sets AssociatedControlID.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSipDscpValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSipDscpValue";
            
            #line 120 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // This label renders as an HTML label element whose for attribute points at the
            // control with ID txtSipDscp. If that ID is renamed without updating this string, the
            // label throws at render time because it can't find the control.
            @__ctrl.AssociatedControlID = "txtSipDscp";
            
            #line default
            #line hidden
            
            #line 121 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key SIPDSCPValueText. It is set after AssociatedControlID, but the order of
            // the two does not matter.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("SIPDSCPValueText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3772, 125, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator before the SIP DSCP input.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3897, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private DscpValue __BuildControltxtSipDscp() {
            // The third DscpValue instance. Its ID must stay txtSipDscp to match lblSipDscpValue's
            // AssociatedControlID.
            DscpValue @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((DscpValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(DscpValue))));
            }
            else {
                @__ctrl = new DscpValue();
            }
            // txtSipDscp gives the rest of the class typed access to this input.
            this.txtSipDscp = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // This ID is the target that the label's association resolves within this naming
            // container.
            @__ctrl.ID = "txtSipDscp";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3952, 55, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the SIP DSCP row and the third panel's table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4007, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control26() {
            // Builds the third panel with two rows: the signalling checkbox, then the SIP DSCP
            // input.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 107 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control27());
            
            #line default
            #line hidden
            
            #line 111 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControllblUdpSipSiganlling());
            
            #line default
            #line hidden
            
            #line 114 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control28());
            
            #line default
            #line hidden
            
            #line 115 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControlchkUdpSipSignalling());
            
            #line default
            #line hidden
            
            #line 117 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control29());
            
            #line default
            #line hidden
            
            #line 119 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The label is added before txtSipDscp. Its association is only resolved at render, so
            // this order does not matter for the lookup.
            @__parser.AddParsedSubObject(this.__BuildControllblSipDscpValue());
            
            #line default
            #line hidden
            
            #line 123 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control30());
            
            #line default
            #line hidden
            
            #line 124 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControltxtSipDscp());
            
            #line default
            #line hidden
            
            #line 126 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control31());
            
            #line default
            #line hidden
            
            #line 103 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // Caption key SIPSignallingSettingsFieldSetText, set after the children like the other
            // panels.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("SIPSignallingSettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3303, 779, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            // A trailing newline after the last panel.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4082, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.devicepolicies_mediartpsipsettings_ascx __ctrl) {
            // The parameter is the control being filled, but the child builders still store into
            // this's fields. FrameworkInitialize passes this, so both refer to the same object.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 11 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The first panel and its whole subtree are built here. All of its fields are set
            // before the second panel starts.
            @__parser.AddParsedSubObject(this.__BuildControl__control2());
            
            #line default
            #line hidden
            
            #line 46 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control10());
            
            #line default
            #line hidden
            
            #line 48 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The second panel is built after the separating newline.
            @__parser.AddParsedSubObject(this.__BuildControl__control11());
            
            #line default
            #line hidden
            
            #line 105 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control25());
            
            #line default
            #line hidden
            
            #line 106 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            // The third panel comes last among the panels. The trailing newline follows it.
            @__parser.AddParsedSubObject(this.__BuildControl__control26());
            
            #line default
            #line hidden
            
            #line 130 "..\..\DevicePolicies\MediaRTPSIPSettings.ascx"
            @__parser.AddParsedSubObject(this.__BuildControl__control32());
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, so the framework's own setup is done before any
            // child is added.
            base.FrameworkInitialize();
            // Builds the whole tree on this instance. The fields above are therefore populated
            // only after FrameworkInitialize has run.
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
