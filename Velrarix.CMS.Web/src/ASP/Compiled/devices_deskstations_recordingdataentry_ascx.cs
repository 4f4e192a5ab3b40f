/*
 * Builds the child controls of a recording data entry form, then leaves data binding to its data
 * sources and repeater. FrameworkInitialize calls __BuildControlTree, which calls one build method
 * per element in markup order and appends each result, so LiteralControls holding HTML fragments
 * open and close table tags around the server controls. Two rows each pair a localized label with
 * an auto-postback drop-down, a link naming that drop-down by ID, and a SQL data source it binds
 * to by ID. A repeater over a parameterized stream query fills one nested port override control
 * per row.
 */
namespace ASP {
    using Velrarix.CMS.Web.Controls;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// devices_deskstations_recordingdataentry_ascx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_deskstations_recordingdataentry_ascx : Velrarix.CMS.Web.Devices.RecordingDataEntry {
        
        /// <summary>
        /// __initialized 字段。
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// devices_deskstations_recordingdataentry_ascx 构造函数。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_deskstations_recordingdataentry_ascx() {
            // Sets the app-relative path this control answers to; GetLocalResourceObject calls
            // below resolve their resource file against this path, so it has to match where the
            // markup lives.
            this.AppRelativeVirtualPath = "~/Devices/Deskstations/RecordingDataEntry.ascx";
            // The static flag starts false and is set by the first construction only; every later
            // instance sees true and skips the assignment.
            if ((global::ASP.devices_deskstations_recordingdataentry_ascx.@__initialized == false)) {
                global::ASP.devices_deskstations_recordingdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile on every read; the cast throws
                // InvalidCastException if the configured profile is another type, and it needs a
                // current Context, so it only works during a request.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running application object to global_asax on every read, so it needs a
                // current Context and throws InvalidCastException if the application instance is
                // of another type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            // Holds the opening of the outer table and its first cell; it is appended before
            // lblCallLogging, so the label renders inside that cell.
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<table>
    <tr>
        <td>
            ");
            // Reports the new control to the tracing helper with fixed arguments passed through
            // unchanged; when no helper was found the call does nothing and the control is
            // unaffected.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        322,
                        49,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __PageInspector_LoadHelper 方法。
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Looks the helper type up by assembly-qualified name with throwOnError and ignoreCase
            // both false, so a missing assembly or type yields null instead of an exception, and
            // the name must match exactly.
            global::System.Type tracingHelper = global::System.Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((tracingHelper != null)) {
                // GetMethod returns the public method of that name or null if none exists; a null
                // here also leaves tracing disabled.
                return tracingHelper.GetMethod(helperName);
            }
            // Null is the normal result when the tracing assembly is not present, so the field
            // that stores this result must be checked before use.
            return null;
        }
        
