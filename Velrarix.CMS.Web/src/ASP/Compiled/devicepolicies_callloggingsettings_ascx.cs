/*
 * Builds the child controls of the call logging settings user control: a titled field set holding
 * a table with a CDR protocol version dropdown, a hidden row with a ring-events label and check
 * box, and primary and secondary CDS server dropdowns, each followed by a link.
 * FrameworkInitialize calls __BuildControlTree, which calls __BuildControl__control2 for the field
 * set. That method calls one builder per child and appends each result at once, so call order is
 * render order. Each named control is also stored in a field such as ddlPrimaryCDSServer. Label
 * and field set text comes from local resources, and both server dropdowns bind by ID to
 * CDSServerList_SqlDS in the same field set.
 */
namespace ASP {
    using System;
    using Velrarix.CMS.Web.Controls;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class devicepolicies_callloggingsettings_ascx : Velrarix.CMS.Web.DevicePolicies.CallLoggingSettings {
        
        
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call sets it to true
        /// and later calls leave it as it is.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resolved once, when the type is first used. It holds the tracing helper's SetTraceData
        /// method, or null when the helper assembly cannot be loaded, in which case every trace
        /// call below does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// The constructor sets only the path and the static flag; the control tree is built later
        /// by FrameworkInitialize, not here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_callloggingsettings_ascx() {
            // Every instance records its markup path. GetLocalResourceObject uses this path to
            // find the local resource file, so the label and field set text lookups below depend
            // on it being set before the tree is built.
            this.AppRelativeVirtualPath = "~/DevicePolicies/CallLoggingSettings.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current request's profile; the direct cast throws
        /// InvalidCastException if the configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application object: the request's application instance is cast to
        /// global_asax, and the cast throws if it is some other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the table inside the field set and its first cell. The matching closing tags are
        /// in later literal builders, so the fragments must stay balanced when rows are added or
        /// moved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>");
            // Hands the control plus fixed arguments to the optional tracing helper. When the
            // helper was not resolved, the null-conditional call skips it, so the control returned
            // is the same with or without tracing.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 279, 45, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the helper type by assembly-qualified name with throwOnError false, so a
        /// missing assembly yields null rather than an exception; the ?. then returns null instead
        /// of calling GetMethod.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            return helperType?.GetMethod(helperName);
        }
        
