namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System;

    /// <summary>
    /// Concrete user control for NetworkServices/VoiceRecorderSettings.ascx, derived from the
    /// VoiceRecorderSettings class. That base class declares the control fields and the
    /// ServerValidate handlers this class wires up, so base-class code can use fields such as
    /// txtMinPortOverride or valRequiredAddress only after FrameworkInitialize has run
    /// __BuildControlTree on this instance. Before that point the fields are unset.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_voicerecordersettings_ascx : Velrarix.CMS.Web.NetworkServices.VoiceRecorderSettings
    {
        /// <summary>
        /// Static flag shared by every instance in the application domain. It starts false and is
        /// switched to true by the first constructor call. No shown member reads it back
        /// afterwards, so it only records that at least one instance has been created.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Each instance records the virtual path of its markup file. This path is what ties the
        /// instance to the local resources read later through GetLocalResourceObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_voicerecordersettings_ascx()
        {
            // GetLocalResourceObject resolves local resource keys such as PrivateAddressText or
            // MinPortOverrideText against this app-relative path. If the path is changed without
            // moving the matching local resource set, every label built below gets its text from a
            // lookup that no longer points at the right file.
            this.AppRelativeVirtualPath = "~/NetworkServices/VoiceRecorderSettings.ascx";
            // The flag check is not synchronised. Two threads constructing the first instances at
            // once may both see false and both set true, and the outcome is the same either way.
            if ((networkservices_voicerecordersettings_ascx.__initialized == false))
            {
                networkservices_voicerecordersettings_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Typed access to the request's profile. The value is cast straight to DefaultProfile, so
        /// a profile object of any other type throws InvalidCastException, while a null profile
        /// passes through as null. Reading this property with no current HttpContext throws
        /// NullReferenceException on Context.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed access to the running HttpApplication as global_asax, the application class
        /// declared for this site. The cast throws InvalidCastException if the context's
        /// application instance is of another type. Like Profile, it needs a live request context.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Opening HTML fragment of the field set body. It opens an outer table with one
        /// top-aligned row and cell, an inner table, that inner table's first row and its first
        /// cell. The cell is left open so lblPrivateAddress lands inside it. These tags are closed
        /// step by step by later fragments, the last of which is __BuildControl__control52;
        /// dropping or reordering any fragment leaves the rendered table unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 10 "NetworkServices\VoiceRecorderSettings.ascx"
            
            // The LiteralControl is created inside the array initializer, so the assignment to
            // __ctrl runs whether or not the tracing helper exists. Moving the creation into a
            // branch around the trace call would make the method return null whenever tracing is
            // unavailable.
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n"
                                    + "        <tr valign=\"top\">\r\n            <td>\r\n"
                                    + "                <table>\r\n                    <tr>\r\n                        " +
                                    "<td>\r\n                            "), null, 284, 169, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Resolves a public method by name on the page-inspector trace helper type. It is called
        /// once, from the static initializer of __PageInspector_SetTraceDataMethod, with
        /// "SetTraceData". It returns null when the helper type can't be loaded or has no public
        /// method of that name, and that null is what turns every later trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Type.GetType is called with throwOnError false and ignoreCase false, so a missing
            // assembly or type yields null instead of an exception. The lookup uses the full
            // assembly-qualified name, so the helper is found only when an assembly with that
            // identity can be loaded into the application.
            global::System.Type helpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Bro" +
                    "wserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
                    "a", false, false);
            // GetMethod with a bare name returns null when no public method matches. It throws
            // AmbiguousMatchException if the helper type has more than one public overload with
            // that name, and here that exception would surface during type initialization.
            if ((helpers != null))
            {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Forwards one trace record to the helper when it was found and otherwise does nothing, so
        /// rendering never depends on tracing. Invoke is given a null target, which only works for
        /// a static method. Any exception thrown inside the helper comes back wrapped in
        /// TargetInvocationException and propagates into the calling builder, which stops
        /// construction of the control tree.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if ((networkservices_voicerecordersettings_ascx.__PageInspector_SetTraceDataMethod != null))
            {
                networkservices_voicerecordersettings_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Builds the label for the private address. Its pattern is repeated by every named control
        /// builder below: obtain an instance, store it in the inherited field, apply the page's
        /// style sheet skin, set the ID and the markup properties, report trace data, and return
        /// the control for the field set to add.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPrivateAddress()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            // When HttpRuntime.WebObjectActivator is set, that service provider supplies the
            // instance, which lets an application inject its own control construction. The
            // provider must hand back a Label. Any other type throws InvalidCastException at the
            // cast, and a null leaves __ctrl null so that the calls after the field assignment
            // throw NullReferenceException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else
            {
                // With no activator configured, the control is created directly through its
                // parameterless constructor.
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            // The field is assigned before any property is set, so the base class and this builder
            // always refer to the same instance, even if a later step throws partway through.
            this.lblPrivateAddress = __ctrl;

            #line 24 "NetworkServices\VoiceRecorderSettings.ascx"
            // The style sheet theme skin is applied first. The ID and Text set next therefore
            // override any values the skin supplies, because style sheet theme values act only as
            // defaults for properties the markup sets explicitly.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 25 "NetworkServices\VoiceRecorderSettings.ascx"
            // ID is what validators and base-class lookups use to find this control within the
            // user control's naming container. Changing it here without changing every reference
            // breaks those lookups.
            __ctrl.ID = "lblPrivateAddress";

            #line default
            #line hidden

            #line 26 "NetworkServices\VoiceRecorderSettings.ascx"
            // Text comes from the local resource key PrivateAddressText and is converted using the
            // current culture. Convert.ToString turns a null resource value into an empty string,
            // so an absent value shows as a blank label instead of throwing at this line.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PrivateAddressText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 24 "NetworkServices\VoiceRecorderSettings.ascx"
            
            // The object array holds the control, a null, two integers and a flag, and is passed
            // through unchanged to the helper. In this file the flag is false for server controls
            // and true for the literal HTML fragments.
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 453, 96, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// HTML fragment that closes the private address label cell and opens the input cell beside
        /// it. The private text box and both of its validators render inside this cell until
        /// __BuildControl__control7 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 28 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n"
                                    + "                            "), null, 549, 91, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the private address text box. CMSTextBox is a user control type in the ASP
        /// namespace, not a web control, so this builder initializes it as a user control instead
        /// of applying a skin, unlike the labels and validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtPrivateAddress()
        {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // Same activator rule as for labels: the provider must return a CMSTextBox. A null
                // or a different type fails either at the cast or at the first use of __ctrl.
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else
            {
                __ctrl = new global::ASP.CMSTextBox();
            }

            #line default
            #line hidden
            // The inherited txtPrivateAddress field gets this instance before initialization. This
            // lets base-class code read the address from the same object the validators check.
            this.txtPrivateAddress = __ctrl;

            #line 30 "NetworkServices\VoiceRecorderSettings.ascx"
            // InitializeAsUserControl attaches the child user control to the hosting page and
            // builds its own control tree. That setup has to happen before its properties are set
            // and before it is added under the field set, so that its inner controls already exist
            // when Width is assigned.
            __ctrl.InitializeAsUserControl(this.Page);

            #line default
            #line hidden

            #line 31 "NetworkServices\VoiceRecorderSettings.ascx"
            // This ID must equal the ControlToValidate string of valPrivateAddress. A validator
            // whose target ID can't be found throws HttpException when its properties are checked
            // during validation or rendering, so the two strings have to change together.
            __ctrl.ID = "txtPrivateAddress";

            #line default
            #line hidden

            #line 32 "NetworkServices\VoiceRecorderSettings.ascx"
            // The width is 270 pixels. The public address and IPv6 address boxes use the same
            // value, which keeps the three address inputs aligned in the table's second column.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            #line 30 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 640, 77, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment between the private text box and the first validator. It
        /// affects only the spacing in the rendered HTML and carries no tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 35 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 717, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds valRequiredAddress, a CustomValidator with no ControlToValidate. Without a target
        /// control, ServerValidate is raised on every validation with an empty Value, so its
        /// handler can judge the private and public address boxes together instead of one field. It
        /// reports the global Error resource OneOrMoreAddressesRequired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalRequiredAddress()
        {
            global::System.Web.UI.WebControls.CustomValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator must return a CustomValidator here. The same null and cast
                // failures described for the label builder apply.
                __ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }

            #line default
            #line hidden
            this.valRequiredAddress = __ctrl;

            #line 37 "NetworkServices\VoiceRecorderSettings.ascx"
            // Skinning comes before the ID, ErrorMessage and event wiring so that these explicit
            // values win over skin defaults. A skin can't remove the ServerValidate subscription
            // added below.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 38 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "valRequiredAddress";

            #line default
            #line hidden

            #line 39 "NetworkServices\VoiceRecorderSettings.ascx"
            // GetGlobalResourceObject reads the class Error with key OneOrMoreAddressesRequired. A
            // null result becomes an empty message through Convert.ToString, which would leave the
            // validator with no visible text when it fails.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "OneOrMoreAddressesRequired"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 40 "NetworkServices\VoiceRecorderSettings.ascx"
            // The handler lives in the base class and is connected only here. Without this
            // subscription the CustomValidator has nothing to evaluate and reports the page as
            // valid, so the rule that at least one address is entered would never be enforced on
            // the server.
            __ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredAddress_ServerValidate);

            #line default
            #line hidden
            #line 37 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 747, 247, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment separating the two validators that sit after the private
        /// address text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 44 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 994, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds valPrivateAddress, the CustomValidator that checks the text of txtPrivateAddress.
        /// Its failure message comes from the global Error resource InvalidIP4AddressHostname.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalPrivateAddress()
        {
            global::System.Web.UI.WebControls.CustomValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The instance comes from the activator when one is configured and must be a
                // CustomValidator.
                __ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }

            #line default
            #line hidden
            this.valPrivateAddress = __ctrl;

            #line 46 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID, the target and the message so that those explicit
            // settings take precedence.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 47 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "valPrivateAddress";

            #line default
            #line hidden

            #line 48 "NetworkServices\VoiceRecorderSettings.ascx"
            // With ControlToValidate set and ValidateEmptyText left at its default of false, the
            // CustomValidator skips its handler when the box is empty. An empty private address is
            // therefore judged only by valRequiredAddress, and this validator only judges text
            // that is present.
            __ctrl.ControlToValidate = "txtPrivateAddress";

            #line default
            #line hidden

            #line 49 "NetworkServices\VoiceRecorderSettings.ascx"
            // The same global key, InvalidIP4AddressHostname, is used by valPublicAddress, so both
            // address fields show an identical message when their content is rejected.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP4AddressHostname"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 50 "NetworkServices\VoiceRecorderSettings.ascx"
            // valAddress_ServerValidate is also subscribed by valPublicAddress. The handler
            // receives the firing validator as source and the box's text in args.Value, so any
            // difference between the private and public rules has to be derived from those
            // arguments.
            __ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valAddress_ServerValidate);

            #line default
            #line hidden
            #line 46 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 1024, 275, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// HTML fragment that closes the private address input cell and its row, then opens the
        /// second row and that row's label cell for lblPublicAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 53 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                        "                        <td>\r\n                            "), null, 1299, 144, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the label for the public address. It follows the same activator, field, skin, ID
        /// and text steps as lblPrivateAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPublicAddress()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator has to return a Label. A null or a wrong type fails at the cast or
                // at the first property access.
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            this.lblPublicAddress = __ctrl;

            #line 55 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin goes first so that the explicit ID and resource text set next take
            // precedence.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 56 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "lblPublicAddress";

            #line default
            #line hidden

            #line 57 "NetworkServices\VoiceRecorderSettings.ascx"
            // The label text comes from the local resource key PublicAddressText. A null value
            // renders as an empty label.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PublicAddressText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 55 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 1443, 94, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// HTML fragment that closes the public address label cell and opens its input cell, which
        /// will hold txtPublicAddress and valPublicAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 59 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n"
                                    + "                            "), null, 1537, 91, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the public address text box. Like the private box, it is a CMSTextBox user
        /// control, so it is initialized against the page instead of skinned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtPublicAddress()
        {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // When an activator is present it supplies the instance, which must be a
                // CMSTextBox.
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else
            {
                __ctrl = new global::ASP.CMSTextBox();
            }

            #line default
            #line hidden
            // The inherited txtPublicAddress field is set before initialization so that base-class
            // code and valPublicAddress refer to this exact instance.
            this.txtPublicAddress = __ctrl;

            #line 61 "NetworkServices\VoiceRecorderSettings.ascx"
            // Attaching the control to the page and building its inner tree has to precede setting
            // its ID and Width.
            __ctrl.InitializeAsUserControl(this.Page);

            #line default
            #line hidden

            #line 62 "NetworkServices\VoiceRecorderSettings.ascx"
            // This ID must match the ControlToValidate string "txtPublicAddress" used by
            // valPublicAddress, or that validator throws when its target can't be found.
            __ctrl.ID = "txtPublicAddress";

            #line default
            #line hidden

            #line 63 "NetworkServices\VoiceRecorderSettings.ascx"
            // The width is 270 pixels, the same as the private address box.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            #line 61 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 1628, 76, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment between the public address text box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 66 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 1704, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds valPublicAddress, which mirrors valPrivateAddress for the public address box. It
        /// uses the same message key and the same shared handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalPublicAddress()
        {
            global::System.Web.UI.WebControls.CustomValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when set, must produce a CustomValidator.
                __ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }

            #line default
            #line hidden
            this.valPublicAddress = __ctrl;

            #line 68 "NetworkServices\VoiceRecorderSettings.ascx"
            // Skin defaults are applied before the explicit settings so that those settings win.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 69 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "valPublicAddress";

            #line default
            #line hidden

            #line 70 "NetworkServices\VoiceRecorderSettings.ascx"
            // An empty public address skips this validator's handler, because ValidateEmptyText is
            // left false. Emptiness is handled only by the combined check in valRequiredAddress.
            __ctrl.ControlToValidate = "txtPublicAddress";

            #line default
            #line hidden

            #line 71 "NetworkServices\VoiceRecorderSettings.ascx"
            // The message is the same InvalidIP4AddressHostname text as for the private address.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP4AddressHostname"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden

            #line 72 "NetworkServices\VoiceRecorderSettings.ascx"
            // This is the second subscription of valAddress_ServerValidate. Renaming or splitting
            // that handler in the base class means updating both wiring lines, here and in
            // __BuildControlvalPrivateAddress.
            __ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valAddress_ServerValidate);

            #line default
            #line hidden
            #line 68 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 1734, 273, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// HTML fragment that closes the public address input cell and its row. It opens no new
        /// row, because the next child is the server-side row trIP6Address, which renders its own
        /// tr tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 75 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "), null, 2007, 80, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment at the start of the IPv6 label cell, before lblIP6Address.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 79 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 2154, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the IPv6 address label. It is placed inside a server-side table cell, not
        /// directly in the field set like the IPv4 labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblIP6Address()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, if configured, must return a Label.
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            this.lblIP6Address = __ctrl;

            #line 81 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID and text so that those take precedence.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 82 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "lblIP6Address";

            #line default
            #line hidden

            #line 83 "NetworkServices\VoiceRecorderSettings.ascx"
            // The text comes from the local resource key IP6AddressText. A null value becomes an
            // empty string.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("IP6AddressText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 81 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 2184, 88, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment that ends the IPv6 label cell's content before the cell's own
        /// closing tag is rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 85 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        "), null, 2272, 26, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the first cell of the IPv6 row as an HtmlTableCell for the td tag. It is
        /// constructed directly, without the activator, and gets no field. Its children are added
        /// through IParserAccessor in render order: whitespace, the label, whitespace. The cell
        /// writes its own td tags, which is why the neighbouring fragments contain no td markup for
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 77 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 2150, 153, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control13());

            #line 79 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControllblIP6Address());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control14());

            #line 85 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment at the start of the IPv6 input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 88 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 2333, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the IPv6 text box. It is a CMSTextBox user control like the IPv4 boxes, and it
        /// also gets a maximum length.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtIP6Address()
        {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when set, must return a CMSTextBox.
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else
            {
                __ctrl = new global::ASP.CMSTextBox();
            }

            #line default
            #line hidden
            // The inherited txtIP6Address field is filled before the control is initialized and
            // configured.
            this.txtIP6Address = __ctrl;

            #line 90 "NetworkServices\VoiceRecorderSettings.ascx"
            // The child user control is attached to the page and its own tree is built before
            // MaxLength and Width are applied.
            __ctrl.InitializeAsUserControl(this.Page);

            #line default
            #line hidden

            #line 91 "NetworkServices\VoiceRecorderSettings.ascx"
            // This ID is the ControlToValidate target of valRegexIP6Address. The two strings must
            // stay identical.
            __ctrl.ID = "txtIP6Address";

            #line default
            #line hidden

            #line 92 "NetworkServices\VoiceRecorderSettings.ascx"
            // 39 equals eight groups of four hex digits plus the seven colons between them (8 × 4
            // + 7 = 39), so the longest fully written IPv6 address fits exactly.
            __ctrl.MaxLength = 39;

            #line default
            #line hidden

            #line 93 "NetworkServices\VoiceRecorderSettings.ascx"
            // The width is 270 pixels, matching the two IPv4 address boxes.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            #line 90 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 2363, 88, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment between the IPv6 text box and its regular expression validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 96 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 2451, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds valRegexIP6Address, which checks txtIP6Address against a shared IPv6 pattern and
        /// reports the global Error resource InvalidIP6. RegularExpressionValidator skips empty
        /// input, so this validator leaves the IPv6 field optional and only rejects text that is
        /// present but does not fit the pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalRegexIP6Address()
        {
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a RegularExpressionValidator.
                __ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }

            #line default
            #line hidden
            this.valRegexIP6Address = __ctrl;

            #line 97 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID, target, pattern and message so that all four
            // explicit values take effect.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 98 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "valRegexIP6Address";

            #line default
            #line hidden

            #line 99 "NetworkServices\VoiceRecorderSettings.ascx"
            // The pattern is read from WebCommon.IP6AddressExpression, so any change to that
            // shared expression changes what this field accepts. On the server, the match has to
            // cover the whole text, not just part of it.
            __ctrl.ControlToValidate = "txtIP6Address";
            __ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;

            #line default
            #line hidden

            #line 100 "NetworkServices\VoiceRecorderSettings.ascx"
            // The message comes from the global Error class under key InvalidIP6. A null resource
            // leaves the validator with an empty message.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP6"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 97 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 2481, 190, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment that ends the IPv6 input cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 103 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        "), null, 2671, 26, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the second cell of the IPv6 row. It adds whitespace, the text box, whitespace,
        /// the regular expression validator and whitespace, in that order. The order fixes where
        /// the validator's message appears relative to the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 86 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 2329, 373, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control16());

            #line 88 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltxtIP6Address());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control17());

            #line 96 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalRegexIP6Address());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control18());

            #line 103 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Fills the IPv6 row's cell collection with the label cell and then the input cell. The
        /// order of the two Add calls is the column order. It reports no trace data of its own,
        /// because the row builder does that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {

            #line 76 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.Add(this.__BuildControl__control12());

            #line 104 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.Add(this.__BuildControl__control15());

            #line default
            #line hidden
        }

        #line 76 "NetworkServices\VoiceRecorderSettings.ascx"

        #line default
        /// <summary>
        /// Builds trIP6Address as a server-side table row stored in an inherited field, so the
        /// whole IPv6 line can be handled as a unit. If the row is made invisible, its cells are
        /// not rendered, and the validator inside counts as valid, because an invisible validator
        /// skips validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIP6Address()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // When an activator is configured it must supply an HtmlTableRow. The same null
                // and cast rules apply as for the other controls.
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }

            #line default
            #line hidden
            // The field is set before the ID and cells so that base-class code sees the fully
            // built row once construction finishes.
            this.trIP6Address = __ctrl;

            #line 74 "NetworkServices\VoiceRecorderSettings.ascx"
            // ID trIP6Address is how this row can be found. The row has no skin step, because
            // HtmlTableRow is an HTML control.
            __ctrl.ID = "trIP6Address";

            #line default
            #line hidden

            #line 76 "NetworkServices\VoiceRecorderSettings.ascx"
            // Cells are filled through the row's Cells collection, not through AddParsedSubObject,
            // because an HtmlTableRow only holds HtmlTableCell children.
            this.__BuildControl__control11(__ctrl.Cells);

            #line default
            #line hidden
            #line 74 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 2087, 642, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// HTML fragment that opens an ordinary tr and td for the port-override check box line.
        /// Unlike the IPv6 and port rows, this row is not a server control and can't be addressed
        /// from code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 108 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>\r\n                   " +
                        "         "), null, 2729, 86, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the label beside the port-override check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGeneratePortOverrides()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a Label.
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            this.lblGeneratePortOverrides = __ctrl;

            #line 110 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied first so that the explicit ID and text win.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 111 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "lblGeneratePortOverrides";

            #line default
            #line hidden

            #line 112 "NetworkServices\VoiceRecorderSettings.ascx"
            // The text comes from the local resource key GeneratePortOverridesText.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("GeneratePortOverridesText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 110 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 2815, 110, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// HTML fragment that closes the check box label cell and opens the cell for
        /// chkGeneratePortOverrides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 114 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>" +
                        "\r\n                            "), null, 2925, 91, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the port-override check box. CMSCheckBox is a web control type, so it is skinned
        /// like the labels, not initialized as a user control. Only its ID is set here, so any
        /// text, default state or postback behaviour comes from the skin or from code elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkGeneratePortOverrides()
        {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a CMSCheckBox.
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else
            {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }

            #line default
            #line hidden
            // The inherited chkGeneratePortOverrides field is set before skinning, so base-class
            // code reads the state from this instance.
            this.chkGeneratePortOverrides = __ctrl;

            #line 116 "NetworkServices\VoiceRecorderSettings.ascx"
            // Skin defaults are applied before the ID is assigned.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 117 "NetworkServices\VoiceRecorderSettings.ascx"
            // ID chkGeneratePortOverrides is the only property set from markup on this control.
            __ctrl.ID = "chkGeneratePortOverrides";

            #line default
            #line hidden
            #line 116 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3016, 71, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// HTML fragment that closes the check box cell and its plain row. It leaves whitespace
        /// before the server-side row trMinPortOverride, which renders its own tr tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 119 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n\r\n                    </tr>\r\n\r\n       " +
                        "             "), null, 3087, 84, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment at the start of the minimum port label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 126 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 3243, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the label for the minimum port.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMinPortOverride()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a Label.
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            this.lblMinPortOverride = __ctrl;

            #line 128 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID and text so that those take precedence.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 129 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "lblMinPortOverride";

            #line default
            #line hidden

            #line 130 "NetworkServices\VoiceRecorderSettings.ascx"
            // The text comes from the local resource key MinPortOverrideText.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MinPortOverrideText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 128 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3273, 98, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment that ends the minimum port label cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 132 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        "), null, 3371, 26, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the label cell of the minimum port row: whitespace, lblMinPortOverride,
        /// whitespace. Like the other server cells, it is constructed directly and writes its own
        /// td tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 124 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3239, 163, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control24());

            #line 126 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControllblMinPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control25());

            #line 132 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment at the start of the minimum port input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 135 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 3432, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the minimum port text box. Unlike the address boxes, it sets no width or maximum
        /// length. Three validators check it in this cell, and the maximum port comparison reads it
        /// as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtMinPortOverride()
        {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a CMSTextBox.
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else
            {
                __ctrl = new global::ASP.CMSTextBox();
            }

            #line default
            #line hidden
            // The inherited txtMinPortOverride field is set before the child control is
            // initialized.
            this.txtMinPortOverride = __ctrl;

            #line 137 "NetworkServices\VoiceRecorderSettings.ascx"
            // The child is attached to the page and builds its own tree before its ID is set and
            // before it is added to the cell.
            __ctrl.InitializeAsUserControl(this.Page);

            #line default
            #line hidden

            #line 138 "NetworkServices\VoiceRecorderSettings.ascx"
            // This ID is referenced by four validators: the required, range and regular expression
            // validators here, and the maximum port CompareValidator through ControlToCompare.
            // Renaming it means updating all four.
            __ctrl.ID = "txtMinPortOverride";

            #line default
            #line hidden
            #line 137 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3462, 64, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment before the minimum port's required field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 140 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 3526, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds validRequiredMinPortOverride. It is the only validator on the minimum port that
        /// rejects empty text, because the range and regular expression validators skip empty
        /// input. Without it, a blank minimum port would pass validation, and so would the maximum
        /// port comparison that reads it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredMinPortOverride()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a RequiredFieldValidator.
                __ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }

            #line default
            #line hidden
            this.validRequiredMinPortOverride = __ctrl;

            #line 141 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID, target and message so that those explicit values
            // take effect.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 142 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "validRequiredMinPortOverride";

            #line default
            #line hidden

            #line 143 "NetworkServices\VoiceRecorderSettings.ascx"
            // The target is txtMinPortOverride. The control must be findable by that ID, or the
            // validator throws when its properties are checked.
            __ctrl.ControlToValidate = "txtMinPortOverride";

            #line default
            #line hidden

            #line 144 "NetworkServices\VoiceRecorderSettings.ascx"
            // The message is the global Error resource NoPort, shared with the maximum port's
            // required field validator.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoPort"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 141 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3556, 197, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment before the minimum port's range validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 148 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 3753, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds validRangeMinPortOverride as an RtpPortRangeValidator aimed at
        /// txtMinPortOverride. Only the skin, ID and target are set here, so the accepted range and
        /// the message come from that validator type or its skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator __BuildControlvalidRangeMinPortOverride()
        {
            global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return an RtpPortRangeValidator.
                __ctrl = ((global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator))));
            }
            else
            {
                __ctrl = new global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator();
            }

            #line default
            #line hidden
            this.validRangeMinPortOverride = __ctrl;

            #line 149 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID and target. Any bounds or message supplied by the
            // skin stay in effect because nothing here overrides them.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 150 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "validRangeMinPortOverride";

            #line default
            #line hidden

            #line 151 "NetworkServices\VoiceRecorderSettings.ascx"
            // Both the range check and the required check target the same box, and their messages
            // render side by side in this cell.
            __ctrl.ControlToValidate = "txtMinPortOverride";

            #line default
            #line hidden
            #line 149 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3783, 121, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment before the minimum port's regular expression validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 154 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 3904, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds validEvenNumberMinPortOverride, a RegularExpressionValidator on
        /// txtMinPortOverride that reports the global Error resource OddNumError. Empty text is
        /// skipped, and non-empty text must match the pattern as a whole on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidEvenNumberMinPortOverride()
        {
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a RegularExpressionValidator.
                __ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }

            #line default
            #line hidden
            this.validEvenNumberMinPortOverride = __ctrl;

            #line 155 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied first so that the explicit pattern and message take precedence.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 156 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "validEvenNumberMinPortOverride";

            #line default
            #line hidden

            #line 157 "NetworkServices\VoiceRecorderSettings.ascx"
            // It targets the same minimum port box as the required and range validators.
            __ctrl.ControlToValidate = "txtMinPortOverride";

            #line default
            #line hidden

            #line 158 "NetworkServices\VoiceRecorderSettings.ascx"
            // The same pattern string is set on validEvenNumberMaxPortOverride, so the two port
            // fields accept the same inputs only while both copies are kept identical.
            __ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";

            #line default
            #line hidden

            #line 159 "NetworkServices\VoiceRecorderSettings.ascx"
            // The message comes from the global Error class under key OddNumError.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "OddNumError"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 155 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3934, 285, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment that ends the minimum port input cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 161 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        "), null, 4219, 26, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the input cell of the minimum port row. Its children, in order, are the text box,
        /// the required validator, the range validator and the regular expression validator, with
        /// whitespace between them. That order decides where each message appears after the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 133 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3428, 822, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control27());

            #line 135 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltxtMinPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control28());

            #line 140 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalidRequiredMinPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control29());

            #line 148 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalidRangeMinPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control30());

            #line 154 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalidEvenNumberMinPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control31());

            #line 161 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Adds the minimum port label cell and then its input cell to the row. The order of the
        /// two Add calls is the column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {

            #line 123 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.Add(this.__BuildControl__control23());

            #line 162 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.Add(this.__BuildControl__control26());

            #line default
            #line hidden
        }

        #line 123 "NetworkServices\VoiceRecorderSettings.ascx"

        #line default
        /// <summary>
        /// Builds trMinPortOverride as a server-side row held in an inherited field. If the row or
        /// an ancestor is made invisible, its three validators count as valid, and the
        /// CompareValidator in the maximum port row skips its comparison only when
        /// txtMaxPortOverride is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMinPortOverride()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return an HtmlTableRow.
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }

            #line default
            #line hidden
            // The field is set before the ID and cells are assigned.
            this.trMinPortOverride = __ctrl;

            #line 121 "NetworkServices\VoiceRecorderSettings.ascx"
            // ID trMinPortOverride identifies the row. HTML rows take no skin, so none is applied.
            __ctrl.ID = "trMinPortOverride";

            #line default
            #line hidden

            #line 123 "NetworkServices\VoiceRecorderSettings.ascx"
            // The cells go through the Cells collection, which accepts only HtmlTableCell objects.
            this.__BuildControl__control22(__ctrl.Cells);

            #line default
            #line hidden
            #line 121 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 3171, 1106, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment between the two server-side port rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 166 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    "), null, 4277, 22, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment at the start of the maximum port label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 169 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 4371, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the label for the maximum port.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMaxPortOverride()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a Label.
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            this.lblMaxPortOverride = __ctrl;

            #line 171 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the explicit ID and text.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 172 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "lblMaxPortOverride";

            #line default
            #line hidden

            #line 173 "NetworkServices\VoiceRecorderSettings.ascx"
            // The text comes from the local resource key MaxPortOverrideText.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MaxPortOverrideText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 171 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 4401, 98, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment that ends the maximum port label cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 175 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        "), null, 4499, 26, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the label cell of the maximum port row: whitespace, lblMaxPortOverride,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control34()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 167 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 4367, 163, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control35());

            #line 169 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControllblMaxPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control36());

            #line 175 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment at the start of the maximum port input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 178 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 4560, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the maximum port text box. Like the minimum box, it sets no width. Four
        /// validators target it in this cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtMaxPortOverride()
        {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a CMSTextBox.
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else
            {
                __ctrl = new global::ASP.CMSTextBox();
            }

            #line default
            #line hidden
            // The inherited txtMaxPortOverride field is set before the child control is
            // initialized.
            this.txtMaxPortOverride = __ctrl;

            #line 180 "NetworkServices\VoiceRecorderSettings.ascx"
            // The child user control is attached to the page and builds its own tree before its ID
            // is set.
            __ctrl.InitializeAsUserControl(this.Page);

            #line default
            #line hidden

            #line 181 "NetworkServices\VoiceRecorderSettings.ascx"
            // This ID is the ControlToValidate of the required, range, regular expression and
            // compare validators that follow. A change here has to be carried to all four.
            __ctrl.ID = "txtMaxPortOverride";

            #line default
            #line hidden
            #line 180 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 4590, 64, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment before the maximum port's required field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 183 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 4654, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds validRequiredMaxPortOverride. It is the only validator on the maximum port that
        /// rejects empty text; the range, pattern and comparison validators all skip an empty box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredMaxPortOverride()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a RequiredFieldValidator.
                __ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }

            #line default
            #line hidden
            this.validRequiredMaxPortOverride = __ctrl;

            #line 184 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID, target and message.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 185 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "validRequiredMaxPortOverride";

            #line default
            #line hidden

            #line 186 "NetworkServices\VoiceRecorderSettings.ascx"
            // The target is txtMaxPortOverride, which must be findable by this ID when validation
            // runs.
            __ctrl.ControlToValidate = "txtMaxPortOverride";

            #line default
            #line hidden

            #line 187 "NetworkServices\VoiceRecorderSettings.ascx"
            // The message reuses the global NoPort key, so a blank minimum or maximum port shows
            // the same text.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoPort"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 184 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 4684, 197, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment before the maximum port's range validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 191 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 4881, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds validRangeMaxPortOverride, an RtpPortRangeValidator on txtMaxPortOverride. As
        /// with the minimum port, only the skin, ID and target are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator __BuildControlvalidRangeMaxPortOverride()
        {
            global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return an RtpPortRangeValidator.
                __ctrl = ((global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator))));
            }
            else
            {
                __ctrl = new global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator();
            }

            #line default
            #line hidden
            this.validRangeMaxPortOverride = __ctrl;

            #line 192 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID and target. Bounds or messages supplied by the
            // skin are left as they are.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 193 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "validRangeMaxPortOverride";

            #line default
            #line hidden

            #line 194 "NetworkServices\VoiceRecorderSettings.ascx"
            // It targets the maximum port box, with the same range type as the minimum port uses.
            __ctrl.ControlToValidate = "txtMaxPortOverride";

            #line default
            #line hidden
            #line 192 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 4911, 121, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment before the maximum port's regular expression validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 197 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 5032, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds validEvenNumberMaxPortOverride, the maximum port counterpart of
        /// validEvenNumberMinPortOverride, with the same pattern and the same OddNumError message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidEvenNumberMaxPortOverride()
        {
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a RegularExpressionValidator.
                __ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }

            #line default
            #line hidden
            this.validEvenNumberMaxPortOverride = __ctrl;

            #line 198 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the explicit pattern and message.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 199 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "validEvenNumberMaxPortOverride";

            #line default
            #line hidden

            #line 200 "NetworkServices\VoiceRecorderSettings.ascx"
            // It targets txtMaxPortOverride. Empty text is not checked by this validator.
            __ctrl.ControlToValidate = "txtMaxPortOverride";

            #line default
            #line hidden

            #line 201 "NetworkServices\VoiceRecorderSettings.ascx"
            // The pattern string is identical to the one on the minimum port validator. The whole
            // text has to match on the server.
            __ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";

            #line default
            #line hidden

            #line 202 "NetworkServices\VoiceRecorderSettings.ascx"
            // The message is the same OddNumError text that the minimum port validator reports.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "OddNumError"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 198 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 5062, 285, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment before the port comparison validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 206 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 5347, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds validCompareMaxPortGreaterThanMinPort, which converts both port boxes to integers
        /// and requires the maximum to be strictly greater than the minimum. For example, a minimum
        /// of 16384 and a maximum of 32768 passes, while a maximum equal to the minimum, or 1000
        /// against a minimum of 16384, fails. An empty maximum skips the check and is left to the
        /// required validator. No ErrorMessage is set here, so any text must come from the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlvalidCompareMaxPortGreaterThanMinPort()
        {
            global::System.Web.UI.WebControls.CompareValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a CompareValidator.
                __ctrl = ((global::System.Web.UI.WebControls.CompareValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CompareValidator))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            }

            #line default
            #line hidden
            this.validCompareMaxPortGreaterThanMinPort = __ctrl;

            #line 207 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the ID, controls, type and operator, so those explicit
            // settings override skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 208 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "validCompareMaxPortGreaterThanMinPort";

            #line default
            #line hidden

            #line 209 "NetworkServices\VoiceRecorderSettings.ascx"
            // The box being validated is the maximum port. The validator's message renders in the
            // maximum port cell.
            __ctrl.ControlToValidate = "txtMaxPortOverride";

            #line default
            #line hidden

            #line 210 "NetworkServices\VoiceRecorderSettings.ascx"
            // The value compared against is read from txtMinPortOverride by ID, so this comparison
            // depends on the minimum box existing in the same naming container under exactly that
            // ID.
            __ctrl.ControlToCompare = "txtMinPortOverride";

            #line default
            #line hidden

            #line 211 "NetworkServices\VoiceRecorderSettings.ascx"
            // With ValidationDataType.Integer both texts are compared as whole numbers, so 9000
            // counts as less than 10000 even though the text "9000" would sort after "10000".
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;

            #line default
            #line hidden

            #line 212 "NetworkServices\VoiceRecorderSettings.ascx"
            // GreaterThan makes equal values fail, so a zero-width range such as 20000 to 20000 is
            // rejected.
            __ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThan;

            #line default
            #line hidden
            #line 207 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 5377, 230, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment that ends the maximum port input cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 214 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        "), null, 5607, 26, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the input cell of the maximum port row. Its children, in order, are the text box,
        /// the required validator, the range validator, the regular expression validator and the
        /// comparison validator, with whitespace between them. Their order decides the order of any
        /// messages shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 176 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 4556, 1082, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control38());

            #line 178 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltxtMaxPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control39());

            #line 183 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalidRequiredMaxPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control40());

            #line 191 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalidRangeMaxPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control41());

            #line 197 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalidEvenNumberMaxPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control42());

            #line 206 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalidCompareMaxPortGreaterThanMinPort());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control43());

            #line 214 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Adds the maximum port label cell and then its input cell to the row, in column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {

            #line 168 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.Add(this.__BuildControl__control34());

            #line 215 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.Add(this.__BuildControl__control37());

            #line default
            #line hidden
        }

        #line 168 "NetworkServices\VoiceRecorderSettings.ascx"

        #line default
        /// <summary>
        /// Builds trMaxPortOverride as a server-side row held in an inherited field. Hiding it
        /// removes the maximum port line and makes its four validators count as valid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMaxPortOverride()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return an HtmlTableRow.
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }

            #line default
            #line hidden
            // The field is assigned before the ID and cells are set.
            this.trMaxPortOverride = __ctrl;

            #line 163 "NetworkServices\VoiceRecorderSettings.ascx"
            // ID trMaxPortOverride identifies the row. No skin is applied to HTML rows.
            __ctrl.ID = "trMaxPortOverride";

            #line default
            #line hidden

            #line 168 "NetworkServices\VoiceRecorderSettings.ascx"
            // The cells are filled through the Cells collection, which holds only HtmlTableCell
            // objects.
            this.__BuildControl__control33(__ctrl.Cells);

            #line default
            #line hidden
            #line 163 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 4299, 1366, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment between the maximum port row and the available ports row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 219 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                    "), null, 5665, 24, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment at the start of the available ports label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 222 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 5760, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the label for the available ports line. Its field and ID are Label1, and its text
        /// comes from the local resource key AvailablePortsText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a Label.
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            this.Label1 = __ctrl;

            #line 224 "NetworkServices\VoiceRecorderSettings.ascx"
            // The skin is applied before the explicit ID and text.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 225 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "Label1";

            #line default
            #line hidden

            #line 226 "NetworkServices\VoiceRecorderSettings.ascx"
            // A null resource value becomes an empty label through Convert.ToString.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("AvailablePortsText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 224 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 5790, 85, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment that ends the available ports label cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 228 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        "), null, 5875, 26, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the label cell of the available ports row: whitespace, Label1, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 220 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 5756, 150, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control47());

            #line 222 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlLabel1());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control48());

            #line 228 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment at the start of the available ports input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 231 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            "), null, 5936, 30, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds txtAvailablePorts, a CMSTextBox marked read-only. It has no validator, so
        /// whatever it displays is set from code, not checked on input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtAvailablePorts()
        {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return a CMSTextBox.
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else
            {
                __ctrl = new global::ASP.CMSTextBox();
            }

            #line default
            #line hidden
            // The inherited txtAvailablePorts field is set before the child control is
            // initialized, so base-class code can fill it.
            this.txtAvailablePorts = __ctrl;

            #line 233 "NetworkServices\VoiceRecorderSettings.ascx"
            // The child is attached to the page and builds its own tree before ReadOnly is
            // applied.
            __ctrl.InitializeAsUserControl(this.Page);

            #line default
            #line hidden

            #line 234 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.ID = "txtAvailablePorts";

            #line default
            #line hidden

            #line 235 "NetworkServices\VoiceRecorderSettings.ascx"
            // ReadOnly is the only display setting given to this box; no width is set, unlike the
            // address boxes.
            __ctrl.ReadOnly = true;

            #line default
            #line hidden
            #line 233 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 5966, 79, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Whitespace-only fragment that ends the available ports input cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 237 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        "), null, 6045, 26, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the input cell of the available ports row: whitespace, the read-only box,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line 229 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 5932, 144, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control50());

            #line 231 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltxtAvailablePorts());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control51());

            #line 237 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Adds the available ports label cell and then its input cell to the row, in column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {

            #line 221 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.Add(this.__BuildControl__control46());

            #line 238 "NetworkServices\VoiceRecorderSettings.ascx"
            __ctrl.Add(this.__BuildControl__control49());

            #line default
            #line hidden
        }

        #line 221 "NetworkServices\VoiceRecorderSettings.ascx"

        #line default
        /// <summary>
        /// Builds trAvailablePorts as a server-side row in an inherited field, so the available
        /// ports line can be shown or hidden as one unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAvailablePorts()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                // The activator, when present, must return an HtmlTableRow.
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }

            #line default
            #line hidden
            // The field is assigned before the ID and cells are set.
            this.trAvailablePorts = __ctrl;

            #line 217 "NetworkServices\VoiceRecorderSettings.ascx"
            // ID trAvailablePorts identifies the row.
            __ctrl.ID = "trAvailablePorts";

            #line default
            #line hidden

            #line 221 "NetworkServices\VoiceRecorderSettings.ascx"
            // The cells are added through the Cells collection, which accepts only HtmlTableCell
            // objects.
            this.__BuildControl__control45(__ctrl.Cells);

            #line default
            #line hidden
            #line 217 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 5689, 414, false});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Closing HTML fragment. It ends the inner table, the outer cell, the outer row and the
        /// outer table that __BuildControl__control3 opened. It must stay the last child of the
        /// field set, or the open tags would wrap whatever followed it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 242 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                </table>\r\n\r\n            </td>\r\n" +
                        "        </tr>\r\n    </table>\r\n"), null, 6103, 80, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Builds the CMSFieldSet that wraps the whole settings table. It adds every fragment,
        /// label, check box, server row and validator in markup order through IParserAccessor, and
        /// the child order is exactly the render order. The field set has no field of its own and
        /// is built without the activator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2()
        {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");

            #line 8 "NetworkServices\VoiceRecorderSettings.ascx"
            
            // Trace data for the field set is reported before any children are added.
            __PageInspector_SetTraceData(new 
                object[] {__ctrl, null, 198, 6010, false});

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control3());

            #line 22 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControllblPrivateAddress());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control4());

            #line 28 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltxtPrivateAddress());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control5());

            #line 35 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalRequiredAddress());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control6());

            #line 44 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalPrivateAddress());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control7());

            #line 53 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControllblPublicAddress());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control8());

            #line 59 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltxtPublicAddress());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control9());

            #line 66 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlvalPublicAddress());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control10());

            #line 74 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltrIP6Address());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control19());

            #line 108 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControllblGeneratePortOverrides());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control20());

            #line 114 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlchkGeneratePortOverrides());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control21());

            #line 121 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltrMinPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control32());

            #line 163 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltrMaxPortOverride());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control44());

            #line 217 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControltrAvailablePorts());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control52());

            #line 9 "NetworkServices\VoiceRecorderSettings.ascx"
            // The field set's Text comes from the local resource key SettingsFieldSetText and is
            // set only after all children have been added. A null resource value gives an empty
            // string.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            #line 8 "NetworkServices\VoiceRecorderSettings.ascx"
            
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Trailing line-break fragment that follows the field set at the top level of the user
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53()
        {
            global::System.Web.UI.LiteralControl __ctrl;

            #line 244 "NetworkServices\VoiceRecorderSettings.ascx"
            
            __PageInspector_SetTraceData(new 
                object[] {__ctrl = new global::System.Web.UI.LiteralControl("\r\n"), null, 6208, 2, true});
            return __ctrl;
        }

        #line default
        /// <summary>
        /// Root of the build: it adds the field set and then the trailing line break directly to
        /// this user control. Every inherited control field is assigned somewhere inside these two
        /// calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(networkservices_voicerecordersettings_ascx __ctrl)
        {

            #line 7 "NetworkServices\VoiceRecorderSettings.ascx"
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control2());

            #line default
            #line hidden
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control53());
        }

        /// <summary>
        /// Runs the base class's framework initialization first and then builds the full control
        /// tree into this instance. All inherited control fields are unset until this method has
        /// completed, so base-class code that touches them earlier would see null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Resolved once, when the class's static fields are initialized and before any trace call
        /// uses it. It stays null for the lifetime of the application domain if the helper type or
        /// its SetTraceData method can't be found, and every __PageInspector_SetTraceData call then
        /// does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
