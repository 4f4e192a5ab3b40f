/*
 * Builds, once per instance, the server control tree of the voice service data entry region: an
 * outer two-cell table whose left cell holds the fsGeneral fieldset and whose right cell holds the
 * fsSipTrunk fieldset. FrameworkInitialize calls __BuildControlTree, which calls one builder per
 * child in markup order; each builder creates its control, stores named controls in the matching
 * inherited field, sets properties and builds its own children the same way, so call order is
 * render order. Literal controls carry the raw table tags between server controls, so adding,
 * dropping or reordering a builder call shifts tags and can leave rows or cells unclosed. Most
 * builders also report the new object to an optional tracing helper that is looked up once by
 * reflection and skipped when it cannot be found.
 */
namespace ASP {
    
    /// <summary>
    /// Derives from the region's code-behind class, so every field assigned here
    /// (lblVoiceServiceTitle, ddlVoiceService, trMulticast and the rest) and every event handler
    /// wired here, such as ddlVoiceService_SelectedIndexChanged, belongs to that base class.
    /// Nothing in this class reads those fields back; it only fills them, and they are filled only
    /// when FrameworkInitialize runs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class regions_voiceservicesgeneraldataentry_ascx : Velrarix.CMS.Web.Regions.VoiceServicesGeneralDataEntry {
        
