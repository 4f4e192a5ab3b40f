/*
 * Builds the control tree of the RegionsGeneralDataEntry user control. The tree is a two-column
 * HTML table: a region-name text box with a required-field validator, then label/check-box rows
 * for domain checking, P2P priority, IGMP auto leave and Intercom DMVS. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder per top-level child and adds each result with
 * AddParsedSubObject, so the call order is the render order. Each server-control builder stores
 * its control in a field inherited from the base class, sets its ID and reports the control to an
 * optional tracing helper. That helper is looked up once by reflection into a static field and
 * skipped when it is absent. The last two rows are server-side HtmlTableRow objects that hold
 * their own cells, where the earlier rows are plain text literals wrapped around individual
 * controls.
 */
namespace ASP {
    using Microsoft.Extensions.DependencyInjection;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Resources;
    using System.Security.Authentication.ExtendedProtection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    
    /// <summary>
    /// Concrete control class for ~/Regions/RegionsGeneralDataEntry.ascx; it inherits the
    /// code-behind type, so that type's logic runs against the controls built here.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class regions_regionsgeneraldataentry_ascx : Velrarix.CMS.Web.Regions.RegionsGeneralDataEntry {
        
        /// <summary>
        /// Flag shared by all instances in the process; the first constructor call flips it from
        /// false to true, and later instances leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public regions_regionsgeneraldataentry_ascx() {
            // The app-relative path identifies which template this control comes from; resolution
            // of relative paths and local resources for this control depends on it.
            this.AppRelativeVirtualPath = "~/Regions/RegionsGeneralDataEntry.ascx";
            // Only the first instance takes this branch; the static flag stays true for the rest
            // of the process.
            if ((global::ASP.regions_regionsgeneraldataentry_ascx.@__initialized == false)) {
                global::ASP.regions_regionsgeneraldataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if
        /// Context.Profile is another profile type and yields null when it is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the application
        /// instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the table, the first row and the first cell as static text. The trace call passes
        /// true as the last flag, as every literal builder does, and 35 as the span length, which
        /// is the text's character count (4+7+2+4+4+2+8+4). That span starts at 190, so the next
        /// span begins at 190 + 35 = 225, the value the name label passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        190,
                        35,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a public method on the tracing helper type named in the string. Type.GetType
        /// with throwOnError false returns null when that assembly can't be loaded, so this returns
        /// null and tracing is switched off instead of failing type initialization. GetMethod also
        /// yields null when no public method has that name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = ((System.Type)(System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brow" +
                        "serLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false)));
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards a control and its trace details to the helper as a static call with a null
        /// target. When the helper was not found this does nothing, so the builders can call it
        /// unconditionally.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.regions_regionsgeneraldataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.regions_regionsgeneraldataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the label that captions the region-name box; its text comes from the local
        /// resource key NameText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRegionName() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When a service provider is registered as the web object activator, the label is
            // requested from it so dependency injection can supply the instance; otherwise it is
            // constructed directly. The same pattern is used by every server-control builder in
            // this class.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // The instance is stored in the inherited field before it is configured, so the
            // code-behind works with this exact object.
            this.lblRegionName = @__ctrl;
            #line hidden
            // Applies the page's stylesheet skin first; ID and Text are assigned after it, so
            // those explicit values take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRegionName";
            // If the resource lookup yields null, Convert.ToString returns an empty string and the
            // label renders blank instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NameText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        225,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the input cell. The span is 307 + 33; 307 is where the
        /// label's span 225 + 82 ends.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        307,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the region-name input, an ASP.CMSTextBox user control; the validator below finds
        /// it by the ID txtRegionName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtRegionName() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtRegionName = @__ctrl;
            #line hidden
            // Attaches the control to the page through InitializeAsUserControl instead of
            // ApplyStyleSheetSkin, because this type is a user control.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtRegionName";
            // Set to true here and on the domain-checking and P2P-priority check boxes; the IGMP
            // auto-leave check box sets it false, and the Intercom DMVS one leaves it unassigned.
            @__ctrl.DisableOnSB534NIntregrated = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        340,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and the validator: "\r\n" plus 12 spaces, 14 characters,
        /// starting at 433 = 340 + 93.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        433,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that requires a non-empty region name before a submit validates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredName() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredName = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredName";
            // ControlToValidate is resolved by ID, not by reference, so it must keep matching the
            // ID set in __BuildControltxtRegionName. If the two drift apart, the validator can't
            // find its target and validation throws instead of checking.
            @__ctrl.ControlToValidate = "txtRegionName";
            // The message comes from the global resource class Error, key NoName; a null lookup
            // becomes an empty string.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoName"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        447,
                        166,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the name cell and first row, then opens the second row and its first cell (50
        /// characters starting at 613).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        613,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the domain-checking option; its text comes from the local resource key
        /// DomainCheckingText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDomainChecking() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblDomainChecking = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDomainChecking";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DomainCheckingText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        663,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the check-box cell: 5 + 2 + 8 + 4 = 19 characters,
        /// starting at 759 = 663 + 96.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        759,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for domain checking; it is skinned like the labels and exposed through the
        /// inherited chkDomainChecking field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkDomainChecking() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkDomainChecking = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDomainChecking";
            @__ctrl.DisableOnSB534NIntregrated = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        778,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second row and opens the third row and its first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        876,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the P2P priority option; its text comes from the local resource key
        /// P2PPriorityText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblP2PPriority() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblP2PPriority = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblP2PPriority";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("P2PPriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        916,
                        90,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same text as __BuildControl__control6, but it needs its own builder and instance,
        /// because one control object can sit at only one place in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1006,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for P2P priority, exposed through the inherited chkP2PPriority field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkP2PPriority() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkP2PPriority = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkP2PPriority";
            @__ctrl.DisableOnSB534NIntregrated = true;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1025,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third row without opening another, because the next two rows are server
        /// controls that render their own tr and td tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1120,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the IGMP auto-leave option; its text comes from the local resource key
        /// IGMPAutoLeaveText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblIGMPAutoLeave() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIGMPAutoLeave = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIGMPAutoLeave";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IGMPAutoLeaveText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1196,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the IGMP label in a server-side td cell. The label is added through
        /// IParserAccessor, the same entry point used for parsed markup children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblIGMPAutoLeave();
            #line hidden
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1192,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for IGMP auto leave; this is the only one whose DisableOnSB534NIntregrated is
        /// explicitly false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkIGMPAutoLeave() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkIGMPAutoLeave = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIGMPAutoLeave";
            @__ctrl.DisableOnSB534NIntregrated = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1309,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the IGMP check box in the row's second server-side td cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1 = this.__BuildControlchkIGMPAutoLeave();
            #line hidden
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1305,
                        107,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the IGMP row's Cells collection with the label cell and then the check-box cell;
        /// the add order is the column order. This method reports no trace data of its own; only
        /// the cells it adds do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control11();
            #line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control12();
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the IGMP auto-leave row as one server control stored in trIGMPAutoLeave, so
        /// code-behind can act on the whole row at once. Its span 1142 + 281 = 1423 encloses both
        /// cell spans (1192 + 103 and 1305 + 107) and ends where the next literal starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrIGMPAutoLeave() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIGMPAutoLeave = @__ctrl;
            #line hidden
            @__ctrl.ID = "trIGMPAutoLeave";
            // The cells go into the row's own Cells collection, not into this user control, so
            // they render inside this row's tr tag.
            this.__BuildControl__control10(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1142,
                        281,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two server rows: 6 characters at 1423, right where the IGMP row's
        /// span ends.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1423,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Intercom DMVS option; its text comes from the local resource key
        /// IntercomDMVSText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblIntercomDMVS() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIntercomDMVS = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIntercomDMVS";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IntercomDMVSText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1482,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Intercom DMVS label in a server-side td cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblIntercomDMVS();
            #line hidden
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1478,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for Intercom DMVS; unlike the other check boxes it leaves
        /// DisableOnSB534NIntregrated unassigned, so the control's own default applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkIntercomDMVS() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkIntercomDMVS = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIntercomDMVS";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1593,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Intercom DMVS check box in the row's second cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1 = this.__BuildControlchkIntercomDMVS();
            #line hidden
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1589,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Intercom DMVS label cell and then its check-box cell to the row, in column
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control15();
            #line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control16();
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the Intercom DMVS row, stored in trIntercomDMVS. Its span 1429 + 242 = 1671 ends
        /// where the closing literal begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrIntercomDMVS() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIntercomDMVS = @__ctrl;
            #line hidden
            @__ctrl.ID = "trIntercomDMVS";
            this.__BuildControl__control14(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1429,
                        242,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table that __BuildControl__control2 opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n</table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1671,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the nineteen top-level children in order: literals alternate with the labels, text
        /// box, validator and check boxes, and then come the two server rows and the closing
        /// literal. AddParsedSubObject appends to this control's children, so moving a call here
        /// moves its HTML. That can unbalance the table tags that the literals open and close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.regions_regionsgeneraldataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblRegionName();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl3);
            global::ASP.CMSTextBox @__ctrl4 = this.@__BuildControltxtRegionName();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control4();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.@__BuildControlvalidRequiredName();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control5();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblDomainChecking();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control6();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl9);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl10 = this.@__BuildControlchkDomainChecking();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control7();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllblP2PPriority();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control8();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl13);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl14 = this.@__BuildControlchkP2PPriority();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control9();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16 = this.@__BuildControltrIGMPAutoLeave();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control13();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18 = this.@__BuildControltrIntercomDMVS();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control17();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl19);
        }
        
        /// <summary>
        /// Runs the base initialization first and then builds the tree, so every inherited control
        /// field is populated before the code-behind uses it in later page events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once when the type initializes and shared by all instances; it stays null when
        /// the helper assembly or method is missing, which turns every trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.regions_regionsgeneraldataentry_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
