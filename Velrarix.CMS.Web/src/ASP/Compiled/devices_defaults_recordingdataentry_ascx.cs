/*
 * Builds the control tree of a user control: a two-row table, each row pairing a localized label
 * with an auto-posting drop-down list, a link tied to that list, and the SQL data source that
 * fills it, one row for call logging entries and one for recording entries. FrameworkInitialize
 * calls __BuildControlTree, which calls each builder in a fixed order and appends the result to
 * this control. That order is the order of the rendered output, and literal controls carry the
 * table markup between the server controls. Every builder reports its new control to a tracing
 * helper that is looked up by reflection once for the type; when the lookup fails, reporting does
 * nothing.
 */
namespace ASP {
    
    
    /// <summary>
    ///devices_defaults_recordingdataentry_ascx class.
    ///</summary>
    /// <remarks>
    ///Auto-generated class.
    ///</remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_recordingdataentry_ascx : Velrarix.CMS.Web.Devices.Defaults.RecordingDataEntry {
        
        /// <summary>
        /// Shared by every instance of this type; the first constructor call sets it to true and
        /// later calls find it already set.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_defaults_recordingdataentry_ascx() {
            // Set in the constructor so the path is in place before FrameworkInitialize runs the
            // label builders, whose text comes from GetLocalResourceObject, which resolves local
            // resources relative to this path.
            this.AppRelativeVirtualPath = "~/Devices/Defaults/RecordingDataEntry.ascx";
            if ((global::ASP.devices_defaults_recordingdataentry_ascx.@__initialized == false)) {
                global::ASP.devices_defaults_recordingdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the request's profile is another
        /// type; a null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same cast rule as Profile: an application instance of another type throws, and null
        /// passes through.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Literal builders only wrap a fixed markup fragment; this fragment opens the table and
        /// the first cell, which are closed by later literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            // The array holds the control, a null, two integers and a flag; the flag is true for
            // every literal control in this file and false for every server control.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 189, 49, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static helper method by name on a type named by an assembly-qualified string;
        /// returns null when the type cannot be loaded or has no such method.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // The two false arguments ask GetType to return null instead of throwing when the type
            // or its assembly is absent, and to match the name case-sensitively.
            global::System.Type classType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brows" +
                    "erLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
                    "", false, false);
            if ((classType != null)) {
                return classType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the parameters to the helper found at type initialization; with no helper
        /// found, the call is a no-op.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                // The null target passed to Invoke means the helper is called as a static method.
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the first row's caption label, stores it in the field the base class uses, and
        /// gives it localized text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCallLogging() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the runtime has an object activator, the label is taken from it; otherwise it
            // is created directly. The result is cast, so a service of the wrong type throws
            // InvalidCastException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so the base class and this tree
            // refer to the same instance.
            this.lblCallLogging = @__ctrl;
            // The style sheet skin is applied before ID and Text are set, so values set here
            // override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCallLogging";
            // The resource lookup returns an object; Convert.ToString turns a null result into an
            // empty string rather than throwing.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("CallLoggingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 238, 90, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 328, 43, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCallLogging() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // The field is set first, for the same reason as the label.
            this.ddlCallLogging = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCallLogging";
            // Changing the selection submits the page at once instead of waiting for another
            // postback.
            @__ctrl.AutoPostBack = true;
            // The data source is found by this ID string when the list binds, which is why the
            // list can be added to the tree before its data source. The string must equal the ID
            // set in the data source builder.
            @__ctrl.DataSourceID = "CallLoggingList_SqlDS";
            // Name and ID match the two columns that the data source's query selects.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            // Fixed width of 220 pixels, the same as the recording list.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 371, 199, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 570, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlCallLogging() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlCallLogging = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlCallLogging";
            // This string must match the ID given to the call logging list; renaming one without
            // the other breaks the pairing.
            @__ctrl.AssociatedDropDownList = "ddlCallLogging";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.CallLogging;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 584, 138, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 722, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCallLoggingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.CallLoggingList_SqlDS = @__ctrl;
            @__ctrl.ID = "CallLoggingList_SqlDS";
            // Returns every row of CallLogging as ID and Name, sorted by Name, so the list shows
            // its entries alphabetically.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [CallLogging] ORDER BY [Name]";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 736, 145, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the first row and opens the second row and its first cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n\r\n        <tr>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 881, 70, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDeviceRecording() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblDeviceRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDeviceRecording";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("DeviceRecordingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 951, 98, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1049, 43, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlDeviceRecording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlDeviceRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDeviceRecording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "DeviceRecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1092, 207, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1299, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlDeviceRecording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlDeviceRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlDeviceRecording";
            @__ctrl.AssociatedDropDownList = "ddlDeviceRecording";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.DeviceRecording;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1313, 150, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1463, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDeviceRecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.DeviceRecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "DeviceRecordingList_SqlDS";
            // Keeps only rows whose Type equals the value returned by the database function named
            // in the query. The query is joined from two string literals with the split after
            // "ORDER BY ", so the trailing space is needed.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [Recording] WHERE [Type] = [dbo].[RecordingDeviceType]() ORDER BY " +
                "[Name]";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1477, 251, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the second row and the table opened by the first literal.
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1728, 40, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_defaults_recordingdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.devices_defaults_recordingdataentry_ascx @__ctrl2;
            @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblCallLogging();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl5;
            @__ctrl5 = this.@__BuildControlddlCallLogging();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl7;
            @__ctrl7 = this.@__BuildControlurlCallLogging();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl8);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl9;
            // The data source is appended after its list and link, which works because the list
            // resolves it by ID only when it binds.
            @__ctrl9 = this.@__BuildControlCallLoggingList_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblDeviceRecording();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl12);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl13;
            @__ctrl13 = this.@__BuildControlddlDeviceRecording();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl14);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl15;
            @__ctrl15 = this.@__BuildControlurlDeviceRecording();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl16);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl17;
            // The recording data source follows its list and link in the same way as the first
            // row.
            @__ctrl17 = this.@__BuildControlDeviceRecordingList_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl18);
        }
        
        /// <summary>
        /// Entry point for building the tree: the base class runs its own initialization first,
        /// then this control's children are created and added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// Set once when the type is initialized, before any instance can call the tracing method,
        /// so the reflection lookup is not repeated per instance or per control.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