        /// <summary>
        /// Static invocation with a null target; the arguments travel as one object array whose
        /// length must match the helper's parameters, or reflection throws.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            __PageInspector_SetTraceDataMethod?.Invoke(null, parameters);
        }
        
        /// <summary>
        /// Creates the label for the CDR protocol version row, the first control in the table after
        /// the opening markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCDRProtocolVersion() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When a WebObjectActivator is registered the instance comes from it, otherwise it is
            // constructed directly. The cast result is used with no null check, so an activator
            // must return an object for every type it is asked for; the same rule holds in every
            // builder below.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // The field is assigned before the control is configured and holds the same object
            // that is added to the field set, so code-behind changes to it show up in the rendered
            // tree.
            this.lblCDRProtocolVersion = @__ctrl;
            // The theme skin is applied before ID and Text are set, so these explicit values
            // override whatever the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCDRProtocolVersion";
            // Text comes from the CDRProtocolVersionText local resource; Convert.ToString turns a
            // null result into an empty string rather than throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CDRProtocolVersionText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 324, 104, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that holds the protocol version dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 428, 41, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the protocol version dropdown. Unlike the server dropdowns, no data source, item
        /// fields or AutoPostBack are set on it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCDRProtocolVersion() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlCDRProtocolVersion = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlCDRProtocolVersion";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "cmsDDL input-wider";
            // Set to a call of the client function ProtocolVersionChanged. The string is passed as
            // is, so the function name must match the page's script exactly.
            @__ctrl.OnClientSelectedIndexChanged = "ProtocolVersionChanged();";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 469, 179, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first row. The next child is the server-side hidden row rather than a literal,
        /// so its tr markup comes from the HtmlTableRow itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        \r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 648, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the label in the first cell of the hidden row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 782, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ring-events label, following the same activator-or-new and
        /// skin-then-properties order as the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLogRingEvents() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLogRingEvents = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLogRingEvents";
            // Makes the label render as a label element bound to the check box. The control with
            // ID chkLogRingEvents must be findable from this label when it renders, so changing
            // either ID alone breaks the pairing.
            @__ctrl.AssociatedControlID = "chkLogRingEvents";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LogRingEventsText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 800, 133, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 933, 14, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the first cell of the hidden row from whitespace, the ring-events label and
        /// whitespace, added in that order so they render in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            // A plain td cell with no ID, so code can reach it only through the row's Cells
            // collection.
            System.Web.UI.HtmlControls.HtmlTableCell @__parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = @__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl);
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__BuildControllblLogRingEvents();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = @__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] { @__parser, null, 778, 174, false });
            return @__parser;
        }
        
        /// <summary>
        /// Whitespace before the check box in the second cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 970, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ring-events check box and stores it in chkLogRingEvents. No Checked value or
        /// postback setting is given here, so its state is the control's default until code-behind
        /// or posted data changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkLogRingEvents() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkLogRingEvents = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "chkLogRingEvents";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 988, 63, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that ends the second cell's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1051, 14, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the hidden row, holding the check box between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = @__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = @__BuildControlchkLogRingEvents();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = @__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] { @__parser, null, 966, 104, false });
            return @__parser;
        }
        
        /// <summary>
        /// Fills the row's Cells collection it is given, label cell first and check box cell
        /// second; the order of the Add calls is the column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the hidden row as a server control, so code-behind can reach it through
        /// trLogRingEvents and change its style or visibility.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLogRingEvents() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLogRingEvents = @__ctrl;
            @__ctrl.ID = "trLogRingEvents";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            // Cells are added after ID and style are set; the helper writes straight into the
            // row's own collection instead of returning the cells.
            this.@__BuildControl__control6(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 702, 383, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the primary server row and its label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1085, 32, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the primary CDS server dropdown, with text from the PrimaryCDSServerText
        /// resource. It sets no AssociatedControlID, so it renders as plain text rather than a
        /// label element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrimaryCDSServer() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPrimaryCDSServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrimaryCDSServer";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PrimaryCDSServerText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1117, 100, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell for the dropdown and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            <td> \r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1217, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Primary server dropdown; its binding settings are identical to the secondary one's, so
        /// both lists show the same servers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPrimaryCDSServer() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPrimaryCDSServer = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlPrimaryCDSServer";
            // AutoPostBack makes each selection change post the page back. The data source is
            // found by the ID CDSServerList_SqlDS, and each item takes its text from the Name
            // column and its value from the ID column, so the selected value is a server ID, not a
            // display name.
            @__ctrl.EnableNoSelectionItem = true;
            ((System.Web.UI.WebControls.ListControl)(@__ctrl)).AutoPostBack = true;
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "CDSServerList_SqlDS";
            ((System.Web.UI.WebControls.ListControl)(@__ctrl)).DataTextField = "Name";
            ((System.Web.UI.WebControls.ListControl)(@__ctrl)).DataValueField = "ID";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "cmsDDL input-wider";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1259, 247, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1506, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Link shown after the primary dropdown in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlPrimaryCDSServer() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlPrimaryCDSServer = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "urlPrimaryCDSServer";
            // Ties the link to the dropdown by an ID string and sets the record type to CDSServer.
            // Renaming ddlPrimaryCDSServer's ID means changing this string too, because nothing
            // here checks it.
            @__ctrl.AssociatedDropDownList = "ddlPrimaryCDSServer";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CDSServer;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1524, 146, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the primary row and opens the secondary row with its label cell in one fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1670, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Secondary server label, built like the primary one but from the SecondaryCDSServerText
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSecondaryCDSServer() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSecondaryCDSServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecondaryCDSServer";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SecondaryCDSServerText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1736, 104, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1840, 41, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Secondary server dropdown. Its settings mirror the primary one, including the shared
        /// CDSServerList_SqlDS source, so keeping the two lists consistent means changing both
        /// builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSecondaryCDSServer() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlSecondaryCDSServer = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlSecondaryCDSServer";
            @__ctrl.EnableNoSelectionItem = true;
            ((System.Web.UI.WebControls.ListControl)(@__ctrl)).AutoPostBack = true;
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "CDSServerList_SqlDS";
            ((System.Web.UI.WebControls.ListControl)(@__ctrl)).DataTextField = "Name";
            ((System.Web.UI.WebControls.ListControl)(@__ctrl)).DataValueField = "ID";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "cmsDDL input-wider";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1881, 248, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2129, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the secondary dropdown, paired with it by the ID string ddlSecondaryCDSServer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSecondaryCDSServer() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlSecondaryCDSServer = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "urlSecondaryCDSServer";
            @__ctrl.AssociatedDropDownList = "ddlSecondaryCDSServer";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CDSServer;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2147, 150, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the table opened in the first literal. The data source added
        /// after this is outside the table but still inside the field set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2297, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a parameter named IPv6Enabled. No value source or default is set on it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__parser;
            @__parser = new System.Web.UI.WebControls.Parameter();
            @__parser.Name = "IPv6Enabled";
            // Typed as Int32, so the parameter's value is converted to an integer when it is
            // evaluated.
            @__parser.Type = System.TypeCode.Int32;
            return @__parser;
        }
        
        /// <summary>
        /// Appends that single parameter to a collection supplied by the caller instead of creating
        /// one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Trailing line break inside the field set, after the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3162, 2, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the field set and all its children. Each helper is called and its result appended
        /// at once, so the order of these pairs is both the render order and the order in which the
        /// fields are assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            // Created with its tag name and no ID or field, so code reaches the field set only
            // through the control tree.
            Velrarix.CMS.Web.Controls.CMSFieldSet @__parser = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = @__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl);
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__BuildControllblCDRProtocolVersion();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = @__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            @__ctrl3 = @__BuildControlddlCDRProtocolVersion();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = @__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl4);
            // The hidden row is appended as a control, not markup text, between the literal that
            // closes the first row and the one that opens the primary row.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = @__BuildControltrLogRingEvents();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = @__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = @__BuildControllblPrimaryCDSServer();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = @__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl8);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl9;
            @__ctrl9 = @__BuildControlddlPrimaryCDSServer();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = @__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl10);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl11;
            @__ctrl11 = @__BuildControlurlPrimaryCDSServer();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = @__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = @__BuildControllblSecondaryCDSServer();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = @__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl14);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl15;
            @__ctrl15 = @__BuildControlddlSecondaryCDSServer();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = @__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl16);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl17;
            @__ctrl17 = @__BuildControlurlSecondaryCDSServer();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = @__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl18);
            // The data source is built after both server dropdowns, yet they can still use it,
            // because a data-bound control resolves its DataSourceID when it binds, not when it is
            // built. It must stay findable by that ID from the dropdowns.
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl19;
            @__ctrl19 = @__BuildControlCDSServerList_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = @__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl20);
            // The field set's Text is assigned after all children are added, from the
            // SettingsFieldSetText local resource, with a null lookup becoming an empty string.
            @__parser.Text = System.Convert.ToString(this.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__parser, null, 193, 2996, false });
            return @__parser;
        }
        
        /// <summary>
        /// Line break rendered after the field set, at the top level of this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3189, 2, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the field set and then the trailing line break to this control itself; these are
        /// its only direct children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devicepolicies_callloggingsettings_ascx @__ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            // The field set arrives fully built, with all nested controls and their fields already
            // assigned, before it is attached.
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the tree right after base initialization. Every field set by the builders is
        /// assigned before the control's Init and Load run; until then those fields are null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
