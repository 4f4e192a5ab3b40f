/*
 * Builds the deskstation data-entry user control as a table of seven two-cell rows, each pairing a
 * label whose text comes from local resources with an input control. The input is a checkbox in
 * the first row and a drop-down list in the other six. FrameworkInitialize runs the base
 * initialization and then __BuildControlTree, which calls one builder per row; each row builder
 * calls one builder per cell, and each cell builder calls one builder per child control. Each
 * control is therefore created, configured, stored in its inherited field and only then attached
 * to its parent, in markup order. Two rows also hold a link control and a SQL data source that
 * fills their drop-down through DataSourceID. Every built control is handed to an optional trace
 * helper found by reflection; when that helper cannot be loaded, those calls do nothing.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.SessionState;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    /// <summary>
    /// Derives from DeskstationDataEntry and sets up its child controls. Fields such as
    /// lblInfoMenu, ddlHandsetType, trEnvironment and the two data sources are assigned here but
    /// not declared in this class, so they belong to the base hierarchy. Base-class code can rely
    /// on them being non-null only after FrameworkInitialize has run.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_deskstations_deskstationdataentry_ascx : Velrarix.CMS.Web.Devices.DeskstationDataEntry {
        
        /// <summary>
        /// Process-wide flag that the first constructed instance sets to true. Within this class,
        /// only the constructor reads or writes it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Runs before FrameworkInitialize, so everything set here is in place before any child
        /// control is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_deskstations_deskstationdataentry_ascx() {
            // Local resource lookups are resolved against this app-relative path, so it must be
            // set before the label builders call GetLocalResourceObject. The constructor runs
            // first, which satisfies that order. Renaming or moving the markup file without
            // changing this string would make those lookups target a different location.
            this.AppRelativeVirtualPath = "~/Devices/Deskstations/DeskstationDataEntry.ascx";
            // The check-then-set is not locked, so concurrent first constructions may each see
            // false. Both then simply set the flag to true.
            if ((devices_deskstations_deskstationdataentry_ascx.@__initialized == false)) {
                devices_deskstations_deskstationdataentry_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile, and each access reads through to the current
        /// Context.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the running application object. The cast requires
        /// Context.ApplicationInstance to be a global_asax instance; any other type throws
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Resolved once, when the type is first initialized, and shared by all instances. It stays
        /// null when the helper assembly or method cannot be found, and every trace call then
        /// becomes a no-op.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Builds the first child of the control: a literal holding the opening table tag and the
        /// whitespace around it. A LiteralControl emits its text as-is, so this markup and the
        /// closing tag from __BuildControl__control47 must stay paired for the rows to render
        /// inside one table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

<table>
    ");
            // Passes the control, a null, two integers and a flag to the optional trace helper.
            // The flag is true for every literal in this class and false for every other control.
            // The numbers are passed on unchanged and nothing here reads them back.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        184,
                        17,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the helper type named in the string. It returns null
        /// instead of throwing when the type is absent. Callers must therefore treat a null result
        /// as tracing being unavailable.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments mean a missing assembly or type yields null rather than an
            // exception, and the type name is matched case-sensitively.
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // Type.GetMethod returns null when no public method has this name. It throws
                // AmbiguousMatchException if several overloads share the name, and that would
                // surface during type initialization through the static field.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Single point through which all builders report a control to the trace helper. It only
        /// forwards the argument array and does nothing else with it.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Without this guard every builder would throw NullReferenceException whenever the
            // helper assembly is not loadable.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // Invoked as a static method, hence the null target. The array length and element
                // types must match the helper's parameters, or reflection throws. An exception
                // thrown inside the helper arrives wrapped in TargetInvocationException, and
                // nothing here catches it.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Whitespace literal placed after the opening table markup and before the first row. It
        /// keeps the rendered HTML indentation matching the markup file but has no other effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        248,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label of the first row and stores it in lblInfoMenu before returning it.
        /// Because of this, the inherited field points to the same instance that ends up in the
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblInfoMenu() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When the runtime has an object activator configured, controls are obtained from it
            // so dependency injection can supply them; otherwise a plain instance is created. The
            // same branch appears in every builder of a named control in this class.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                // The activator must return an instance of the requested type. Any other type
                // makes this cast throw InvalidCastException, and a null result would make the
                // property assignments below throw.
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // The field is assigned before configuration and before the control joins the tree.
            // Base-class code therefore sees the same object once initialization finishes.
            this.lblInfoMenu = @__ctrl;
            // The page's style sheet theme is applied before ID and Text are set. Values assigned
            // afterwards override the skin, so skin settings act only as defaults for properties
            // this method leaves untouched.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInfoMenu";
            // Text comes from the local resource key "UnitInfoMenuText" and is formatted with the
            // current UI culture's formatting provider. Convert.ToString turns a null resource
            // value into an empty string, so a missing key shows a blank label rather than
            // throwing here.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("UnitInfoMenuText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        303,
                        89,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the info-menu label in a td cell. The returned cell is added to the row by
        /// __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The tag name passed here is the element that the cell renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblInfoMenu();
            // Children of an HTML container are attached through
            // IParserAccessor.AddParsedSubObject, which adds the object to the cell's Controls
            // collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        299,
                        98,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the checkbox for the info-menu row. Unlike the labels, no Text is set, so any
        /// caption must come from the skin or from code elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkInfoMenu() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkInfoMenu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkInfoMenu";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        411,
                        58,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the info-menu row, holding the checkbox. Because it is added after the
        /// label cell, the input appears in the right-hand column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkInfoMenu();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        407,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given row's cell collection in order: label cell first, then the checkbox
        /// cell. Swapping the two Add calls would swap the rendered columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the info-menu row and stores it in trInfoMenu, so code elsewhere can reach the
        /// whole row as one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrInfoMenu() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trInfoMenu = @__ctrl;
            // Rows are not skinned: HtmlTableRow is an HTML control, so only the ID is set before
            // its cells are built.
            @__ctrl.ID = "trInfoMenu";
            // Cells are added through the row's Cells collection rather than through the parser
            // interface used for cells, so only HtmlTableCell objects reach the row.
            this.@__BuildControl__control4(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        254,
                        231,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// First of two whitespace literals between the info-menu row and the external-audio row.
        /// Each gap between rows in this control is made of such a pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        485,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second literal of the pair, placed just before the external-audio row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        549,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label of the external-audio row, stored in lblExternalAudioDevice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblExternalAudioDevice() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblExternalAudioDevice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExternalAudioDevice";
            // The resource key "ExternalAudioDeviceText" does not follow the control ID pattern
            // used by other labels, so renaming the control does not change which resource entry
            // is read.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ExternalAudioDeviceText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        615,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the external-audio row, holding its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblExternalAudioDevice();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        611,
                        115,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the handset-type drop-down. Nothing here sets a data source, items or
        /// AutoPostBack, so its contents and selection come from code outside this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlHandsetType() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Assigned before configuration, as with the other named controls, so the inherited
            // field and the tree hold the same instance.
            this.ddlHandsetType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlHandsetType";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        740,
                        65,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the external-audio row, holding ddlHandsetType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlHandsetType();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        736,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the drop-down cell to the external-audio row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the external-audio row, stored in trExternalAudioDevice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrExternalAudioDevice() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trExternalAudioDevice = @__ctrl;
            @__ctrl.ID = "trExternalAudioDevice";
            // Cells are added after the ID is set, so the children are attached to a row whose ID
            // is already fixed.
            this.@__BuildControl__control9(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        555,
                        266,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after the external-audio row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        821,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal before the first audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        878,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label of the first audio-port row, stored in lblAudioTypePort1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAudioTypePort1() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAudioTypePort1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAudioTypePort1";
            // Reads resource key "AudioTypePort1Text". As elsewhere, a null resource value yields
            // an empty label text.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("AudioTypePort1Text"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        939,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the first audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblAudioTypePort1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        935,
                        105,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first audio-port drop-down. As with the handset list, only skin and ID are
        /// applied here, and its items are not set in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAudioTypePort1() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Stored in ddlAudioTypePort1. The second port uses a separate field and control, so
            // the two selections are independent.
            this.ddlAudioTypePort1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAudioTypePort1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1054,
                        68,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the first audio-port row, holding its drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlAudioTypePort1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1050,
                        77,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the drop-down cell to the first audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the first audio-port row, stored in trAudioTypePort1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAudioTypePort1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAudioTypePort1 = @__ctrl;
            @__ctrl.ID = "trAudioTypePort1";
            // Fills the new row's cells before it is returned and attached to the control tree.
            this.@__BuildControl__control14(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        884,
                        254,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after the first audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1138,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal before the second audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1195,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label of the second audio-port row, stored in lblAudioTypePort2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAudioTypePort2() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAudioTypePort2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAudioTypePort2";
            // Reads resource key "AudioTypePort2Text" and formats it with the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("AudioTypePort2Text"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1256,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the second audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblAudioTypePort2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1252,
                        105,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second audio-port drop-down, configured the same way as the first: skin and
        /// ID only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAudioTypePort2() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Stored in ddlAudioTypePort2, a separate field from the first port's list.
            this.ddlAudioTypePort2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAudioTypePort2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1371,
                        68,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the second audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlAudioTypePort2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1367,
                        77,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the drop-down cell to the second audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the second audio-port row, stored in trAudioTypePort2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAudioTypePort2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAudioTypePort2 = @__ctrl;
            @__ctrl.ID = "trAudioTypePort2";
            this.@__BuildControl__control19(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1201,
                        254,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal after the second audio-port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1455,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal before the custom turret audio row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1521,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label of the custom turret audio row, stored in lblCustomTurretAudio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCustomTurretAudio() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCustomTurretAudio = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomTurretAudio";
            // Reads resource key "CustomTurretAudioPolicyText". The label ID and the key differ in
            // their suffix, so the two cannot be assumed to match by name.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CustomTurretAudioPolicyText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1585,
                        108,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the custom turret audio row, holding only its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblCustomTurretAudio();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1581,
                        117,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation literal at the start of the turret audio input cell. This cell contains four
        /// literals interleaved with three controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1712,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the turret audio drop-down. Its items come from the SQL data source in the same
        /// cell, and it posts back when the user changes the selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCustomTurretAudio() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlCustomTurretAudio = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCustomTurretAudio";
            // A property of the CMS drop-down type. It is set only on this list, not on the ID712
            // list below, so the two lists are configured differently at this point.
            @__ctrl.EnableNoSelectionItem = true;
            // Changing the selection submits the form at once instead of waiting for another
            // control to post.
            @__ctrl.AutoPostBack = true;
            // Refers to the data source by ID. The lookup happens when the list binds, after the
            // whole tree exists, so the data source being built later in the same cell does not
            // matter. Renaming either ID without the other breaks the binding.
            @__ctrl.DataSourceID = "CustomTurretAudioList_SqlDS";
            // "Name" and "ID" must match the column names returned by
            // CustomTurretAudioList_SqlDS's SELECT. Each row shows Name as text and carries ID as
            // the item value.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1726,
                        221,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal between the turret audio drop-down and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1947,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the link control for the turret audio row, stored in urlCustomTurretAudio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlCustomTurretAudio() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlCustomTurretAudio = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlCustomTurretAudio";
            // Names its partner list by ID string, so it must stay equal to the ID set on
            // ddlCustomTurretAudio.
            @__ctrl.AssociatedDropDownList = "ddlCustomTurretAudio";
            // Sets the record type the link targets to CustomTurretAudio, matching the table the
            // partner list is loaded from.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CustomTurretAudio;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1961,
                        156,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Literal between the turret audio link and its data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2117,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source that feeds ddlCustomTurretAudio. A data source renders no markup,
        /// so its place in the cell affects only tree order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCustomTurretAudioList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.CustomTurretAudioList_SqlDS = @__ctrl;
            // This ID is what ddlCustomTurretAudio's DataSourceID refers to.
            @__ctrl.ID = "CustomTurretAudioList_SqlDS";
            // Fixed query with no parameters that returns every row's ID and Name, sorted by Name.
            // The drop-down items therefore appear in alphabetical order, and an empty table gives
            // a list with no database items.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [CustomTurretAudio] ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2131,
                        157,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closing indentation literal of the turret audio input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2288,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the turret audio input cell in markup order: literal, drop-down, literal,
        /// link, literal, data source, literal. The controls inside render in this sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            // One parser accessor is reused for all seven children, so each AddParsedSubObject
            // call appends after the previous one.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlCustomTurretAudio();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl4;
            @__ctrl4 = this.@__BuildControlurlCustomTurretAudio();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlCustomTurretAudioList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1708,
                        595,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the composite input cell to the turret audio row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the custom turret audio row, stored in trCustomTurretAudio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCustomTurretAudio() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trCustomTurretAudio = @__ctrl;
            @__ctrl.ID = "trCustomTurretAudio";
            // Fills the row's two cells; the second cell's builders also set the drop-down, link
            // and data source fields.
            this.@__BuildControl__control24(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1527,
                        787,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after the custom turret audio row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2314,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal before the environment row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2366,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label of the environment row, stored in lblEnvironment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEnvironment() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblEnvironment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEnvironment";
            // Reads resource key "EnvironmentProfileText", formatted with the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("EnvironmentProfileText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2424,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the environment row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblEnvironment();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2420,
                        106,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the environment drop-down. Only skin and ID are set, so its items come from
        /// elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlEnvironment() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlEnvironment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlEnvironment";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2540,
                        65,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the environment row, holding ddlEnvironment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlEnvironment();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2536,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the drop-down cell to the environment row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the environment row, stored in trEnvironment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrEnvironment() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trEnvironment = @__ctrl;
            @__ctrl.ID = "trEnvironment";
            this.@__BuildControl__control33(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2372,
                        249,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal after the environment row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2621,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal before the custom ID712 audio row, the last row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2686,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Indentation literal before the ID712 label. Unlike the other label cells, this one wraps
        /// its label in two literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2749,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the custom ID712 audio row, stored in lblCustomID712Audio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCustomID712Audio() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCustomID712Audio = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomID712Audio";
            // Reads resource key "CustomID712AudioPolicyText"; a null value yields empty text.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CustomID712AudioPolicyText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2763,
                        106,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closing indentation literal of the ID712 label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2869,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the ID712 label cell from literal, label and literal, added in that order
        /// through one parser accessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblCustomID712Audio();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2745,
                        139,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal at the start of the ID712 input cell, which follows the same
        /// seven-child layout as the turret audio input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2898,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ID712 audio drop-down, bound to the data source declared in the same cell and
        /// posting back when the selection changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCustomID712Audio() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlCustomID712Audio = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCustomID712Audio";
            // AutoPostBack is set as on the turret list, but the no-selection property is not set
            // here, so this list keeps that property's default.
            @__ctrl.AutoPostBack = true;
            // Looked up by ID when the list binds, after the tree is complete; it must equal
            // CustomID712AudioList_SqlDS's ID.
            @__ctrl.DataSourceID = "CustomID712AudioList_SqlDS";
            // "Name" and "ID" must match the columns selected by CustomID712AudioList_SqlDS.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2912,
                        190,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal between the ID712 drop-down and its link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3102,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the link control for the ID712 row, stored in urlCustomID712Audio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlCustomID712Audio() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlCustomID712Audio = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlCustomID712Audio";
            // Names its partner list by ID string, so it must stay equal to ddlCustomID712Audio's
            // ID.
            @__ctrl.AssociatedDropDownList = "ddlCustomID712Audio";
            // Sets the record type to CustomID712Audio, matching the table the partner list reads.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CustomID712Audio;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3116,
                        153,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Literal between the ID712 link and its data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3269,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source that feeds ddlCustomID712Audio, stored in
        /// CustomID712AudioList_SqlDS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCustomID712AudioList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.CustomID712AudioList_SqlDS = @__ctrl;
            @__ctrl.ID = "CustomID712AudioList_SqlDS";
            // Fixed query with no parameters that returns ID and Name for every row, ordered by
            // Name. The two columns line up with the list's text and value fields.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [CustomID712Audio] ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3283,
                        154,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closing indentation literal of the ID712 input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3437,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the ID712 input cell: literal, drop-down, literal, link, literal, data source,
        /// literal, added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlCustomID712Audio();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl4;
            @__ctrl4 = this.@__BuildControlurlCustomID712Audio();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlCustomID712AudioList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2894,
                        558,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the composite input cell to the ID712 row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the custom ID712 audio row, stored in trCustomID712Audio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCustomID712Audio() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trCustomID712Audio = @__ctrl;
            @__ctrl.ID = "trCustomID712Audio";
            this.@__BuildControl__control38(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2692,
                        771,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final literal, closing the table opened by __BuildControl__control2. It must stay the
        /// last child added to the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
</table>
");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3463,
                        12,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Attaches all top-level children to the control in markup order. The result is 17
        /// literals around 7 rows: the opening table literal, then a whitespace literal, then each
        /// row followed by two whitespace literals, except the last row, which is followed by the
        /// closing table literal. Each builder call also assigns the inherited fields of the
        /// controls it creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devices_deskstations_deskstationdataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // The control itself is cast to IParserAccessor, so each AddParsedSubObject call
            // appends to this user control's own Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            // Rows are built and added one at a time. A row and all of its descendants are
            // complete before the next literal is created.
            @__ctrl3 = this.@__BuildControltrInfoMenu();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControltrExternalAudioDevice();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.@__BuildControltrAudioTypePort1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.@__BuildControltrAudioTypePort2();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl15;
            // The turret audio row's builders create its data source inside the row, so the data
            // source lives in the same naming container as the drop-down that references it.
            @__ctrl15 = this.@__BuildControltrCustomTurretAudio();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18 = this.@__BuildControltrEnvironment();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl21;
            // Last row; the closing table literal follows it.
            @__ctrl21 = this.@__BuildControltrCustomID712Audio();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control47();
            // After this call every inherited control field assigned in this class holds its
            // instance, and the children sit in render order.
            @__parser.AddParsedSubObject(@__ctrl22);
        }

        /// <summary>
        /// Entry point the page framework calls during control initialization to build the child
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. The tree is built afterwards, so anything the base
            // sets up is in place before any child control is created or skinned.
            base.FrameworkInitialize();
            // Passes this instance as the root, so every built control becomes a descendant of
            // this user control.
            this.@__BuildControlTree(this);
        }
    }
}