        /// <summary>
        /// __PageInspector_SetTraceDataMethod 字段。
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// __PageInspector_SetTraceData 方法。
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Guards the call because the static lookup may have produced null.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // Invokes the helper as a static method (null target) with the array elements as
                // its arguments; an exception thrown inside the helper surfaces as
                // TargetInvocationException and would stop the control tree from being built.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// __BuildControllblCallLogging 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCallLogging() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an application-wide object activator is registered, the label is requested from
            // it so a service provider can supply the instance; otherwise it is created with new.
            // The activator has to return a Label, since the cast and every assignment below
            // depend on it.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stores the instance in the lblCallLogging member before any property is set, so that
            // member refers to the very object appended to the tree.
            this.lblCallLogging = @__ctrl;
            // Applies the page's style sheet theme skin first; the property values set on the
            // following lines then override any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is how FindControl and other controls locate the label within this control's
            // naming container.
            @__ctrl.ID = "lblCallLogging";
            // Reads the CallLoggingPolicyText entry from this control's local resources for the
            // current UI culture and converts the value to text with the current culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("CallLoggingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        371,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            // Closes the label cell and opens the second cell, which will hold the drop-down, the
            // link and the data source.
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
        <td>
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        467,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlCallLogging 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlCallLogging() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            // Same activator-or-new choice as for the labels; the activator has to hand back a
            // CMSDropDownList.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Stored in ddlCallLogging before configuration, matching the pattern of the other
            // named controls.
            this.ddlCallLogging = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCallLogging";
            // Fixes the width at 220 pixels, the same width ddlRecording gets, so both rows line
            // up.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Each change of selection posts the form back at once, so server-side handling of the
            // new value needs no separate submit.
            @__ctrl.AutoPostBack = true;
            // Names the data source only by ID; the ID is resolved when the list binds, which is
            // why CallLoggingList_SqlDS can be built later in __BuildControlTree. Renaming that
            // data source's ID requires changing this string.
            @__ctrl.DataSourceID = "CallLoggingList_SqlDS";
            // Name and ID must match columns returned by the data source's SELECT: a row with ID 7
            // and Name Default becomes an item whose text is Default and whose value is 7.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        510,
                        194,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the drop-down and the link, both inside the same cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        704,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlurlCallLogging 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlCallLogging() {
            // Built the same way as the drop-down, then tied to it by ID below.
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            // Stored in urlCallLogging before configuration.
            this.urlCallLogging = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlCallLogging";
            // Names the drop-down by its ID string, not by reference, so this value must stay
            // equal to ddlCallLogging's ID.
            @__ctrl.AssociatedDropDownList = "ddlCallLogging";
            // Selects CallLogging as this link's record type; the recording row's link uses
            // DeviceRecording instead.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.CallLogging;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        718,
                        138,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the link and the data source, still inside the second cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        856,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlCallLoggingList_SqlDS 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlCallLoggingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Stored in CallLoggingList_SqlDS; unlike the visible controls it gets no
            // ApplyStyleSheetSkin call.
            this.CallLoggingList_SqlDS = @__ctrl;
            @__ctrl.ID = "CallLoggingList_SqlDS";
            // Returns every CallLogging row sorted by Name, with no filter or parameters; the ID
            // and Name columns are exactly the ones ddlCallLogging binds to.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [CallLogging] ORDER BY [Name]";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        870,
                        145,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the first row's cell and row and opens the second row, whose first cell holds
            // lblRecordingPolicy.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1015,
                        64,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblRecordingPolicy 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRecordingPolicy() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Activator-or-new creation, identical to lblCallLogging.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stored in lblRecordingPolicy before the skin and properties are applied.
            this.lblRecordingPolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRecordingPolicy";
            // Reads RecordingPolicyText from the local resources of this control in the same way
            // as the call logging label.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RecordingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1079,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Moves from the policy label's cell to the cell holding the recording drop-down.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
        <td>
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1177,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlRecording 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlRecording() {
            // Built with the same settings as ddlCallLogging except for its ID and data source.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRecording";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Posts back on every selection change, like ddlCallLogging.
            @__ctrl.AutoPostBack = true;
            // Binds to RecordingList_SqlDS by ID, a control built two steps later in the tree; the
            // lookup happens at binding time, so that order works.
            @__ctrl.DataSourceID = "RecordingList_SqlDS";
            // Shows the Name column and uses the ID column as each item's value, both of which the
            // recording query returns.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1220,
                        190,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the recording drop-down and its link.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1410,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlurlRecording 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlRecording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID here is the one other code can search for; the association with the drop-down
            // is made through the string on the next line.
            @__ctrl.ID = "urlRecording";
            // Must stay equal to ddlRecording's ID, because the link finds its drop-down by this
            // string.
            @__ctrl.AssociatedDropDownList = "ddlRecording";
            // Uses the DeviceRecording record type, whereas urlCallLogging uses CallLogging.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.DeviceRecording;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1424,
                        138,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace before the recording data source in the same cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1562,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlRecordingList_SqlDS 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlRecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Stored in RecordingList_SqlDS, the source ddlRecording binds to by ID.
            this.RecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "RecordingList_SqlDS";
            // Lists only Recording rows whose Type equals the result of dbo.RecordingDeviceType().
            // The two literals join into one string, ending in WHERE [Type] =
            // dbo.RecordingDeviceType() ORDER BY [Name], so the split inside the function name
            // does not reach the SQL. The Type column is returned but ddlRecording binds only ID
            // and Name.
            @__ctrl.SelectCommand = "SELECT [ID], [Name], [Type] FROM [Recording] WHERE [Type] = dbo.RecordingDeviceType" +
                "() ORDER BY [Name]";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1576,
                        248,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the second row but leaves the outer table open; the repeater header opens the
            // next row inside the same table, and control31 closes the table at the end.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
        </td>
    </tr>
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1824,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a full-width row spanning both columns above, then a fieldset, and starts its
            // legend; the legend text comes from control13 and control14 closes the legend.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            <tr>
                <td colspan=""2"">
                    <fieldset class=""cmsFieldSet"">
                        <legend class=""cmsFieldSet"">");
            // Sets this user control as the template owner, since the literal lives inside the
            // repeater header rather than directly in this control's tree.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1978,
                        158,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control13() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Activator-or-new creation; this literal is not kept in any member.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.TemplateControl = this;
            // PortOverridesFieldSetText becomes the legend text; a Literal writes just the text,
            // so no extra span ends up inside the legend.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PortOverridesFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2136,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the legend and opens an inner table with its heading row; this inner table is
            // closed only by the footer literal in control26.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</legend>
                    <table>
                        <tr>
                            <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2218,
                        102,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Template owner is set before the skin and properties, as for the other header
            // controls.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This label is not stored in a member because header content is created when the
            // repeater instantiates its template; it can only be reached with FindControl on the
            // header item.
            @__ctrl.ID = "lblStreamNumberHeading";
            // Text for the stream number column heading, from local resources.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("StreamNumberHeadingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2320,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Ends the stream number heading cell and opens the port override heading cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2426,
                        39,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control17() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Heading for the primary port column, found only through FindControl like the other
            // header labels.
            @__ctrl.ID = "lblPortOverrideHeading";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PortOverrideHeadingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2465,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Ends the port override heading cell and opens the secondary port heading cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2571,
                        39,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control19() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecondaryPortOverrideHeading";
            // Heading for the secondary port column, taken from local resources.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SecondaryPortOverrideHeadingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2610,
                        124,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the heading row; each data row that follows comes from the item template.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                        </tr>
        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2734,
                        46,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.Control __ctrl) {
            // Builds the repeater header inside the container the repeater passes in; the nine
            // children are appended in order so the literals' opening and closing tags nest
            // correctly around the legend text and the three heading labels.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl9);
        }
        
        /// <summary>
        /// __BuildControl__control22 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace before each row's port override control.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2821,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control23 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.devices_deskstations_recordingstreamportoverride_ascx __BuildControl__control23() {
            // Runs once per data row, so every row gets its own port override control instance.
            global::ASP.devices_deskstations_recordingstreamportoverride_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_deskstations_recordingstreamportoverride_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_deskstations_recordingstreamportoverride_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_deskstations_recordingstreamportoverride_ascx();
            }
            // Attaches the new control to the page and runs its own initialization; a user control
            // created with new rather than loaded from its markup file would otherwise have no
            // child controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            // Every row uses the same ID; it stays unique because each RepeaterItem is its own
            // naming container.
            @__ctrl.ID = "PortOverrideControl";
            // The control gets its values only when the repeater data-binds; the handler below
            // reads them from the row at that moment.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control23);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2835,
                        766,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control23 方法。
        /// </summary>
        public void __DataBinding__control23(object sender, global::System.EventArgs e) {
            global::ASP.devices_deskstations_recordingstreamportoverride_ascx Target;
            // The sender is the port override control this handler was attached to in control23.
            Target = ((global::ASP.devices_deskstations_recordingstreamportoverride_ascx)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            // BindingContainer is the RepeaterItem holding the control, and its DataItem is the
            // current row of PortOverridesRepeater_SqlDS; the cast throws if the control is ever
            // bound outside a repeater item.
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // Unboxing to int? accepts an int or a null reference; the query's COALESCE turns a
            // NULL Port into -1, so a stream without an override sets PortNumber to -1 rather than
            // handing the cast a DBNull.
            Target.PortNumber = ((global::System.Nullable<int>)(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Port")));
            // SecondaryPort follows the same rule: a NULL in the table arrives here as -1.
            Target.SecondaryPortNumber = ((global::System.Nullable<int>)(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "SecondaryPort")));
            // Unboxing to byte requires the StreamNumber value to be a boxed byte exactly; any
            // other numeric type throws InvalidCastException.
            Target.StreamNumber = ((byte)(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "StreamNumber")));
            ((global::System.Web.UI.IAttributeAccessor)(Target)).SetAttribute("DeviceType", global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DeviceType"), global::System.Globalization.CultureInfo.CurrentCulture));
            // The row version bytes are passed through unchanged. The DeviceType attribute set
            // just above comes from a LEFT OUTER JOIN, so a missing Device row gives DBNull, which
            // Convert.ToString writes as an empty string.
            Target.RowVersion = ((byte[])(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "rv")));
            // Only an int of exactly 1 maps to true: 1 gives true, while 0 or any other integer
            // gives false; the function result must unbox as int or the cast throws.
            Target.PortNumberReadOnly = (((int)(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "PortNumberReadOnly"))) == 1);
            // Same mapping for the secondary port's read-only flag, fed by the second database
            // function.
            Target.SecondaryPortNumberReadOnly = (((int)(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "SecondaryPortNumberReadOnly"))) == 1);
        }
        
        /// <summary>
        /// __BuildControl__control24 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace after each row's port override control.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3601,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control21 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::System.Web.UI.Control __ctrl) {
            // Builds one repeater item: whitespace, the port override control, then whitespace,
            // appended in that order to the item container passed in.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.devices_deskstations_recordingstreamportoverride_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// __BuildControl__control26 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the inner table opened in control14 and the fieldset, cell and row opened in
            // control12, so it must stay paired with the header markup.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        </table>
                    </fieldset>
                </td>
            </tr>
        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3652,
                        119,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control25 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(global::System.Web.UI.Control __ctrl) {
            // The footer has a single literal child, the closing markup.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlrepPortOverrides 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrepPortOverrides() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // Activator-or-new creation for the repeater, like every other named control.
                @__ctrl = ((global::System.Web.UI.WebControls.Repeater)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Repeater))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            }
            // Stored in repPortOverrides before its templates are assigned.
            this.repPortOverrides = @__ctrl;
            // Each template wraps a build method that the repeater calls with a fresh container
            // whenever it instantiates that template. Header and footer are built once per binding
            // and the item template once per row: three stream rows give one header, three items
            // each with a port override control, and one footer.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            @__ctrl.ID = "repPortOverrides";
            // Binds to PortOverridesRepeater_SqlDS by ID; that data source is built after the
            // repeater in __BuildControlTree, which works because the ID is resolved when the
            // repeater binds.
            @__ctrl.DataSourceID = "PortOverridesRepeater_SqlDS";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1858,
                        1951,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control27 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the repeater and its data source.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3809,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control29 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control29() {
            global::System.Web.UI.WebControls.Parameter @__parameter;
            // The parameter is created directly, without the activator, and is not a control, so
            // no trace data is reported for it.
            @__parameter = new global::System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "deviceId";
            // Int32 makes the parameter's text value convert to an integer before it reaches the
            // query.
            @__parameter.Type = global::System.TypeCode.Int32;
            // Held as a string and converted through Type; when nothing else supplies a value,
            // @deviceId is -1.
            @__parameter.DefaultValue = "-1";
            return @__parameter;
        }
        
        /// <summary>
        /// __BuildControl__control28 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            // Adds the single deviceId parameter to the collection it receives, which is the data
            // source's SelectParameters.
            global::System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.__BuildControl__control29();
            __ctrl.Add(@__parameter1);
        }
        
        /// <summary>
        /// __BuildControlPortOverridesRepeater_SqlDS 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlPortOverridesRepeater_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Stored in PortOverridesRepeater_SqlDS, the source repPortOverrides binds to by ID.
            this.PortOverridesRepeater_SqlDS = @__ctrl;
            @__ctrl.ID = "PortOverridesRepeater_SqlDS";
            // Returns one row per recording stream of the device given by @deviceId, ordered by
            // StreamNumber. COALESCE maps NULL ports to -1 so the binding handler's int? casts
            // always get an int, and the LEFT OUTER JOIN keeps streams whose Device row is
            // missing, with DeviceType NULL. Both functions take the stream's DeviceID; a result
            // of 1 marks that port read-only. Every alias must match a name the handler passes to
            // DataBinder.Eval.
            @__ctrl.SelectCommand = @"
            SELECT 
                drs.[StreamNumber], 
                drs.[rv], 
                d.[Type] AS [DeviceType],
                COALESCE(drs.[Port], -1) AS Port, 
                COALESCE(drs.[SecondaryPort], -1) AS SecondaryPort,
                dbo.DeviceRecordingStreamPrimaryWithPortOverride(drs.[DeviceID]) AS PortNumberReadOnly,
                dbo.DeviceRecordingStreamSecondaryWithPortOverride(drs.[DeviceID]) AS SecondaryPortNumberReadOnly
            FROM [DeviceRecordingStream] drs
            LEFT OUTER JOIN [Device] d ON d.[ID] = drs.[DeviceID]
            WHERE drs.[DeviceID] = @deviceId 
            ORDER BY drs.[StreamNumber] ASC";
            // Fills SelectParameters with deviceId before the Selecting handler is attached.
            this.__BuildControl__control28(@__ctrl.SelectParameters);
            // Removing before adding leaves exactly one subscription even if the activator hands
            // back an instance that already has the handler; removing an absent handler has no
            // effect.
            @__ctrl.Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.PortOverridesRepeater_SqlDS_Selecting);
            // PortOverridesRepeater_SqlDS_Selecting runs before each select executes and receives
            // the command about to run.
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.PortOverridesRepeater_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3815,
                        1003,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control30 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the port override data source and the placeholder.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4818,
                        8,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlphPortOverrides 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlphPortOverrides() {
            // Activator-or-new creation for the placeholder.
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.PlaceHolder)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.PlaceHolder))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            }
            // Stored in phPortOverrides; it starts with no children and sits just before the outer
            // table closes.
            this.phPortOverrides = @__ctrl;
            @__ctrl.ID = "phPortOverrides";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4826,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control31 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the outer table opened in control2, ending this control's markup.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