        /// <summary>
        /// Static, so one value is shared by all instances in the application domain; the
        /// constructor sets it to true on the first instance and later constructors find it already
        /// set. No other member of this class reads it.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Sets the app-relative path of the region's markup and marks the type as initialized; the
        /// control tree is not built here but later, in FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public regions_voiceservicesgeneraldataentry_ascx() {
            // Relative URLs resolved through this control, for example with ResolveUrl, are taken
            // against the ~/Regions/ folder because of this value, not against the folder of
            // whatever page hosts the region.
            this.AppRelativeVirtualPath = "~/Regions/VoiceServicesGeneralDataEntry.ascx";
            // Check-then-set with no lock; two instances created at the same moment may both
            // enter, and since both only write true the flag ends in the same state either way.
            if ((global::ASP.regions_voiceservicesgeneraldataentry_ascx.__initialized == false)) {
                global::ASP.regions_voiceservicesgeneraldataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile typed as DefaultProfile. The explicit cast means a profile
        /// object of some other class throws InvalidCastException when this getter is read, while a
        /// null profile passes through as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running HttpApplication typed as ASP.global_asax; the explicit cast throws
        /// InvalidCastException if the application object for this request is of any other class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the literal that opens the outer layout table, its only row and that row's first
        /// cell; control56 later closes this cell and opens the second, and control90 closes the
        /// row and the table. The row's id attribute is plain text inside the literal, so it
        /// reaches the browser exactly as VoiceServiceProvisioning, with no naming-container prefix
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

<table>
    <tr id=""VoiceServiceProvisioning"">
        <td>
            ");
            // Hands the new literal to the tracing helper as a five-element record; every literal
            // builder in this class passes true as the last element and every builder of a server
            // control passes false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    410,
                    79,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name and returns its public
        /// method named helperName, or null when the type cannot be found. Both flags of
        /// Type.GetType are false: a type or assembly that is not found yields null instead of an
        /// exception, and the name must match in exact case.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                // GetMethod by name alone returns null if no public method has that name and
                // throws AmbiguousMatchException if several public overloads share it.
                return type.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Forwards one trace record to the helper as a static call, hence the null target. With no
        /// helper loaded it does nothing, though each caller has already allocated its object array
        /// before reaching this check.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Reads the cached MethodInfo rather than looking the helper up again, so the
            // reflection cost is paid once per application domain, not once per control.
            if ((global::ASP.regions_voiceservicesgeneraldataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.regions_voiceservicesgeneraldataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Resolved once, before the first access to any static field of this class, which the
        /// constructor's flag check makes. A helper that only becomes loadable later is not picked
        /// up, and a null result here turns every trace call into a no-op for the life of the
        /// application domain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.regions_voiceservicesgeneraldataentry_ascx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Opens the provisioning fieldset's inner table, its first row and the label cell of that
        /// row; control4 closes the cell, control7 closes the row and control55 closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table>
                    <tr>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    627,
                    81,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the title label of the voice service row. When the application has registered
        /// HttpRuntime.WebObjectActivator, the label comes from that service provider, otherwise
        /// from the parameterless constructor; the cast requires the provider to hand back a Label
        /// or a subclass of it, and every other activator branch in this class follows the same
        /// rule for its own type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblVoiceServiceTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Stored in the inherited field before any property is set, so the field and the
            // control tree refer to the same object from this point on.
            this.lblVoiceServiceTitle = @__ctrl;
            // The page's stylesheet theme skin is applied first, so the ID and Text assigned below
            // override any value the skin supplies for the same properties; moving this call after
            // the assignments would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVoiceServiceTitle";
            // Text is looked up in the global resource class iManager under key VoiceServiceText;
            // the lookup follows the current UI culture, and Convert.ToString turns a null result
            // into an empty string rather than throwing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "VoiceServiceText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    708,
                    105,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title label's cell and opens the cell that holds the voice service list, its
        /// required validator and its link; that cell stays open until control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                        <td>
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    813,
                    65,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voice service list, the only control of its type in this region, and wires it
        /// to post back and call the base class handler when the selection changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.VoiceServiceDropDownList __BuildControlddlVoiceService() {
            Velrarix.CMS.Web.Controls.VoiceServiceDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.VoiceServiceDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.VoiceServiceDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.VoiceServiceDropDownList();
            }
            // Assigned before the skin and properties, as with the label, so the base class sees
            // the fully configured list through ddlVoiceService.
            this.ddlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVoiceService";
            // AutoPostBack submits the form as soon as the selection changes, so
            // ddlVoiceService_SelectedIndexChanged runs on that request instead of waiting for a
            // button.
            @__ctrl.AutoPostBack = true;
            // Width is 270 pixels and renders as 270px; every width set in this class uses that
            // same value.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            // Stored only as a string holding a script call; nothing in this class checks that a
            // function named OnSelectedVoiceServiceIndexChanged exists, so a renamed script
            // function would only show up as a failure in the browser.
            @__ctrl.OnClientSelectedIndexChanged = "OnSelectedVoiceServiceIndexChanged(this)";
            // Removing before adding leaves exactly one subscription of this handler; on a freshly
            // created list the removal finds nothing to remove.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlVoiceService_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlVoiceService_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    878,
                    309,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, placed between the list and its validator; it keeps the rendered
        /// spacing of the markup, so dropping it changes layout but not behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1187,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that blocks submission while no voice service is chosen, with its
        /// message taken from the Error resource class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidReqVoiceService() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validReqVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validReqVoiceService";
            // The target is named by ID string and resolved at validation time; validation throws
            // HttpException if no control with ID ddlVoiceService can be found, so the two IDs
            // must change together. On a list, this validator fails when the selected value equals
            // its InitialValue, which this builder leaves at its default.
            @__ctrl.ControlToValidate = "ddlVoiceService";
            // Message text comes from global resource class Error, key NoVoiceService, with the
            // same null-to-empty conversion as the label texts.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoVoiceService"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1217,
                    194,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the required validator from the voice service link inside the same
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1411,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link control placed after the voice service list and tied to it by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlVoiceService() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlVoiceService";
            // Refers to the list by its ID string, like the validator above, so this value, the
            // validator's ControlToValidate and the list's ID all have to stay identical.
            @__ctrl.AssociatedDropDownList = "ddlVoiceService";
            // The navigation record type is the VoiceService member of CMSRecordType; only these
            // two settings and the ID are given to the link here.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.VoiceService;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1441,
                    141,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the voice service cell and row, then opens the protocol row and its label cell;
        /// the protocol row, like the voice service row, exists only as literal text and has no
        /// server-side row object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1582,
                    114,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the protocol caption, which control8 follows by closing its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblProtocol() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblProtocol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProtocol";
            // Caption text comes from the VoiceService resource class, key ProtocolText; all
            // remaining captions of this region read from that same class.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "ProtocolText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1696,
                    96,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the protocol caption cell and opens the cell for the protocol list, with
        /// indentation whitespace before the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                        <td>
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1792,
                    65,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the protocol list, wired like the voice service list: postback on change, a
        /// client script call and one subscription to the base class handler
        /// ddlProtocol_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlProtocol() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlProtocol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlProtocol";
            // Posts back on change so the server handler attached below runs for each new protocol
            // choice.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            // Client script named here runs in the browser on change; like the voice service list,
            // the name is plain text and is not checked by this class.
            @__ctrl.OnClientSelectedIndexChanged = "OnProvisioningProtocolChanged(this)";
            // Remove-then-add keeps ddlProtocol_SelectedIndexChanged attached once to this list.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlProtocol_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlProtocol_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1857,
                    288,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the protocol cell and row; the multicast and port rows that follow are server row
        /// objects that write their own tr and td tags, so this literal must leave no cell or row
        /// open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2145,
                    80,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multicast caption, the only child of the first cell of trMulticast.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMulticast() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblMulticast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMulticast";
            // Caption key is MulticastText in the VoiceService resource class.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "MulticastText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2291,
                    98,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the multicast row. It is a plain td created with new, with no
        /// ID and no field, so code can only reach it through trMulticast.Cells[0], since it is the
        /// first cell added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblMulticast();
            // The label becomes the cell's first and only child, so the caption is
            // trMulticast.Cells[0].Controls[0].
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2287,
                    107,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation whitespace placed before the address control inside the second multicast
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2453,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multicast address input, a user control of type MulticastAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private MulticastAddress __BuildControltxtMulticastAddress() {
            MulticastAddress @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((MulticastAddress)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(MulticastAddress))));
            }
            else {
                @__ctrl = new MulticastAddress();
            }
            this.txtMulticastAddress = @__ctrl;
            // This call exists on UserControl, which shows that MulticastAddress is a user
            // control; it is tied to the hosting page here, in place of the ApplyStyleSheetSkin
            // call used for the plain web controls, and before its ID and properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMulticastAddress";
            // Required is switched on for this instance; the port input in the next row gets the
            // same setting.
            @__ctrl.Required = true;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2483,
                    87,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace after the address control, before the cell's end tag that the
        /// HtmlTableCell writes itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2570,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell of the multicast row; the white-space: nowrap style attribute set
        /// on the next line keeps the address control and its surrounding content on one line in
        /// this cell. Children are added in render order: whitespace, address control, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "white-space: nowrap;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl3);
            MulticastAddress __ctrl2;
            __ctrl2 = this.__BuildControltxtMulticastAddress();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2420,
                    181,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the multicast row's cells: caption cell at index 0, input cell at index 1. It
        /// works on the Cells collection because an HtmlTableRow only takes HtmlTableCell children,
        /// which is also why no whitespace literals sit between the two cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the multicast row as a server object, unlike the literal rows around it, so the
        /// row itself is reachable from the base class through trMulticast.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMulticast() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Stored in the field before its cells are added, so the field holds the row while the
            // caption cell and input cell are built.
            this.trMulticast = @__ctrl;
            @__ctrl.ID = "trMulticast";
            // Cells are built after the ID is set, so the row already carries its ID when its
            // cells are added.
            this.__BuildControl__control10(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2225,
                    403,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the multicast row and the port row; it sits between two server rows,
        /// so it carries no tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2628,
                    22,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the port caption for the second server row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPort() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPort";
            // Caption key is PrimaryMulticastPortText in the VoiceService resource class.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "PrimaryMulticastPortText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2711,
                    104,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the port row, reachable only as trPort.Cells[0] since it has
        /// no ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblPort();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2707,
                    113,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation whitespace before the port input inside the second port cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2879,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multicast port input, a user control of type MulticastPort, set up in the
        /// same order as the address input: field, page, ID, Required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private MulticastPort __BuildControltxtMulticastPort() {
            MulticastPort @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((MulticastPort)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(MulticastPort))));
            }
            else {
                @__ctrl = new MulticastPort();
            }
            this.txtMulticastPort = @__ctrl;
            // Tied to the page through the UserControl method; no theme skin is applied to this
            // control here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMulticastPort";
            // Required is true, matching the address input one row above.
            @__ctrl.Required = true;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2909,
                    81,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the port input, before the cell's own closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2990,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell of the port row with white-space: nowrap set on the next line, so
        /// the port control and its whitespace stay on one line; the three children are added in
        /// the order they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "white-space: nowrap;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl3);
            MulticastPort __ctrl2;
            __ctrl2 = this.__BuildControltxtMulticastPort();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2846,
                    175,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the port row: caption cell first, input cell second, mirroring the multicast row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the port row as a server object held in trPort, so the row can be handled from
        /// code as a single object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPort() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPort = @__ctrl;
            @__ctrl.ID = "trPort";
            // Cell construction goes through the Cells collection for the same reason as the
            // multicast row: the row only holds HtmlTableCell children.
            this.__BuildControl__control16(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2650,
                    398,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the target delay row and its caption cell as literal text. This row and the
        /// mnemonic, short label, long label and reference label rows after it have no server row
        /// objects, only the controls inside them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <tr>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3048,
                    56,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the target delay caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTargetDelay() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTargetDelay";
            // Caption key is TargetDelayText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "TargetDelayText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3104,
                    102,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the target delay caption cell and opens the cell that holds the input and its two
        /// validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                        <td>
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3206,
                    65,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the target delay input, a CMSNumericTextBox user control paired with a required
        /// validator and an integer range validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSNumericTextBox __BuildControltxtTargetDelay() {
            CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtTargetDelay = @__ctrl;
            // Tied to the page through InitializeAsUserControl, which also shows this type is a
            // user control.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtTargetDelay";
            // MaxLength is given the integer 2; the explicit int cast makes the literal match the
            // property's integer type.
            @__ctrl.MaxLength = ((int)(2));
            // Same 270-pixel width as the lists above, so this input lines up with the protocol
            // and voice service lists.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3271,
                    95,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the target delay input from its first validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3366,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the required-value check for the target delay. Only the skin, ID and target are
        /// set in this builder; no ErrorMessage is assigned here, unlike the voice service
        /// validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredTargetDelay() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredTargetDelay";
            // The target is a user control; BaseValidator can only read a value from a control
            // whose class carries a ValidationProperty attribute, so CMSNumericTextBox needs one
            // for this lookup to succeed.
            @__ctrl.ControlToValidate = "txtTargetDelay";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3396,
                    110,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the required check and the range check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3506,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the range check for the target delay. A RangeValidator treats an empty value as
        /// valid, which is why the required validator before it is needed to reject a blank box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalidRangeTargetDelay() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangeTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeTargetDelay";
            // Values are compared as integers: an entry of 07 is read as 7, while 7.5 or a letter
            // fails conversion and makes the validator report invalid. No MinimumValue or
            // MaximumValue is set in this builder.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // Shares its target with validRequiredTargetDelay; both name txtTargetDelay by ID
            // string, so renaming the input means editing both.
            @__ctrl.ControlToValidate = "txtTargetDelay";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3536,
                    114,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the target delay cell and row, then opens the mnemonic row and its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3650,
                    114,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mnemonic caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMnemonic() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblMnemonic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMnemonic";
            // Caption key is MnemonicOverrideText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "MnemonicOverrideText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3764,
                    104,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the mnemonic caption cell and opens the input cell, with indentation before the
        /// textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                        <td>
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3868,
                    65,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mnemonic textbox, a CMSTextBox user control with the shared 270-pixel width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtMnemonic() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtMnemonic = @__ctrl;
            // Tied to the page before its ID and width are set, as with the other user controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMnemonic";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3933,
                    71,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the mnemonic textbox and its pattern validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4004,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pattern check for the mnemonic textbox. No ValidationExpression is set in
        /// this builder, and a RegularExpressionValidator always accepts an empty input whatever
        /// its pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidMnemonic() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validMnemonic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validMnemonic";
            // Names txtMnemonic by ID string, so the textbox ID and this value must stay equal; as
            // with the target delay, the user control target must expose a validation property.
            @__ctrl.ControlToValidate = "txtMnemonic";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4034,
                    100,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the mnemonic cell and row, then opens the short label row and its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4134,
                    114,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the short label caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblShortLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabel";
            // Caption key is ShortLabelOverrideText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "ShortLabelOverrideText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4248,
                    108,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the short label caption cell and opens its input cell with no whitespace after
        /// the td tag, so the textbox follows the tag directly, unlike the target delay and
        /// mnemonic rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4356,
                    35,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the short label textbox; it has no validator, so any text, including none, is
        /// accepted here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtShortLabel() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtShortLabel = @__ctrl;
            // Page tie-in through the user control method, then ID and width.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtShortLabel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4391,
                    73,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the short label cell and row and opens the long label row's caption cell; no
        /// whitespace follows the textbox, so the closing td comes right after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                    </tr>
                    <tr>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4464,
                    88,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the long label caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblLongLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLongLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabel";
            // Caption key is LongLabelOverrideText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "LongLabelOverrideText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4552,
                    106,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the long label caption cell and opens its input cell, again with no leading
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4658,
                    35,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the long label textbox, configured exactly like the short label one apart from
        /// its ID and field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtLongLabel() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtLongLabel = @__ctrl;
            // Tied to the page first, as every CMSTextBox in this class is.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLongLabel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4693,
                    72,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the long label row and opens the reference label row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                    </tr>
                    <tr>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4765,
                    88,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reference label caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReferenceLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblReferenceLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblReferenceLabel";
            // Caption key is ReferenceLabelText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "ReferenceLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4853,
                    108,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the reference caption cell and opens the input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4961,
                    35,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reference label textbox, the last of the four plain textboxes in the
        /// provisioning fieldset, each 270 pixels wide and without a validator apart from the
        /// mnemonic one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtReferenceLabel() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtReferenceLabel = @__ctrl;
            // Page tie-in before ID and width.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtReferenceLabel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4996,
                    77,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the reference label cell and row; the muting mode, ringback tone, initial ring
        /// and ring-on-busy rows that follow are all server row objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                    </tr>
                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5073,
                    54,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the muting mode caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMutingMode() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblMutingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMutingMode";
            // Caption key is MutingModeText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "MutingModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5194,
                    100,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the muting mode row, reachable only as trMutingMode.Cells[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblMutingMode();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5190,
                    109,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the muting mode list. No AutoPostBack, client script, handler or items are set
        /// in this builder, unlike the voice service and protocol lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlMutingMode() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMutingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMutingMode";
            // Shares the 270-pixel width of the other lists.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5329,
                    78,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the muting mode input cell; it has no nowrap style and no whitespace literals, so
        /// the list is the cell's only child at Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlMutingMode();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5325,
                    87,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the muting mode row: caption cell at index 0, list cell at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control37();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the muting mode row as a server object held in trMutingMode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMutingMode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trMutingMode = @__ctrl;
            @__ctrl.ID = "trMutingMode";
            // The row ID is set before the cells are built, as in the other server rows.
            this.__BuildControl__control35(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5127,
                    312,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the muting mode and ringback tone rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5439,
                    22,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ringback tone caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRingbackTone() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRingbackTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRingbackTone";
            // Caption key is RingbackToneText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "RingbackToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5530,
                    104,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the ringback tone row, reachable only as
        /// trRingbackTone.Cells[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblRingbackTone();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5526,
                    113,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation whitespace before the ringback tone list inside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5669,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first ringback tone entry with value False and the gateway caption. A
        /// ListItem is a data object, not a control, so it is built with new, skips the activator
        /// and skin, and is not traced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // The value is the text False, so bool.Parse on the selected value yields false for
            // this entry.
            @__ctrl.Value = "False";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "RingbackToneGatewayText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second ringback tone entry with value True and the deskstation caption,
        /// built the same way as the first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control45() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // The value is the text True, which bool.Parse reads as true.
            @__ctrl.Value = "True";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "RingbackToneDeskstationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two ringback entries in order: index 0 holds False with the gateway text and
        /// index 1 holds True with the deskstation text. Swapping these calls swaps the indexes,
        /// which matters to any code that selects an entry by index rather than by value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control44();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control45();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the ringback tone list, the only list in this region whose entries are fixed
        /// here rather than left empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlRingbackTone() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRingbackTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRingbackTone";
            // Width is set before the items are added; the two settings are independent, so their
            // order here does not affect the result.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            // Fills the list's own Items collection, so the two entries exist as soon as the tree
            // is built, before any code in the base class runs against ddlRingbackTone.
            this.__BuildControl__control43(@__ctrl.Items);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5699,
                    393,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the ringback list before the cell closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6092,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ringback input cell with whitespace, list, whitespace in render order; unlike
        /// the multicast and port cells it carries no nowrap style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlRingbackTone();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5665,
                    458,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ringback tone row: caption cell first, list cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control40();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control41();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the ringback tone row as a server object held in trRingbackTone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrRingbackTone() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trRingbackTone = @__ctrl;
            @__ctrl.ID = "trRingbackTone";
            this.__BuildControl__control39(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5461,
                    689,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ringback tone and initial ring rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6150,
                    22,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the initial ring caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblInitialRing() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblInitialRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInitialRing";
            // Caption key is InitialRingText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "InitialRingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6240,
                    102,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the initial ring row, reachable only as
        /// trInitialRing.Cells[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblInitialRing();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6236,
                    111,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the initial ring checkbox; only the skin and ID are set here, with no
        /// AutoPostBack or handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkInitialRing() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkInitialRing = @__ctrl;
            // Skin first, so the ID set next is not touched by the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkInitialRing";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6377,
                    61,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox cell of the initial ring row; the checkbox is its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchkInitialRing();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6373,
                    70,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the initial ring row: caption cell at index 0, checkbox cell at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control49();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control50();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the initial ring row as a server object held in trInitialRing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrInitialRing() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trInitialRing = @__ctrl;
            @__ctrl.ID = "trInitialRing";
            this.__BuildControl__control48(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6172,
                    298,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the initial ring and ring-on-busy rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6470,
                    22,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ring-on-busy caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRingOnBusy() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRingOnBusy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRingOnBusy";
            // Caption key is RingOnBusyText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "RingOnBusyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6559,
                    100,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the ring-on-busy row, reachable only as
        /// trRingOnBusy.Cells[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblRingOnBusy();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6555,
                    109,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ring-on-busy checkbox, set up exactly like the initial ring checkbox apart
        /// from its ID and field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkRingOnBusy() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkRingOnBusy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRingOnBusy";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6694,
                    60,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox cell of the ring-on-busy row with the checkbox as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchkRingOnBusy();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6690,
                    69,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ring-on-busy row: caption cell first, checkbox cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control54();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the ring-on-busy row, the last server row of the provisioning fieldset, held in
        /// trRingOnBusy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrRingOnBusy() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trRingOnBusy = @__ctrl;
            @__ctrl.ID = "trRingOnBusy";
            this.__BuildControl__control52(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6492,
                    294,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table opened by control3; it is the fieldset's last child, so any row
        /// added after it would render outside the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </table>
            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6786,
                    40,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the provisioning fieldset and its whole child tree: six literal rows for the
        /// voice service, protocol, target delay, mnemonic, short, long and reference fields (the
        /// voice service and protocol rows opened and closed by literals), and six server rows for
        /// multicast, port, muting mode, ringback tone, initial ring and ring-on-busy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsGeneral() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // Created directly with new and the tag name string, not through the activator, and no
            // skin is applied to the fieldset itself; CMSFieldSet takes that tag name as its
            // constructor argument.
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            // Assigned to fsGeneral before any child is added, so the field already points at the
            // fieldset while its children are being built.
            this.fsGeneral = @__ctrl;
            @__ctrl.ID = "fsGeneral";
            // Children are handed over in exactly the order they render; each literal opens or
            // closes the tags around the server control added after it, so swapping __ctrl2 and
            // __ctrl3, for example, would place the title label after its own closing td.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblVoiceServiceTitle();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.VoiceServiceDropDownList __ctrl4;
            __ctrl4 = this.__BuildControlddlVoiceService();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;
            __ctrl6 = this.__BuildControlvalidReqVoiceService();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl7);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl8;
            __ctrl8 = this.__BuildControlurlVoiceService();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblProtocol();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl11);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl12;
            __ctrl12 = this.__BuildControlddlProtocol();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl13);
            // The server rows sit between literal fragments; control9 has already closed the
            // protocol row, so trMulticast renders as a complete sibling tr.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl14;
            __ctrl14 = this.__BuildControltrMulticast();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl16;
            __ctrl16 = this.__BuildControltrPort();
            @__parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblTargetDelay();
            @__parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl19);
            CMSNumericTextBox __ctrl20;
            __ctrl20 = this.__BuildControltxtTargetDelay();
            @__parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl21);
            // The required check for the target delay is added before the range check; both name
            // txtTargetDelay as their target.
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl22;
            __ctrl22 = this.__BuildControlvalidRequiredTargetDelay();
            @__parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.RangeValidator __ctrl24;
            __ctrl24 = this.__BuildControlvalidRangeTargetDelay();
            @__parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblMnemonic();
            @__parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl27);
            CMSTextBox __ctrl28;
            __ctrl28 = this.__BuildControltxtMnemonic();
            @__parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl29);
            // Only the mnemonic textbox gets a validator among the four text inputs that follow
            // the target delay.
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl30;
            __ctrl30 = this.__BuildControlvalidMnemonic();
            @__parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblShortLabel();
            @__parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl33);
            CMSTextBox __ctrl34;
            __ctrl34 = this.__BuildControltxtShortLabel();
            @__parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControllblLongLabel();
            @__parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl37);
            CMSTextBox __ctrl38;
            __ctrl38 = this.__BuildControltxtLongLabel();
            @__parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.Label __ctrl40;
            __ctrl40 = this.__BuildControllblReferenceLabel();
            @__parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl41);
            CMSTextBox __ctrl42;
            __ctrl42 = this.__BuildControltxtReferenceLabel();
            @__parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl43);
            // From here to the end of the fieldset all rows are server objects, separated only by
            // whitespace literals, until control55 closes the table.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl44;
            __ctrl44 = this.__BuildControltrMutingMode();
            @__parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl46;
            __ctrl46 = this.__BuildControltrRingbackTone();
            @__parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl48;
            __ctrl48 = this.__BuildControltrInitialRing();
            @__parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl50;
            __ctrl50 = this.__BuildControltrRingOnBusy();
            @__parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl51);
            // Fieldset caption comes from VoiceService, key
            // VoiceServiceProvisioningSettingsFieldSetText; it is assigned after the children, and
            // each child's content was already fixed when it was added.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "VoiceServiceProvisioningSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    489,
                    6362,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer table's first cell, which holds the provisioning fieldset, and opens
        /// the second cell, which the trunk fieldset fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td> 
        <td>
            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6851,
                    44,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the trunk fieldset's inner table, its first row and the connection caption cell;
        /// control89 closes this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table>
                    <tr>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7018,
                    81,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the connection caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblConnection() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblConnection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConnection";
            // Caption key is ExternalConnectionText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "ExternalConnectionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7099,
                    108,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the connection caption cell and opens the cell for the connection list, with no
        /// whitespace before the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                        <td>");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7207,
                    35,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the connection list. It posts back on change and names a client script, but no
        /// server-side SelectedIndexChanged handler is attached in this builder, unlike
        /// ddlVoiceService and ddlProtocol.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlConnection() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlConnection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlConnection";
            // AutoPostBack submits the form when the connection changes; with no handler attached
            // here, the request runs but nothing in this class reacts to the change.
            @__ctrl.AutoPostBack = true;
            // Client script call held as text, like the other two lists; OnConnectionChanged is
            // not checked by this class.
            @__ctrl.OnClientSelectedIndexChanged = "OnConnectionChanged(this)";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7242,
                    141,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the connection cell and row; the blank line inside the literal is written to the
        /// output unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                    </tr>

                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7383,
                    56,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the outbound address caption without an ID and without a field; an automatic ID
        /// is assigned when one is needed, and code can reach it only as
        /// trOutboundAddress.Cells[0].Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control62() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Caption key is SipTrunkOutboundAddressText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "SipTrunkOutboundAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7511,
                    104,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the outbound address row holding the unnamed label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7507,
                    113,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation whitespace before the outbound address textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7650,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the outbound address textbox; unlike the provisioning textboxes, no width is set
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtOutboundCalls() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtOutboundCalls = @__ctrl;
            // Tied to the page through the user control method before its ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtOutboundCalls";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7680,
                    84,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the outbound textbox and its in-use validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7764,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the outbound in-use validator with only its skin and ID. A CustomValidator can
        /// run without a target; its result then depends only on its ServerValidate handlers, and
        /// with none attached it counts as valid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidOutboundAddressInUseError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validOutboundAddressInUseError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validOutboundAddressInUseError";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7794,
                    74,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the in-use validator and the required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7868,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the required check for the outbound address, with its message from the Error
        /// resource class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidReqOutboundCalls() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validReqOutboundCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validReqOutboundCalls";
            // Target is named by ID string; the outbound textbox is a user control, so it needs a
            // ValidationProperty on its class for this lookup to succeed.
            @__ctrl.ControlToValidate = "txtOutboundCalls";
            // Message key is NoSipTrunkOutboundAddress in the Error resource class.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoSipTrunkOutboundAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7898,
                    207,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace after the two outbound validators, before the cell's own end tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8105,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outbound input cell: whitespace, textbox, whitespace, in-use validator,
        /// whitespace, required validator, whitespace. In this order the in-use message renders
        /// before the required message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(__ctrl3);
            CMSTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtOutboundCalls();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.CustomValidator __ctrl5;
            __ctrl5 = this.__BuildControlvalidOutboundAddressInUseError();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl7;
            __ctrl7 = this.__BuildControlvalidReqOutboundCalls();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(__ctrl8);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7646,
                    490,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the outbound address row: caption cell at index 0, input cell at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control63();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the outbound address row as a server object held in trOutboundAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrOutboundAddress() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trOutboundAddress = @__ctrl;
            @__ctrl.ID = "trOutboundAddress";
            this.__BuildControl__control60(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7439,
                    724,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the outbound and inbound address rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8163,
                    22,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the inbound address caption, again with no ID and no field; it is reachable only
        /// as trInboundAddress.Cells[0].Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control71() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Caption key is SipTrunkInboundAddressText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "SipTrunkInboundAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8256,
                    103,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the inbound address row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8252,
                    112,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation whitespace before the inbound address textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8394,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the inbound address textbox, built like the outbound one and likewise without a
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CMSTextBox __BuildControltxtInboundCalls() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtInboundCalls = @__ctrl;
            // Page tie-in before the ID, as for every user control here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtInboundCalls";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8424,
                    83,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the inbound textbox and its in-use validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8507,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the inbound in-use validator; as with the outbound one, only its skin and ID are
        /// set, with no target, message or handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidInboundAddressInUseError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validInboundAddressInUseError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validInboundAddressInUseError";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8537,
                    73,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the inbound in-use validator and the required validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8610,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the required check for the inbound address, mirroring the outbound one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidReqInboundCalls() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validReqInboundCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validReqInboundCalls";
            // Named by ID string, so this value must track the textbox ID; the target is a user
            // control and needs a validation property on its class.
            @__ctrl.ControlToValidate = "txtInboundCalls";
            // Message key is NoSipTrunkInboundAddress in the Error resource class.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoSipTrunkInboundAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8640,
                    204,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace after the inbound validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8844,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the inbound input cell with the same seven children in the same order as the
        /// outbound cell, so the in-use message again precedes the required message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(__ctrl3);
            CMSTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtInboundCalls();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.CustomValidator __ctrl5;
            __ctrl5 = this.__BuildControlvalidInboundAddressInUseError();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl7;
            __ctrl7 = this.__BuildControlvalidReqInboundCalls();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(__ctrl8);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8390,
                    485,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the inbound address row: caption cell first, input cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control70();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control72();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the inbound address row as a server object held in trInboundAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrInboundAddress() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trInboundAddress = @__ctrl;
            @__ctrl.ID = "trInboundAddress";
            this.__BuildControl__control69(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8185,
                    717,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Blank line and indentation between the inbound address row and the address checking row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8902,
                    24,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the inbound address checking caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblInboundAddressChecking() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblInboundAddressChecking = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInboundAddressChecking";
            // Caption key is SipTrunkInboundAddressCheckingText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "SipTrunkInboundAddressCheckingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9005,
                    142,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the address checking row, reachable only as
        /// trInboundAddressChecking.Cells[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblInboundAddressChecking();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9001,
                    151,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the inbound address checking checkbox with only skin and ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkInboundAddressChecking() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkInboundAddressChecking = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkInboundAddressChecking";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9182,
                    72,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox cell of the address checking row; the checkbox is its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchkInboundAddressChecking();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9178,
                    81,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the address checking row: caption cell at index 0, checkbox cell at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control80();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the inbound address checking row as a server object held in
        /// trInboundAddressChecking.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrInboundAddressChecking() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trInboundAddressChecking = @__ctrl;
            @__ctrl.ID = "trInboundAddressChecking";
            this.__BuildControl__control78(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8926,
                    360,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Blank line and indentation before the multiple-calls row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9286,
                    24,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multiple-calls caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAllowMultiCall() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAllowMultiCall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAllowMultiCall";
            // Caption key is AllowMultipleCallsText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "AllowMultipleCallsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9381,
                    122,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the multiple-calls row, reachable only as
        /// trAllowMultiCall.Cells[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control83() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblAllowMultiCall();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9377,
                    131,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multiple-calls checkbox with only skin and ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkAllowMultiCall() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkAllowMultiCall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllowMultiCall";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9538,
                    64,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox cell of the multiple-calls row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchkAllowMultiCall();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9534,
                    73,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the multiple-calls row: caption cell first, checkbox cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control83();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control84();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the multiple-calls row as a server object held in trAllowMultiCall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAllowMultiCall() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAllowMultiCall = @__ctrl;
            @__ctrl.ID = "trAllowMultiCall";
            this.__BuildControl__control82(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9310,
                    324,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the multiple-calls row and the continuous-ring row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9634,
                    22,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the continuous-ring caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAllowContinuousRing() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAllowContinuousRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAllowContinuousRing";
            // Caption key is AllowContinuousRingText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "AllowContinuousRingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9732,
                    128,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the continuous-ring row, reachable only as
        /// trAllowContinuousRing.Cells[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control87() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblAllowContinuousRing();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9728,
                    137,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the continuous-ring checkbox with only skin and ID, the last input of the trunk
        /// fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkAllowContinuousRing() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkAllowContinuousRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllowContinuousRing";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9895,
                    69,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox cell of the continuous-ring row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control88() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchkAllowContinuousRing();
            @__parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9891,
                    78,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the continuous-ring row: caption cell at index 0, checkbox cell at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control86(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control87();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control88();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the continuous-ring row as a server object held in trAllowContinuousRing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAllowContinuousRing() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAllowContinuousRing = @__ctrl;
            @__ctrl.ID = "trAllowContinuousRing";
            this.__BuildControl__control86(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9656,
                    340,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the trunk fieldset's inner table; the literal starts with a space before its line
        /// break, which only adds whitespace to the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@" 
                </table>
            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9996,
                    41,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trunk fieldset: one literal connection row followed by five server rows for
        /// the outbound address, inbound address, address checking, multiple calls and continuous
        /// ring, then the table's closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsSipTrunk() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // Created with new and the tag name string, like fsGeneral, without the activator or a
            // skin.
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsSipTrunk = @__ctrl;
            @__ctrl.ID = "fsSipTrunk";
            // Children are added in render order; the connection row exists only as literal text,
            // while every later row is a server object separated from the next by whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblConnection();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl4;
            __ctrl4 = this.__BuildControlddlConnection();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(__ctrl5);
            // control59 has already closed the connection row, so trOutboundAddress renders as a
            // complete sibling tr.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControltrOutboundAddress();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControltrInboundAddress();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            __ctrl10 = this.__BuildControltrInboundAddressChecking();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control81();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
            __ctrl12 = this.__BuildControltrAllowMultiCall();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl14;
            __ctrl14 = this.__BuildControltrAllowContinuousRing();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(__ctrl15);
            // Caption key is SipTrunkSettingsFieldSetText, assigned after all children as in the
            // provisioning fieldset.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("VoiceService", "SipTrunkSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6895,
                    3167,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer table's second cell, its only row and the table opened by control2; it
        /// is the region's last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
</table>
");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    10062,
                    38,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the region's five top-level children to the control passed in, which
        /// FrameworkInitialize passes as this instance: opening literal, provisioning fieldset,
        /// cell-switching literal, trunk fieldset, closing literal. The literals and fieldsets
        /// interlock, so the order of these five calls is the order of the outer table's tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.regions_voiceservicesgeneraldataentry_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl2;
            // Building fsGeneral here runs its whole subtree, filling every provisioning field of
            // the base class before the trunk fieldset is started.
            __ctrl2 = this.__BuildControlfsGeneral();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl4;
            __ctrl4 = this.__BuildControlfsSipTrunk();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control90();
            @__parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Runs the base class's initialization first, then builds the full control tree into this
        /// instance, so all inherited control fields are set only once this method has returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
