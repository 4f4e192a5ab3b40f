/*
 * Builds, once per instance at initialization, the full control tree of a channel data-entry form.
 * The form has a main table with a channel number, a voice-service picker with its validator, link
 * and status panel, and two styled-hidden rows for mixing mode and region link, followed by two
 * styled-hidden field sets for SbRtp and digital settings. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder per child in markup order and appends each result
 * with AddParsedSubObject, and container builders nest the same pattern. Each named control is
 * stored in a field the base class declares, and several controls find each other through ID
 * strings, so those IDs must stay in step. Every builder passes its control to
 * __PageInspector_SetTraceData, which only acts when the optional tracing helper was found and
 * cached in a static field.
 */
namespace ASP {
    /// <summary>
    /// Adds no behaviour beyond building controls: the fields it fills, such as lblChannelNumber or
    /// ddlVoiceService, and the handlers it wires, ddlVoiceService_SelectedIndexChanged and
    /// RegionLinkList_SqlDS_Selecting, are not declared here. Because the class is not partial,
    /// they must come from IG330ChannelsDataEntry, so that base class holds the form's logic and
    /// reads these controls after the tree exists.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_channels_ig330channelsdataentry_ascx : Velrarix.CMS.Web.Devices.IG330ChannelsDataEntry {
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_channels_ig330channelsdataentry_ascx() {
            // The virtual path ties this instance to its markup location; local resource lookups
            // such as GetLocalResourceObject("ChannelNumberText") resolve against this path, so it
            // must be set in the constructor, before FrameworkInitialize runs the builders that
            // read those resources.
            this.AppRelativeVirtualPath = "~/Devices/Channels/IG330ChannelsDataEntry.ascx";
            if ((devices_channels_ig330channelsdataentry_ascx.__initialized == false)) {
                devices_channels_ig330channelsdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the request's profile typed as DefaultProfile; the direct cast throws
        /// InvalidCastException if the configured profile object is of any other type, so a custom
        /// profile class would make this property fail when read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the current HttpApplication cast to ASP.global_asax; like Profile, the cast is
        /// unchecked and throws if Context.ApplicationInstance is some other type, and it reads the
        /// live Context, so it is only usable while a request is in progress.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer table, its first row and first cell. The matching closing tags sit
            // in later literals (__control3, __control4, __control8, __control9, __control25), so
            // these fragments only form well-formed HTML when appended in exactly the order
            // __BuildControlTree uses; moving one builder call breaks the table.
            @__ctrl = new System.Web.UI.LiteralControl(@"

<table>
    <tr>
        <td>");
            // The argument array is handed to the tracing helper unchanged; when no helper was
            // found the call does nothing, so the values here have no effect on what the control
            // renders.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        188,
                        35,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves the helper type from its assembly-qualified name with throwOnError false, so a
        /// missing assembly gives null instead of an exception, and the method then returns null as
        /// well. It runs once, from the static field initializer at the end of the class, not per
        /// request.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserL" +
                "ink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                // GetMethod with only a name returns the single public method of that name,
                // returns null if there is none, and throws AmbiguousMatchException if the type
                // has several public overloads sharing it.
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Called by nearly every builder after it finishes configuring a control. It reads the
        /// cached MethodInfo and, when present, invokes it as a static method (null target) with
        /// the builder's argument array; when the cache is null the call returns at once without
        /// touching the control.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((devices_channels_ig330channelsdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // MethodInfo.Invoke wraps anything the helper throws in TargetInvocationException,
                // which propagates out of the builder and so out of FrameworkInitialize.
                devices_channels_ig330channelsdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblChannelNumber() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a WebObjectActivator, controls come from that
            // service provider so it can supply its own instances; otherwise a plain new is used.
            // Either way the same property assignments follow, so an activator that returns null
            // would make the next member access fail.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Assigning the field before any property is set means code in the base class sees
            // this exact instance; if the activator hands back a different object per call, only
            // this stored one is the one added to the tree.
            this.lblChannelNumber = @__ctrl;
            // The stylesheet theme skin is applied before the explicit assignments below, so any
            // property set here (ID, Text) overrides a skin value for the same property, while
            // properties left unset keep what the skin provides.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChannelNumber";
            // Label text comes from the control's local resources under key ChannelNumberText,
            // looked up for the current UI culture; Convert.ToString turns the returned object
            // into a string formatted with CurrentCulture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ChannelNumberText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        223,
                        94,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the label cell and opens the value cell of the first row, so txtChannelNumber
            // renders beside its label.
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        317,
                        19,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSNumericTextBox __BuildControltxtChannelNumber() {
            Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSNumericTextBox();
            }
            this.txtChannelNumber = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtChannelNumber";
            // The channel number is shown read-only here, so its displayed value has to be
            // supplied from code rather than typed by the user.
            @__ctrl.ReadOnly = true;
            // 220 pixels is the same width set on ddlVoiceService, ddlMixingMode and
            // ddlRegionLink, so the value column of the outer table lines up; ddlMediaSbRtp and
            // the digital-settings inputs get no width here.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        336,
                        99,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the channel-number row and starts the voice-service row, whose first cell
            // receives lblVoiceService.
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    </tr>
    <tr>
        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        435,
                        40,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVoiceService() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVoiceService";
            // Unlike the local keys used for most labels, this text comes from the global resource
            // class iManager under VoiceServiceText, so it is shared with any other page reading
            // that key and must exist there for every culture in use.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "VoiceServiceText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        475,
                        100,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the label cell and opens the cell that will hold the voice-service dropdown,
            // its validator and its link, in that order.
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        575,
                        33,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.VoiceServiceDropDownList __BuildControlddlVoiceService() {
            Velrarix.CMS.Web.Controls.VoiceServiceDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.VoiceServiceDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.VoiceServiceDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.VoiceServiceDropDownList();
            }
            this.ddlVoiceService = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVoiceService";
            // With AutoPostBack on, changing the selection submits the form immediately, and on
            // that postback the server raises SelectedIndexChanged, which reaches the handler
            // attached below.
            @__ctrl.AutoPostBack = true;
            // The validator built by __BuildControlvalidRequiredVoiceService treats the value
            // equal to the Default_NoSelectionValue resource as empty; the no-selection entry
            // enabled here only fails validation if its value matches that string.
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder runs more than once against the same instance, so a change would not invoke
            // ddlVoiceService_SelectedIndexChanged twice.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlVoiceService_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlVoiceService_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        608,
                        218,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace-only literal between the dropdown and its validator; it affects only the
            // spacing in the rendered HTML.
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        826,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredVoiceService() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredVoiceService";
            // ControlToValidate is an ID looked up in this user control's naming container at
            // validation time; renaming ddlVoiceService without changing this string makes the
            // validator throw an HttpException because the target cannot be found.
            @__ctrl.ControlToValidate = "ddlVoiceService";
            // The error text comes from the global Error resources, key NoVoiceService, converted
            // with CurrentCulture.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoVoiceService"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Validation fails while the dropdown's value equals this string. For example, if the
            // resource holds X and the no-selection entry has value X, submitting with it selected
            // fails; choosing any entry whose value is not X passes.
            @__ctrl.InitialValue = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        840,
                        268,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1108,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlVoiceService() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlVoiceService = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlVoiceService";
            // The link names its dropdown by ID string, so this must be kept equal to
            // ddlVoiceService's ID if either is renamed.
            @__ctrl.AssociatedDropDownList = "ddlVoiceService";
            // Ties the link to the VoiceService record type; the other two links use MediaSbRTP
            // and CAS_Signalling in the same way with their own dropdowns.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VoiceService;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1122,
                        141,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the dropdown cell and opens a third cell in the voice-service row, which
            // holds only statusPanel.
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1263,
                        29,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlstatusPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.statusPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "statusPanel";
            // The CSS class name is a plain string, so the panel only gets its styling if a
            // stylesheet defines a rule for RadAjax_CMS_LoadingStatus.
            @__ctrl.CssClass = "RadAjax_CMS_LoadingStatus";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1292,
                        82,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the voice-service row. The next two rows are HtmlTableRow objects with IDs
            // rather than literal markup, so code can reach them through the trMixingMode and
            // trRegionLink fields.
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    </tr>
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1374,
                        22,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMixingMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMixingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMixingMode";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("MixingModeText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1470,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The cell is created with the td tag and no ID, so it is neither stored in a field
            // nor reachable by FindControl; only the label inside it is.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            // The label is built first and then appended to the cell, so it renders between the
            // cell's opening and closing tags.
            __ctrl1 = this.__BuildControllblMixingMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1466,
                        97,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlMixingMode() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMixingMode = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMixingMode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1577,
                        78,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Second cell of the mixing-mode row, created the same way as the label cell and
            // holding only ddlMixingMode.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlMixingMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1573,
                        87,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMixingMode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trMixingMode = @__ctrl;
            @__ctrl.ID = "trMixingMode";
            // The inline style renders the row hidden; it becomes visible only if this attribute
            // is changed or removed before render.
            @__ctrl.Attributes.Add("style", "display: none;");
            // Cells go into the row through its Cells collection rather than AddParsedSubObject,
            // and must be added before the trace call so the row is complete when returned.
            this.__BuildControl__control10(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1396,
                        275,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the two server-side rows; a literal is needed because each child
            // of this control, markup text included, is appended as a separate object.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1671,
                        6,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRegionLink() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRegionLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRegionLink";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RegionLinkText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1751,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblRegionLink();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1747,
                        97,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1858,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlRegionLink() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRegionLink = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRegionLink";
            // Like ddlVoiceService, adds a no-selection entry that validRequiredRegionLink treats
            // as empty when its value equals Default_NoSelectionValue.
            @__ctrl.EnableNoSelectionItem = true;
            // DataSourceID names the data source by ID; it is resolved through this user control's
            // naming container when binding happens, so the data source only has to exist in the
            // tree by then, not before this dropdown is built.
            @__ctrl.DataSourceID = "RegionLinkList_SqlDS";
            // Name is the computed column from the select command, the region link name followed
            // by the localized GID text and number in parentheses, while ID becomes each option's
            // value.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1872,
                        201,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2073,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredRegionLink() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredRegionLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredRegionLink";
            // The validator and dropdown both sit inside table cells, but HtmlTableRow and
            // HtmlTableCell are not naming containers, so this ID is still found through the user
            // control.
            @__ctrl.ControlToValidate = "ddlRegionLink";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoRegionLinkSelected"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Uses the same InitialValue resource as the voice-service validator, so both
            // dropdowns must mark no selection with the same value.
            @__ctrl.InitialValue = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2087,
                        270,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2357,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegionId";
            @__ctrl.Type = System.TypeCode.Int32;
            // DefaultValue is a string that the parameter converts to Int32 according to Type, so
            // -1 is used whenever nothing else supplies RegionId; the query then returns only
            // region links whose Region1ID equals -1.
            @__ctrl.DefaultValue = "-1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control22() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DeviceChannelGroupId";
            @__ctrl.Type = System.TypeCode.Int32;
            // With the default -1, the subquery condition [ID] != -1 holds for every group row
            // whose ID is not -1, so every region link already assigned to such a group is left
            // out. With the value 5, group 5's own link is kept, since only other groups' links
            // are excluded.
            @__ctrl.DefaultValue = "-1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "GIDText";
            @__ctrl.Type = System.TypeCode.String;
            // The default is read from local resource key GIDText, so the option text is localized
            // without any SQL change. For example, with the resource value GID, a row named North
            // with SB534N_GID 12 appears as North (GID 12).
            @__ctrl.DefaultValue = System.Convert.ToString(this.GetLocalResourceObject("GIDText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.__BuildControl__control23();
            __ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlRegionLinkList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.RegionLinkList_SqlDS = @__ctrl;
            @__ctrl.ID = "RegionLinkList_SqlDS";
            // Returns ID and a display name for each region link in the given region that no other
            // channel group already uses, sorted by name. The IS NOT NULL filter matters because
            // NOT IN against a list containing NULL yields unknown for every row, which would
            // empty the result whenever any group had no region link.
            @__ctrl.SelectCommand = @"
                    SELECT [ID], ([Name] + ' (' + @GIDText + ' ' + CAST([SB534N_GID] AS NVARCHAR) + ')') AS Name
                    FROM [RegionLink]
                    WHERE [Region1ID] = @RegionId AND
                        [ID] NOT IN
                        (
                            SELECT [RegionLinkID] FROM [DeviceChannelGroup]
                            WHERE [ID] != @DeviceChannelGroupId AND [RegionLinkID] IS NOT NULL
                        )
                    ORDER BY [Name]";
            // Parameters are filled after the command text is set; both are read only when the
            // select actually runs, so this order carries no constraint beyond doing both before
            // binding.
            this.__BuildControl__control20(@__ctrl.SelectParameters);
            // Removing before adding keeps one subscription per instance, as with the dropdown
            // event above.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.RegionLinkList_SqlDS_Selecting);
            // Selecting fires just before the query runs, and its event args expose the command,
            // so the base-class handler is the point where parameter values such as RegionId or
            // DeviceChannelGroupId can be changed before execution.
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.RegionLinkList_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2371,
                        1069,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace before the cell closes; it ends the list of the cell's children.
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3440,
                        10,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlRegionLink();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControlvalidRequiredRegionLink();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl6;
            __ctrl6 = this.__BuildControlRegionLinkList_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1854,
                        1601,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrRegionLink() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trRegionLink = @__ctrl;
            @__ctrl.ID = "trRegionLink";
            // Hidden by inline style like trMixingMode; its dropdown, validator and data source
            // still exist and take part in the server lifecycle while it is hidden.
            @__ctrl.Attributes.Add("style", "display: none;");
            // The cell builders run inside this call, so ddlRegionLink, its validator and its data
            // source are created and stored in their fields here, as part of building this row.
            this.__BuildControl__control14(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1677,
                        1789,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the outer table opened by __BuildControl__control2; the two field sets that
            // follow sit outside it.
            @__ctrl = new System.Web.UI.LiteralControl(@"
</table>

");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3466,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the table inside the SbRtp field set; its closing tags are in
            // __BuildControl__control32, so the whole table lives in literals within that field
            // set.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3607,
                        45,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMediaSbRtp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMediaSbRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMediaSbRtp";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("MediaSbRtpText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3652,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3740,
                        41,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlMediaSbRtp() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMediaSbRtp = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMediaSbRtp";
            // AutoPostBack submits on change, but no SelectedIndexChanged handler is attached in
            // this builder, so any reaction to the change has to be hooked up elsewhere.
            @__ctrl.AutoPostBack = true;
            // Resolved by ID within this user control, so the data source built after this
            // dropdown in the same field set is found when binding happens.
            @__ctrl.DataSourceID = "MediaSbRtpList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3781,
                        190,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3971,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlMediaSbRtp() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMediaSbRtp = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMediaSbRtp";
            @__ctrl.AssociatedDropDownList = "ddlMediaSbRtp";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaSbRTP;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3989,
                        135,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4124,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlMediaSbRtpList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.MediaSbRtpList_SqlDS = @__ctrl;
            @__ctrl.ID = "MediaSbRtpList_SqlDS";
            // Lists every MediaSbRTP row by ID and Name in name order, with no filtering, so every
            // record is offered.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [MediaSbRTP] ORDER BY [Name]";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4142,
                        142,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the media row and opens the Enable Tx row within the same inner table.
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4284,
                        66,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEnableTx() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblEnableTx = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEnableTx";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("EnableTxText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4350,
                        84,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4434,
                        23,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkEnableTx() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnableTx = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEnableTx";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4457,
                        58,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the inner table of the SbRtp field set; it is the last child appended to
            // fsSbRtpSettings.
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        </tr>
    </table>
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4515,
                        36,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsSbRtpSettings() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsSbRtpSettings = @__ctrl;
            @__ctrl.ID = "fsSbRtpSettings";
            // The whole SbRtp field set is rendered hidden by inline style, including
            // ddlMediaSbRtp and chkEnableTx, until code changes that style.
            @__ctrl.Attributes.Add("style", "display: none;");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblMediaSbRtp();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl4;
            __ctrl4 = this.__BuildControlddlMediaSbRtp();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl6;
            __ctrl6 = this.__BuildControlurlMediaSbRtp();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl8;
            __ctrl8 = this.__BuildControlMediaSbRtpList_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblEnableTx();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl12;
            __ctrl12 = this.__BuildControlchkEnableTx();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            // The legend text is assigned after all thirteen children are appended; it comes from
            // local resource key SbRtpFieldSetText.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SbRtpFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        3480,
                        1096,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the two field sets.
            @__ctrl = new System.Web.UI.LiteralControl(@"

");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4576,
                        4,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the digital-settings table and its first row. Some of this table's rows are
            // literal markup and others are server-side rows, interleaved by
            // __BuildControlfsDigitalSettings.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4711,
                        45,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTimeslot() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTimeslot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTimeslot";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TimeslotText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4756,
                        84,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4840,
                        23,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSNumericTextBox __BuildControltxtTimeslot() {
            Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSNumericTextBox();
            }
            this.txtTimeslot = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtTimeslot";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4863,
                        80,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the timeslot row; trCircuitReference follows as a server-side row.
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        </tr>
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4943,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCircuitReference() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblCircuitReference = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCircuitReference";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CircuitReferenceText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5034,
                        100,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblCircuitReference();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5030,
                        109,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtCircuitReference() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtCircuitReference = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCircuitReference";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5157,
                        65,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtCircuitReference();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5153,
                        74,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control38();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control39();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCircuitReference() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trCircuitReference = @__ctrl;
            @__ctrl.ID = "trCircuitReference";
            this.__BuildControl__control37(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4973,
                        269,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            // Starts the CAS signalling row as literal markup, so, unlike the neighbouring rows,
            // this row has no server object and cannot be hidden as a unit through a field.
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <tr>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5242,
                        32,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCasSignalling() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblCasSignalling = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCasSignalling";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CasSignallingText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5274,
                        94,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5368,
                        41,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CasSignallingDropDownList __BuildControlddlCasSignalling() {
            Velrarix.CMS.Web.Controls.CasSignallingDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CasSignallingDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CasSignallingDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CasSignallingDropDownList();
            }
            this.ddlCasSignalling = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCasSignalling";
            @__ctrl.AutoPostBack = true;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5409,
                        97,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5506,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlCasSignalling() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlCasSignalling = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlCasSignalling";
            @__ctrl.AssociatedDropDownList = "ddlCasSignalling";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CAS_Signalling;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5524,
                        145,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the CAS row; trRingMode follows as a server-side row.
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5669,
                        44,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRingMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRingMode";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RingModeText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5766,
                        84,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblRingMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5762,
                        93,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlRingMode() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRingMode = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRingMode";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5873,
                        62,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlRingMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5869,
                        71,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control45();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrRingMode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trRingMode = @__ctrl;
            @__ctrl.ID = "trRingMode";
            this.__BuildControl__control44(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5713,
                        242,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the Rx gain row as literal markup, so this row, like the CAS row, has no
            // server object.
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <tr>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5955,
                        32,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRxGain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRxGain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRxGain";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RxGainText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5987,
                        80,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6067,
                        23,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlRxGain() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRxGain = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRxGain";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6090,
                        60,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Rx gain row and opens the Tx gain row.
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        </tr>
        <tr>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6150,
                        52,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTxGain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTxGain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTxGain";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TxGainText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6202,
                        80,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6282,
                        23,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlTxGain() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlTxGain = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTxGain";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6305,
                        60,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the digital-settings table; it is the last child appended to
            // fsDigitalSettings.
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        </tr>
    </table>
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        6365,
                        36,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsDigitalSettings() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsDigitalSettings = @__ctrl;
            @__ctrl.ID = "fsDigitalSettings";
            // Hidden by inline style like the SbRtp field set. Its children are still built,
            // stored in fields and processed on the server while it is hidden.
            @__ctrl.Attributes.Add("style", "display: none;");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblTimeslot();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSNumericTextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtTimeslot();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControltrCircuitReference();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblCasSignalling();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            Velrarix.CMS.Web.Controls.CasSignallingDropDownList __ctrl10;
            __ctrl10 = this.__BuildControlddlCasSignalling();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl12;
            __ctrl12 = this.__BuildControlurlCasSignalling();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl14;
            __ctrl14 = this.__BuildControltrRingMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblRxGain();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl18;
            __ctrl18 = this.__BuildControlddlRxGain();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblTxGain();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl21);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl22;
            __ctrl22 = this.__BuildControlddlTxGain();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl23);
            // Legend text is set after the twenty-three children are appended, from local resource
            // key DigitalFieldSetText.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DigitalFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4580,
                        1846,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(devices_channels_ig330channelsdataentry_ascx __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblChannelNumber();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSNumericTextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtChannelNumber();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            Velrarix.CMS.Web.Controls.VoiceServiceDropDownList __ctrl8;
            __ctrl8 = this.__BuildControlddlVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl10;
            __ctrl10 = this.__BuildControlvalidRequiredVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl12;
            __ctrl12 = this.__BuildControlurlVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Panel __ctrl14;
            __ctrl14 = this.__BuildControlstatusPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl16;
            __ctrl16 = this.__BuildControltrMixingMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl18;
            __ctrl18 = this.__BuildControltrRegionLink();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl19);
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl20;
            __ctrl20 = this.__BuildControlfsSbRtpSettings();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl21);
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl22;
            __ctrl22 = this.__BuildControlfsDigitalSettings();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl22);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base implementation must run first; the tree is built afterwards so the children
            // are added to an already initialized control.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Filled once, when the type is first initialized. It stays null if the helper assembly or
        /// method is missing, which turns every __PageInspector_SetTraceData call into a no-op for
        /// the life of the process.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = devices_channels_ig330channelsdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
