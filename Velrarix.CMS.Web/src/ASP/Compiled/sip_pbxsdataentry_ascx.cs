/*
 * Builds the fixed control tree of the PbxsDataEntry user control: a field set holding an HTML
 * table with a name row, a type row and a port row, then an empty panel after the field set. Each
 * row pairs a localized label with an input and its validators. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder per child. Each builder creates its control, stores
 * named ones in fields this class inherits from Velrarix.CMS.Web.SIP.PbxsDataEntry, sets the ID
 * and properties, and adds children in the order they render. Tracing state is static and resolved
 * once per type; when the helper type cannot be loaded, every trace call does nothing.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///sip_pbxsdataentry_ascx class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_pbxsdataentry_ascx : global::Velrarix.CMS.Web.SIP.PbxsDataEntry {
        
        /// <summary>
        /// Static flag shared by every instance. The constructor turns it on the first time an
        /// instance is built, and no other shown code reads it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Sets up per-instance state before any builder runs. The builders read localized text
        /// through GetLocalResourceObject, which resolves local resources relative to the control's
        /// virtual path, so that path has to be in place first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_pbxsdataentry_ascx() {
            // App-relative path of the control. The NameText, TypeText, PortText and
            // GeneralFieldSetText lookups below are resolved against it.
            this.AppRelativeVirtualPath = "~/SIP/PbxsDataEntry.ascx";
            // Check-then-set without a lock. If two first instances race here, both write true,
            // which leaves the same result as one write.
            if ((global::ASP.sip_pbxsdataentry_ascx.@__initialized == false)) {
                global::ASP.sip_pbxsdataentry_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name. Returns that type's
        /// public method named helperName, or null when the type is not found. With throwOnError
        /// set to false, an absent assembly yields null instead of an exception, so the control
        /// builds the same way where the helper assembly is not present.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helper = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if ((helper != null)) {
                // GetMethod returns null when the type has no public method with that name, which
                // also switches tracing off.
                return helper.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Resolved once by the static field initializer and then shared by all instances. A null
        /// here turns tracing off for every instance of this type for the life of the app domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.sip_pbxsdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Forwards one trace record to the helper as a static call, with a null target. Every
        /// builder passes five values: the control just built, null, two integers and a flag. The
        /// flag is true in each LiteralControl builder and false in every other builder. The values
        /// are passed on unchanged. When no helper was resolved, this returns without effect.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.sip_pbxsdataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // MethodInfo.Invoke wraps any exception thrown by the helper in a
                // TargetInvocationException, which would propagate out of the builder that called
                // it.
                global::ASP.sip_pbxsdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Opening static text for the field set. It starts the table, its first row and the first
        /// cell of the name row. The matching closing tags come from __BuildControl__control6 and
        /// __BuildControl__control22, so these three literals must be edited together to keep the
        /// rendered HTML balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
<table>
    <tr>
        <td>
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        255,
                        47,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds an object that is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object serving the request. The cast throws
        /// InvalidCastException if the running application instance is not an ASP.global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the name label. Like the other server-control builders, it asks
        /// HttpRuntime.WebObjectActivator for the instance when one is registered, which lets a
        /// dependency injection container supply it; otherwise it constructs the label directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so inherited code that reads
            // lblName gets this same instance.
            this.lblName = @__ctrl;
            // Applies the page's stylesheet theme skin first. Properties assigned afterwards, such
            // as ID and Text below, take precedence over values coming from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            // Label text comes from the local resource key NameText, formatted with
            // CultureInfo.CurrentCulture. Convert.ToString turns a null resource value into an
            // empty string, so a missing value gives a blank label rather than null.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The trace record is sent last, after ID and Text are set, so the helper sees the
            // finished label.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302,
                        76,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the input cell of the name row. The space after the td
        /// tag, the line breaks and the indentation are all rendered verbatim.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
        <td> 
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        378,
                        44,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the name text box. Unlike the labels, it is set up with
        /// InitializeAsUserControl(this.Page) instead of a stylesheet skin, the same handling
        /// txtPort gets. No text is assigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtName() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            // validRequiredName finds this control through the ID "txtName" set below, so this ID
            // and the validator's ControlToValidate must change together.
            this.txtName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtName";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        422,
                        53,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace only. It separates the text box from its validator in the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        475,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the required-field check for the name. At validation time it looks up "txtName"
        /// by ID in the same naming container. It fails when the trimmed value is empty and shows
        /// the message from global resource class Error, key NoName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredName";
            // The check trims the input first, so a box holding only "   " becomes "" and fails
            // just as an empty box does.
            @__ctrl.ControlToValidate = "txtName";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        489,
                        160,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the name row's second cell and the row itself. The name row exists only as
        /// literal HTML, so no field refers to it. The next two rows are server-side HtmlTableRow
        /// objects with IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        649,
                        32,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the type row's label cell, added before lblType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        726,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the type label from local resource TypeText. It follows the same activator-or-new
        /// path and the same skin-then-properties order as lblName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblType";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        740,
                        76,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace closing the type label cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        816,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first cell of the type row. The cell is created with new rather than through
        /// WebObjectActivator and gets neither an ID nor a field, so it is reachable only through
        /// trType.Cells. Its children go in as whitespace, lblType, whitespace. AddParsedSubObject
        /// appends in call order, which is also the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        722,
                        109,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside tdType, before the dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        872,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the type dropdown with EnableNoSelectionItem and AutoPostBack both on. The
        /// SelectedIndexChanged handler wired below is ddlType_SelectedIndexChanged, defined in the
        /// inherited class, so a change of selection is handled by that method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlType() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlType";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it keeps this builder from attaching a second
            // copy when the instance it received already has ddlType_SelectedIndexChanged
            // subscribed. Otherwise one selection change would raise two calls.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ddlType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlType_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        886,
                        197,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the dropdown and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1083,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the required check for the type. Because InitialValue is set below, the validator
        /// fails when the dropdown's value equals that value, not only when the value is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvType() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.rfvType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvType";
            @__ctrl.ControlToValidate = "ddlType";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoTypeSelected"), global::System.Globalization.CultureInfo.CurrentCulture);
            // InitialValue comes from global resource class iManager, key
            // Default_NoSelectionValue. The validator trims both strings and fails on a match. If
            // the resource holds X and the selected value is X, the page is invalid with the
            // NoTypeSelected message; any other value passes. For the no-selection entry to be
            // rejected, its value must equal this same resource string.
            @__ctrl.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1097,
                        243,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace closing tdType's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1340,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the type input cell. Unlike the label cell, it has an ID and is stored in tdType,
        /// so inherited code can reach it directly. Its children, in render order, are the dropdown
        /// and rfvType, separated and surrounded by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdType() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdType = @__ctrl;
            @__ctrl.ID = "tdType";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlrfvType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        841,
                        514,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the type row's cell collection: label cell first, then tdType. Here the cells go
        /// through HtmlTableCellCollection.Add rather than AddParsedSubObject, and the add order is
        /// the left-to-right column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltdType();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the type row through the activator-or-new path. The row is stored in trType with
        /// ID trType, so inherited code can work with the whole row at once. It renders between the
        /// literal table tags supplied by the field set's other children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrType() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trType = @__ctrl;
            @__ctrl.ID = "trType";
            // Cells are filled after the ID is set and before tracing, so the trace record covers
            // the complete row.
            this.@__BuildControl__control7(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        681,
                        685,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the type row and the port row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1366,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the port label from local resource PortText, with the same creation and
        /// skin-then-properties order as lblName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPort() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPort";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PortText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1417,
                        76,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// First cell of the port row. It is created with new and has no ID or field. It holds only
        /// lblPort, with no whitespace literals around it, unlike the type row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblPort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1413,
                        85,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace before txtPort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1512,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the numeric port box, set up with InitializeAsUserControl(this.Page) like
        /// txtName. Both port validators reach it through the ID "txtPort" assigned below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__BuildControltxtPort() {
            global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSNumericTextBox();
            }
            this.txtPort = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPort";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1526,
                        60,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between txtPort and validRequiredPort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1586,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Required check for the port. It fails on empty or whitespace-only input and shows the
        /// message from Error, key NoSipClientListeningPort. It sits beside validRangePort because
        /// a RangeValidator treats an empty value as valid and would let a blank port through.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredPort() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredPort";
            @__ctrl.ControlToValidate = "txtPort";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoSipClientListeningPort"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1600,
                        178,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the two port validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1778,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Range check for the port. With Type set to Integer, the input and the bounds are parsed
        /// and compared as whole numbers. For example, 80 counts as less than 443, although as text
        /// "80" would sort after "443". Input that does not parse as an integer, such as "50a0",
        /// fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangePort() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangePort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangePort";
            @__ctrl.ControlToValidate = "txtPort";
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1792,
                        100,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing text of the port input cell: a space, then a line break and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(" \r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1892,
                        11,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the port input cell, created with new and without an ID or field. Children go in
        /// render order: txtPort first, then validRequiredPort, then validRangePort, each preceded
        /// by a whitespace literal, plus a final one. Both validators therefore render after the
        /// box, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidRequiredPort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RangeValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRangePort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1508,
                        400,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the port row's cells left to right: the label cell, then the input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the port row through the activator-or-new path. The row is stored in trPort with
        /// ID trPort, giving inherited code a handle on the row as a whole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPort() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPort = @__ctrl;
            @__ctrl.ID = "trPort";
            this.@__BuildControl__control15(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1372,
                        547,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the table opened by __BuildControl__control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
</table>
");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1919,
                        12,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the field set that wraps the whole form. It is constructed directly with a string
        /// argument, not through the activator, and is not stored in a field. Its children are
        /// added in render order: the table opening and the literal name row with its controls,
        /// then trType, then trPort, then the literal that closes the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRequiredName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControltrType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControltrPort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            // The field set's Text is assigned after all children are added. It comes from local
            // resource GeneralFieldSetText, with a null value becoming an empty string.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("GeneralFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        170,
                        1786,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Line break between the field set and the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1956,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the panel that follows the field set. No children are added to it here. The field
        /// pbxSettingsPanel is how other code of the class reaches it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpbxSettingsPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.pbxSettingsPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pbxSettingsPanel";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1958,
                        50,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closing line break after the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2008,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the top level of the control. It appends the field set, a line break, the
        /// panel and a final line break, in that order, to the control passed in;
        /// FrameworkInitialize passes this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.sip_pbxsdataentry_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpbxSettingsPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
        }

        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built. The builders assign lblName,
            // txtName, ddlType, tdType, trType, trPort, pbxSettingsPanel and the other control
            // fields during __BuildControlTree, so code that reads them must run after this
            // method.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