</table>
");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4897,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(devices_deskstations_recordingdataentry_ascx __ctrl) {
            // Appends the 23 top-level children, in markup order, to the control it receives,
            // which FrameworkInitialize passes as this. Reordering would move HTML fragments and
            // break the table nesting: placing control3 before lblCallLogging would put the label
            // into the drop-down's cell.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblCallLogging();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlddlCallLogging();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl6;
            @__ctrl6 = this.__BuildControlurlCallLogging();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl8;
            @__ctrl8 = this.__BuildControlCallLoggingList_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllblRecordingPolicy();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl11);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl12;
            @__ctrl12 = this.__BuildControlddlRecording();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl13);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl14;
            @__ctrl14 = this.__BuildControlurlRecording();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl15);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl16;
            @__ctrl16 = this.__BuildControlRecordingList_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Repeater @__ctrl18;
            // The repeater precedes its data source here; binding by ID does not depend on this
            // order.
            @__ctrl18 = this.__BuildControlrepPortOverrides();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl19);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl20;
            @__ctrl20 = this.__BuildControlPortOverridesRepeater_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl22;
            @__ctrl22 = this.__BuildControlphPortOverrides();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl23);
        }
        
        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Runs the base class's initialization before this control's children are created.
            base.FrameworkInitialize();
            // Only after this call do the members set in the build methods refer to live controls
            // in the tree; they stay unset until FrameworkInitialize has run.
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
