/*
 * Builds the server-side control tree for a SIP trunk data-entry region. The region is a field set
 * holding an HTML table of labels, a read-only text box, links, drop-down lists and one
 * required-field validator, followed by a SQL data source that supplies the trunk choices.
 * FrameworkInitialize starts the build, and __BuildControlTree attaches the field set and the data
 * source to this control. Each __BuildControl method creates one child, assigns it to an inherited
 * field where one exists, sets its ID and properties, and returns it to its parent builder.
 * Literal controls carry the table markup between the server controls, so the order of
 * AddParsedSubObject calls fixes the rendered HTML. Every builder reports its control to optional
 * tracing through a static MethodInfo that is resolved once and stays null when the helper type
 * cannot be loaded.
 */
namespace ASP {
    
    
    /// <summary>
    /// The base type VoiceServicesSipTrunkDEC declares the control fields assigned below and the
    /// cmsSqlDSPrimarySipTrunk_OnSelecting handler wired to the data source. This class itself only
    /// creates, configures and orders the child controls.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class regions_voiceservicessiptrunkdataentry_ascx : Velrarix.CMS.Web.Regions.VoiceServicesSipTrunkDEC {
        
        /// <summary>
        /// Shared by all instances of this control type. The first constructor call sets it to
        /// true, and later calls find it already set and skip the assignment.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Records the markup location relative to the application root in AppRelativeVirtualPath.
        /// The constructor does not build any children; the tree is built later, when
        /// FrameworkInitialize runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public regions_voiceservicessiptrunkdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Regions/VoiceServicesSipTrunkDataEntry.ascx";
            // The check and the set are not synchronised, so two requests constructing the control
            // at once can both see false. Both then write true, which leaves the same result as a
            // single write.
            if ((global::ASP.regions_voiceservicessiptrunkdataentry_ascx.__initialized == false)) {
                global::ASP.regions_voiceservicessiptrunkdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile on every access. If the configured profile
        /// object is some other type, the cast throws InvalidCastException instead of returning
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the current HttpApplication cast to global_asax. A different application type
        /// makes the cast throw, so callers get either the typed instance or an exception, never
        /// null.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first literal of the field set. It opens the table, the first row and the
        /// label cell, so the ICS controller label added next lands inside that td. It must stay
        /// the field set's first child or the table markup falls out of step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>");
#line 9 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
// Passes the literal, a null, two fixed integers and a flag to the trace helper. When the helper
// could not be resolved the call does nothing, so building and rendering never depend on tracing.
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                293,
                                45,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves the helper type by its assembly-qualified name with throwOnError and ignoreCase
        /// both false, so a missing or unloadable assembly gives null instead of an exception.
        /// GetMethod then looks the name up case-sensitively among public methods. If several
        /// public overloads share the name it throws AmbiguousMatchException, which surfaces from
        /// the static initializer as TypeInitializationException.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyT" +
                    "oken=b03f5f7f11d50a3a", false, false);
            // A null type means tracing stays off for the lifetime of this type, because the
            // caller caches the result in a static field and never retries the lookup.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the cached method with a null target, so the helper must be static, and passes
        /// the caller's array as the argument list. The array's length and element types must match
        /// the helper's signature, or Invoke throws TargetParameterCountException or
        /// ArgumentException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((null != global::ASP.regions_voiceservicessiptrunkdataentry_ascx.__PageInspector_SetTraceDataMethod)) {
                global::ASP.regions_voiceservicessiptrunkdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblIcsController() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
#line 14 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
// The instance is stored in the inherited field before it is configured, so base-class code
// holding lblIcsController reaches this exact object once the tree exists.
this.lblIcsController = @__ctrl;
            
#line default
#line hidden
            // The stylesheet theme skin is applied before ID and Text are set. Properties assigned
            // explicitly afterwards therefore override any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIcsController";
            
#line 14 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
// Reads ICSControllerText from the VoiceService global resources and converts it with the current
// culture. If the lookup returns null, Convert.ToString yields an empty string and the label
// renders blank instead of failing.
@__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "ICSControllerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
#line 14 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                338,
                                106,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell of the first row. The text box, a
        /// whitespace literal and the link that follow all render inside this one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>
                ");
#line 15 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                444,
                                41,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ICS controller text box. It calls InitializeAsUserControl, a UserControl
        /// method, where the other controls call ApplyStyleSheetSkin, so CMSTextBox is set up as a
        /// user control bound to this page before its properties are assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtIcsController() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
#line 16 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.txtIcsController = @__ctrl;
            
#line default
#line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIcsController";
            // Caps input at 39 characters and makes the box read-only. The 270px width matches the
            // drop-down lists below, so the value column lines up in every row.
            @__ctrl.MaxLength = 39;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px");
            @__ctrl.ReadOnly = true;
#line 16 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                485,
                                107,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and its link, kept as a literal so the rendered spacing
        /// follows the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
#line 17 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                592,
                                18,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link beside the ICS controller box. Unlike the two trunk links further down,
        /// it is given no AssociatedDropDownList, only a target record type, so no drop-down list
        /// is tied to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlIcsController() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
#line 18 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.urlIcsController = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlIcsController";
            // The record type is the raw value 5 cast to CMSRecordType instead of a named member.
            // Renumbering that enum would silently change the link's target type without any
            // compile error.
            @__ctrl.NavigationTargetRecordType = ((Velrarix.CMS.Common.CMSRecordType)(5));
#line 18 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                610,
                                94,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first cell and row, then opens the second row and its label cell for the
        /// primary trunk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>");
#line 20 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                704,
                                66,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the primary trunk row, built in the same sequence as the other labels:
        /// activator or constructor, inherited field, skin, ID, then the PrimarySipTrunkText
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrimarySipTrunk() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
#line 21 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.lblPrimarySipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrimarySipTrunk";
            
#line 21 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
@__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "PrimarySipTrunkText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
#line 21 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                770,
                                120,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the primary label cell and opens the cell that holds the list, its validator and
        /// its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>
                ");
#line 22 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                890,
                                41,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the primary trunk list. It binds to the control whose ID is
        /// cmsSqlDSPrimarySipTrunk, shows each row's Destination column and uses the row's Id as
        /// the item value. The data source is added to the tree later, so the ID string must match
        /// exactly; it is resolved when the list binds, not when it is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPrimarySipTrunk() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
#line 23 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.ddlPrimarySipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPrimarySipTrunk";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px");
            // EnableNoSelectionItem is a CMSDropDownList property. The validator below treats the
            // resource string Default_NoSelectionValue as "nothing chosen", so the value of the
            // list's no-selection entry must equal that string, or the validator accepts the
            // entry.
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.DataSourceID = "cmsSqlDSPrimarySipTrunk";
            @__ctrl.DataTextField = "Destination";
            @__ctrl.DataValueField = "Id";
            // AutoPostBack makes each change of selection submit the form straight away, so server
            // code sees the newly chosen trunk on the resulting postback.
            @__ctrl.AutoPostBack = true;
#line 23 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                931,
                                240,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the primary list from its validator inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
#line 24 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                1171,
                                18,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a primary trunk. RequiredFieldValidator fails when the trimmed selected value
        /// of ddlPrimarySipTrunk equals the trimmed InitialValue, so leaving the list on the
        /// no-selection entry raises the NoPrimarySipTrunk error. ControlToValidate must name the
        /// list's ID within the same naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredPrimarySipTrunk() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
#line 25 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.valRequiredPrimarySipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredPrimarySipTrunk";
            @__ctrl.ControlToValidate = "ddlPrimarySipTrunk";
            
#line 25 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
// InitialValue comes from the iManager resource class, not from VoiceService. A culture-specific
// resource with a different string changes what counts as an empty choice for users of that
// culture.
@__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            
#line 25 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
// ErrorMessage comes from the Error resource class. No Text is set, so the validator shows the
// ErrorMessage itself where it sits, and any validation summary on the page lists the same
// message.
@__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoPrimarySipTrunk"), global::System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
#line 25 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                1189,
                                261,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the validator and the primary trunk link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
#line 29 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                1450,
                                18,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the primary trunk. It is tied to ddlPrimarySipTrunk by ID through
        /// AssociatedDropDownList and given the raw record type value 15, so renaming the list
        /// requires updating this string as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlPrimarySipTrunk() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
#line 30 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.urlPrimarySipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlPrimarySipTrunk";
            @__ctrl.AssociatedDropDownList = "ddlPrimarySipTrunk";
            @__ctrl.NavigationTargetRecordType = ((Velrarix.CMS.Common.CMSRecordType)(15));
#line 30 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                1468,
                                143,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the primary row and opens the secondary row with its label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>");
#line 32 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                1611,
                                66,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the secondary trunk row, with its text taken from the SecondarySipTrunkText
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSecondarySipTrunk() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
#line 33 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.lblSecondarySipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecondarySipTrunk";
            
#line 33 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
@__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "SecondarySipTrunkText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
#line 33 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                1677,
                                124,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the secondary label cell and opens the cell for the secondary list and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>
                ");
#line 34 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                1801,
                                41,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Secondary trunk list. It is bound to the same cmsSqlDSPrimarySipTrunk source as the
        /// primary list, so both offer the same choices from one query. No validator targets it, so
        /// it may be left on its no-selection entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSecondarySipTrunk() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
#line 35 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.ddlSecondarySipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSecondarySipTrunk";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px");
            @__ctrl.EnableNoSelectionItem = true;
            // Sharing one data source means both lists are filled with the same SubVoiceServiceId
            // and RegionId values. Unless caching is enabled on the source, each list runs its own
            // select and raises Selecting separately.
            @__ctrl.DataSourceID = "cmsSqlDSPrimarySipTrunk";
            @__ctrl.DataTextField = "Destination";
            @__ctrl.DataValueField = "Id";
            @__ctrl.AutoPostBack = true;
#line 35 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                1842,
                                242,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the secondary list and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
#line 36 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2084,
                                18,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the secondary trunk, tied to ddlSecondarySipTrunk by ID and given the same raw
        /// record type value 15 as the primary link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSecondarySipTrunk() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
#line 37 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.urlSecondarySipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSecondarySipTrunk";
            @__ctrl.AssociatedDropDownList = "ddlSecondarySipTrunk";
            @__ctrl.NavigationTargetRecordType = ((Velrarix.CMS.Common.CMSRecordType)(15));
#line 37 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2102,
                                147,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the secondary row and opens the connection mode row with its label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>");
#line 39 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2249,
                                66,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the connection mode row, with its text taken from SipTrunkConnectionModeText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblConnectionMode() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
#line 40 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.lblConnectionMode = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConnectionMode";
            
#line 40 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
@__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "SipTrunkConnectionModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
#line 40 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2315,
                                126,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the connection mode label cell and opens its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            <td>
                ");
#line 41 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2441,
                                41,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The connection mode list gets only a skin, an ID and a width here. No data source, items
        /// or AutoPostBack are assigned, so any entries it shows are added after construction, and
        /// changing it does not post back by itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlConnectionMode() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
#line 42 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.ddlConnectionMode = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlConnectionMode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px");
#line 42 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2482,
                                82,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the connection mode row but leaves the table open. The next two rows are
        /// HtmlTableRow server controls that render their own tr tags, and a later literal closes
        /// the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        ");
#line 44 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2564,
                                44,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the ring group row. It is built before its cell exists and placed into that
        /// cell by __BuildControl__control16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSipTrunkRingGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
#line 45 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.lblSipTrunkRingGroup = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSipTrunkRingGroup";
            
#line 45 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
@__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "SipTrunkRingGroupText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
#line 45 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2670,
                                125,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the ring group label in an HtmlTableCell created with the td tag. The cell is
        /// constructed directly, not through WebObjectActivator, and owns the label through its
        /// Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblSipTrunkRingGroup();
            @__ctrl.Controls.Add(@__ctrl1);
#line 46 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2666,
                                134,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the ring group value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
#line 47 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2818,
                                18,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The ring group list, like the connection mode list, is given only a skin, an ID and a
        /// width, with no data source or items assigned in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSipTrunkRingGroup() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
#line 48 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.ddlSipTrunkRingGroup = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSipTrunkRingGroup";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px");
#line 48 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2836,
                                85,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes the ring group value cell's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
#line 49 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2921,
                                14,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ring group value cell from leading whitespace, the drop-down and trailing
        /// whitespace, added in that order so the td renders them in sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Controls.Add(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlSipTrunkRingGroup();
            @__ctrl.Controls.Add(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Controls.Add(@__ctrl3);
#line 49 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2814,
                                126,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the value cell to the row's Cells collection. The
        /// collection places each cell into the row's controls, so this order is the left-to-right
        /// column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the ring group row as a server-side HtmlTableRow and stores it in the inherited
        /// trSipTrunkRingGroup field. Server code can then act on the whole row, label and list
        /// together; a row whose Visible is false renders nothing, and the rest of the table is
        /// unaffected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSipTrunkRingGroup() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
#line 43 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.trSipTrunkRingGroup = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ID = "trSipTrunkRingGroup";
            // The cells carry no IDs, so code reaches them only through the row's Cells collection
            // or through the label and list fields.
            this.@__BuildControl__control15(@__ctrl.Cells);
#line 43 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2608,
                                347,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two server-side rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
#line 50 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2955,
                                10,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Mrd SIP signalling mode row, with its text taken from
        /// SipTrunkMrdSipSignallingModeText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMrdSipSignallingMode() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
#line 51 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.lblMrdSipSignallingMode = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMrdSipSignallingMode";
            
#line 51 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
@__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "SipTrunkMrdSipSignallingModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
#line 51 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3030,
                                139,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Mrd signalling mode label in its own td cell, built the same way as the ring
        /// group label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblMrdSipSignallingMode();
            @__ctrl.Controls.Add(@__ctrl1);
#line 52 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3026,
                                148,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the Mrd signalling mode value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
#line 53 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3192,
                                18,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The Mrd signalling mode list is given only a skin, an ID and a width, with no data
        /// source, items or postback behaviour assigned in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMrdSipSignallingMode() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
#line 54 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.ddlMrdSipSignallingMode = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMrdSipSignallingMode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("270px");
#line 54 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3210,
                                88,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the Mrd signalling mode value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
#line 55 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3298,
                                14,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Mrd value cell as whitespace, the list, then whitespace, in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Controls.Add(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlMrdSipSignallingMode();
            @__ctrl.Controls.Add(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control25();
            @__ctrl.Controls.Add(@__ctrl3);
#line 55 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3188,
                                129,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Mrd label cell, then its value cell, to the row's cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the Mrd signalling mode row as a server-side HtmlTableRow assigned to
        /// trMrdSipSignallingMode, so the whole row can be handled as one control, just like the
        /// ring group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMrdSipSignallingMode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
#line 50 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.trMrdSipSignallingMode = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ID = "trMrdSipSignallingMode";
            this.@__BuildControl__control21(@__ctrl.Cells);
#line 50 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                2965,
                                367,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table opened by the first literal. It must remain the field set's last child
        /// for the markup to stay well formed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </table>
");
#line 58 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3332,
                                16,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the field set that wraps the whole form. Unlike most of the other controls, it
        /// is constructed directly with its tag name, without WebObjectActivator. Its children are
        /// created and attached in exact markup order: table literals interleaved with labels,
        /// inputs, links and the validator, then the two server rows and the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsSipTrunk() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
#line 7 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.fsSipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ID = "fsSipTrunk";
            // Children are attached through IParserAccessor.AddParsedSubObject rather than
            // Controls.Add, so a field set that overrides AddParsedSubObject decides itself how
            // each child is stored. The order of the calls below is the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblIcsController();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtIcsController();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl6;
            @__ctrl6 = this.@__BuildControlurlIcsController();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblPrimarySipTrunk();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl10;
            @__ctrl10 = this.@__BuildControlddlPrimarySipTrunk();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl12;
            @__ctrl12 = this.@__BuildControlvalRequiredPrimarySipTrunk();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl13);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl14;
            @__ctrl14 = this.@__BuildControlurlPrimarySipTrunk();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblSecondarySipTrunk();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl17);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl18;
            @__ctrl18 = this.@__BuildControlddlSecondarySipTrunk();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl19);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl20;
            @__ctrl20 = this.@__BuildControlurlSecondarySipTrunk();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblConnectionMode();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl23);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl24;
            @__ctrl24 = this.@__BuildControlddlConnectionMode();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl26;
            @__ctrl26 = this.@__BuildControltrSipTrunkRingGroup();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl28;
            @__ctrl28 = this.@__BuildControltrMrdSipSignallingMode();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl29);
            // The legend text is set after all children are attached. It is read from
            // SipTrunkSettingsFieldSetText, and a null lookup becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "SipTrunkSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line 7 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
// The field set's trace entry is sent last, after every child has sent its own, so the helper
// receives children before their container.
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                170,
                                3203,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Blank lines between the field set and the data source. They render only as whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

");
#line 64 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3373,
                                4,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "SubVoiceServiceId";
            @__parameter.Type = System.TypeCode.Int32;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "RegionId";
            @__parameter.Type = System.TypeCode.Int32;
            return @__parameter;
        }
        
        /// <summary>
        /// Adds SubVoiceServiceId before RegionId. The query binds parameters by name, so this
        /// order matters only to code that reads SelectParameters by index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control29();
            @__ctrl.Add(@__parameter);
            System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__parameter1);
        }
        
        /// <summary>
        /// Creates the data source that both trunk lists bind to. It runs inline SQL with the two
        /// Int32 parameters and raises Selecting to the inherited
        /// cmsSqlDSPrimarySipTrunk_OnSelecting handler before each select, where the command can be
        /// inspected or changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlcmsSqlDSPrimarySipTrunk() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
#line 66 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
this.cmsSqlDSPrimarySipTrunk = @__ctrl;
            
#line default
#line hidden
            @__ctrl.ID = "cmsSqlDSPrimarySipTrunk";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.Text;
            // The CTE keeps trunks whose source PBX is mapped to a region as ICS controller and
            // whose policy row exists, filtered to the given sub voice service and region. Because
            // that WHERE tests rsvs columns, rows with no RegionSubVoiceService match drop out
            // despite the LEFT JOINs. Two UNION branches name trunks after the destination PBX and
            // its IPv4 or IPv6 registrar address, chosen by DestinationType and UseIP6Address. The
            // last branch uses the trunk's own address and port. UNION removes identical rows, and
            // ORDER BY sorts the result by Destination.
            @__ctrl.SelectCommand = "\r\n    WITH ValidSipTrunks(SipTrunkId, SourcePbx, Label, SourceAddress, DestinationType" +
                ", DestinationAddress, DestinationPort, DestinationPbxId, UseIP6Address, VoiceSe" +
                "rviceMode)\r\n    AS\r\n    (\r\n        SELECT st.[Id], pbx.[Name], st.[Label], pbx." +
                "[RegistrarAddress], st.[DestinationType], st.[DestinationAddress], st.[Destinat" +
                "ionPort], st.[DestinationPbxId], st.[UseIP6Address], vs.[Mode]\r\n            FROM" +
                " [SipTrunk] st\r\n            INNER JOIN [PBX] pbx ON st.[PbxId] = pbx.[ID]\r\n           " +
                " INNER JOIN [RegionICSControllerMap] map ON map.[ICSID] = pbx.[ID]\r\n            IN" +
                "NER JOIN [SipPolicy_SipTrunk] pol ON pol.[ID] = st.[SipTrunkPolicyId]\r\n         " +
                "   LEFT JOIN [Region] r ON r.ID = map.RegionID\r\n            LEFT JOIN [RegionSubV" +
                "oiceService] rsvs ON rsvs.[RegionID] = r.ID\r\n            LEFT JOIN [SubVoiceService" +
                "] svs on svs.ID = rsvs.SubVoiceServiceID\r\n            LEFT JOIN [VoiceService] vs" +
                " ON vs.ID = svs.VoiceServiceID\r\n            LEFT JOIN [SipTrunkMappings] rst ON r" +
                "st.RegionID = rsvs.RegionID AND rst.SubVoiceServiceID = rsvs.SubVoiceServiceID\r\n " +
                "           WHERE rsvs.SubVoiceServiceID = @SubVoiceServiceId AND rsvs.RegionID =" +
                " @RegionId\r\n    )\r\n    -- SIP trunks to a Velrarix PBX show information about t" +
                "he destination PBX\r\n    SELECT [SipTrunkId] AS Id,\r\n        st.SourcePbx,\r\n        " +
                "COALESCE(st.[Label], destinationPbx.[Name] + \' (\' + destinationPbx.RegistrarAddre" +
                "ss + \':\' + CAST(destinationPbx.SipTrunkPort AS VARCHAR(5)) + \')\') AS Destination" +
                "\r\n    FROM [ValidSipTrunks] st\r\n    INNER JOIN [PBX] destinationPbx ON destinat" +
                "ionPbx.[ID] = st.[DestinationPbxId]\r\n    WHERE [DestinationType] = dbo.PbxTypeSpea" +
                "kerbus() AND\r\n        st.[UseIP6Address] = 0\r\n    UNION\r\n    SELECT [SipTrunkId]" +
                " AS Id,\r\n        st.SourcePbx, \r\n        COALESCE(st.[Label], destinationPbx.[Name" +
                "] + \' (\' + destinationPbx.RegistrarIP6Address + \':\' + CAST(destinationPbx.SipTrun" +
                "kPort AS VARCHAR(5)) + \')\') AS Destination\r\n    FROM [ValidSipTrunks] st\r\n    INNE" +
                "R JOIN [PBX] destinationPbx ON destinationPbx.[ID] = st.[DestinationPbxId]\r\n    W" +
                "HERE [DestinationType] = dbo.PbxTypeVelrarix() AND\r\n        st.[UseIP6Address] " +
                "= 1\r\n    UNION\r\n    -- SIP trunks to a non-Velrarix PBX show information about " +
                "the SIP trunk\r\n    SELECT [SipTrunkId] AS Id\r\n        , [SourceAddress] AS SourcePb" +
                "x\r\n        , COALESCE([Label], dbo.PbxTypeName([DestinationType]) + \' (\' + [Dest" +
                "inationAddress] + \':\' + CAST([DestinationPort] AS VARCHAR(5)) + \')\') AS Destinati" +
                "on\r\n    FROM [ValidSipTrunks]\r\n    WHERE [DestinationType] <> dbo.PbxTypeSpeakerbu" +
                "s()\r\n    ORDER BY Destination";
            // Parameters are added to SelectParameters before the Selecting handler is attached.
            // The @SubVoiceServiceId and @RegionId placeholders bind to them by name.
            this.@__BuildControl__control28(@__ctrl.SelectParameters);
#line 66 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
// Removing the handler before adding it guarantees a single subscription on this data source.
// Removing a delegate that is not attached does nothing, so on a fresh instance this line has no
// effect.
@__ctrl.Selecting -= this.cmsSqlDSPrimarySipTrunk_OnSelecting;
            
#line default
#line hidden
#line 66 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
@__ctrl.Selecting += this.cmsSqlDSPrimarySipTrunk_OnSelecting;
            
#line default
#line hidden
#line 66 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                3377,
                                2926,
                                false});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Final newline after the data source. It renders only as whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
#line 179 "D:/Velrarix.i3/CMSWebPortalV2/Regions/VoiceServicesSipTrunkDataEntry.ascx"
__PageInspector_SetTraceData(new object[] {
                                @__ctrl,
                                null,
                                6303,
                                2,
                                true});
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the top-level children to this control in markup order: the field set, a
        /// whitespace literal, the data source, then a trailing literal. Because the data source
        /// comes after the field set, the drop-down lists refer to it only by its ID string until
        /// they bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.regions_voiceservicessiptrunkdataentry_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControlfsSipTrunk();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl3;
            @__ctrl3 = this.@__BuildControlcmsSqlDSPrimarySipTrunk();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Runs base initialization first and then builds the tree. Every inherited control field
        /// is therefore assigned as soon as the framework initializes this control, before its Init
        /// and Load events, where other code may read those fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once per type. Static field initializers run before the type's first use, so
        /// the lookup finishes before any constructor or builder calls SetTraceData, even though
        /// the field is declared last. Its result, possibly null, is shared by every instance.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.regions_voiceservicessiptrunkdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
