/*
 * Builds the fixed child controls of the DeviceServerDataEntry user control: a four-row HTML table
 * that collects a device count, a primary and a backup server, and a MAC address range collection.
 * FrameworkInitialize calls __BuildControlTree once per instance, and that method calls one
 * builder per child in markup order and appends each result, so the order of calls is the render
 * order. Each server-control builder stores its control in an inherited field, so the base class
 * can reach it. Two SQL data sources feed the three drop-down lists, which find them by ID string.
 * Every builder reports its new control through __PageInspector_SetTraceData, which does nothing
 * when the optional tracing helper type cannot be loaded.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///devices_cloudbase_deviceserverdataentry_ascx class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_deviceserverdataentry_ascx : Velrarix.CMS.Web.Devices.CloudBase.DeviceServerDataEntry {
        
        /// <summary>
        /// Static flag shared by every instance; the constructor sets it to true on the first
        /// construction and it then stays true for the life of the type.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Resolved once, when the type is initialized, and shared by all instances; it holds null
        /// whenever the helper type or its SetTraceData method cannot be found, and that null is
        /// what turns every later trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Sets the control's virtual path before anything else runs, because local resource
        /// lookups and relative path resolution depend on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_cloudbase_deviceserverdataentry_ascx() {
            // GetLocalResourceObject finds the label texts relative to this path, so the label
            // texts follow this value if the file moves.
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/DeviceServerDataEntry.ascx";
            // The check and assignment are not locked, so two first instances built at the same
            // time may both write true; the outcome is the same either way.
            if ((devices_cloudbase_deviceserverdataentry_ascx.__initialized == false)) {
                devices_cloudbase_deviceserverdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the profile
        /// object at run time is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; as with Profile, a mismatched runtime type
        /// makes the cast throw instead of returning null.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the opening literal of the control, an HTML comment line emitted ahead of the
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Literal controls render their text exactly as given, so the CR/LF pairs and
            // indentation here reach the browser unchanged.
            __ctrl = new global::System.Web.UI.LiteralControl("<!-- Company Confidential -->\r\n");
            // The array is passed as is to the helper's static SetTraceData method. Literal
            // builders pass true as the last value and server-control builders pass false.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        0,
                        31,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Looks the helper type up by its assembly-qualified name and returns its public method
        /// with the given name, or null when the type or the method is absent.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Passing false makes Type.GetType return null instead of throwing when the assembly
            // is not available, so the page still loads without the tracing tools.
            global::System.Type helperType = Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if (helperType != null) {
                // GetMethod returns null when no public method has that name, and throws
                // AmbiguousMatchException if more than one overload matches the name.
                return helperType.GetMethod(helperName);
            }
            // Reached only when the helper type could not be loaded; the static field then stays
            // null for the life of the type.
            return null;
        }
        /// <summary>
        /// Single gateway for every builder's trace call, so loading the helper is checked in one
        /// place rather than in each builder.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Invoke passes null as the target because the method is static; any exception raised
            // inside the helper comes back wrapped in TargetInvocationException and stops the
            // build of the tree.
            if (__PageInspector_SetTraceDataMethod != null) __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// Opens the table and the first row and cell; every row this control renders is closed
        /// later by another literal, so the literals must stay in matching pairs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        195,
                        35,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the device count row. The pattern here repeats in every
        /// server-control builder: obtain, store in the field, skin, set the ID, set properties,
        /// trace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDeviceCount() {
            global::System.Web.UI.WebControls.Label __ctrl;
            // When the application has registered an object activator, the control comes from it,
            // so dependency injection can supply or wrap it; otherwise a plain instance is
            // created.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is set before the properties, so the inherited member refers to this
            // instance as soon as the builder returns.
            this.lblDeviceCount = __ctrl;
            // Applies the page theme's stylesheet skin, if one is set, before the properties
            // below; values assigned afterwards override what the skin supplied.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblDeviceCount";
            // The text comes from this control's local resources for the current UI culture; if
            // the key is missing, the null result becomes an empty string through Convert.ToString
            // and the label renders blank instead of failing.
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("DeviceCountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        230,
                        90,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell that holds the text box and both of its
        /// validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        320,
                        33,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the nested numeric text box, itself a user control, that holds the device count
        /// both validators check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtDeviceCount() {
            global::ASP.CMSNumericTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSNumericTextBox();
            }
            // Because this control is created with new rather than loaded from its file,
            // InitializeAsUserControl on the next line is what lets it build its own child
            // controls and join the page lifecycle.
            this.txtDeviceCount = __ctrl;
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            // This ID is the string both validators name in ControlToValidate, so a rename must be
            // made in all three places.
            __ctrl.ID = "txtDeviceCount";
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        353,
                        67,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and the required-field validator; it affects only the
        /// markup layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        420,
                        14,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the validator that fails when the device count is left empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidDeviceCount() {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validDeviceCount = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validDeviceCount";
            // Resolved by ID among this control's children when validation runs, not here, so the
            // validated control only has to exist by then.
            __ctrl.ControlToValidate = "txtDeviceCount";
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        434,
                        102,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two validators, kept so the rendered markup keeps its line
        /// structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        536,
                        14,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the validator that checks the device count as a number. A RangeValidator skips
        /// empty input, which is why the required-field validator is also present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlvalidRangeDeviceCount() {
            global::System.Web.UI.WebControls.RangeValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangeDeviceCount = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validRangeDeviceCount";
            __ctrl.ControlToValidate = "txtDeviceCount";
            // Compares the entry as an integer: "12" passes the type check, while "12.5" or "abc"
            // fails before any range comparison is made.
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        550,
                        114,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the device count row and opens the caption cell of the primary server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("                \r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        664,
                        66,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the primary server row; like the device count label, its
        /// text falls back to empty when the resource key is missing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPrimaryDSPServer() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPrimaryDSPServer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblPrimaryDSPServer";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PrimaryDSPServerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        730,
                        100,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// The nowrap style keeps the drop-down list and the link beside it on one line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space:nowrap;\">\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        830,
                        61,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the primary server drop-down list, filled from DSPServerList_SqlDS with server
        /// names shown and IDs as values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPrimaryDSPServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPrimaryDSPServer = __ctrl;
            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(__ctrl)).ID = "ddlPrimaryDSPServer";
            // Adds an extra item, with the text set below, that stands for choosing no specific
            // server.
            __ctrl.EnableNoSelectionItem = true;
            // Each change of selection posts the page back at once, so server-side handlers can
            // react before the form is submitted.
            __ctrl.AutoPostBack = true;
            // Only the ID string is stored here; the data source control is looked up at
            // data-binding time, so it can be added to the tree after this list, as
            // __BuildControlTree does.
            __ctrl.DataSourceID = "DSPServerList_SqlDS";
            // The field names must match the column names returned by the server query, which
            // selects ID and Name.
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "ID";
            // The no-selection text comes from the global resource set named iManager; a missing
            // key gives an empty item text, not an error.
            __ctrl.NoSelectionItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "AutoLocateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        891,
                        294,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the primary server list and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1185,
                        14,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link paired with the primary server list; it is tied to the list by the ID
        /// string below, not by an object reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlPrimaryDSPServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlPrimaryDSPServer = __ctrl;
            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(__ctrl)).ID = "urlPrimaryDSPServer";
            // Must match the list's ID exactly; renaming ddlPrimaryDSPServer without updating this
            // string breaks the pairing.
            __ctrl.AssociatedDropDownList = "ddlPrimaryDSPServer";
            // Marks the link as targeting CloudBase server records, the same record type used for
            // the backup server link.
            __ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CloudBaseServer;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1199,
                        152,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the primary server row and opens the caption cell of the backup server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("                                \r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1351,
                        82,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the backup server row from its own local resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBackupDSPServer() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblBackupDSPServer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblBackupDSPServer";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("BackupDSPServerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1433,
                        98,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Same nowrap cell as the primary row, so the backup list and its link also stay on one
        /// line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space:nowrap;\">\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1531,
                        61,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the backup server list with the same settings as the primary list, including the
        /// no-selection item and AutoPostBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlBackupDSPServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlBackupDSPServer = __ctrl;
            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(__ctrl)).ID = "ddlBackupDSPServer";
            __ctrl.EnableNoSelectionItem = true;
            __ctrl.AutoPostBack = true;
            // Both server lists bind to one data source, so they always offer the same set of
            // servers.
            __ctrl.DataSourceID = "DSPServerList_SqlDS";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "ID";
            __ctrl.NoSelectionItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "AutoLocateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1592,
                        294,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the backup server list and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1886,
                        14,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link paired with the backup server list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlBackupDSPServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlBackupDSPServer = __ctrl;
            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(__ctrl)).ID = "urlBackupDSPServer";
            // Names the backup list by its ID, following the same string pairing as the primary
            // link.
            __ctrl.AssociatedDropDownList = "ddlBackupDSPServer";
            __ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CloudBaseServer;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1900,
                        150,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the backup server row and opens the caption cell of the MAC address range row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("                                \r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2050,
                        82,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the MAC address range row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMACAddressRangeCollection() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMACAddressRangeCollection = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblMACAddressRangeCollection";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("MACAddressRangeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2132,
                        108,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the range list, its link and its
        /// data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>    \r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2240,
                        37,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the MAC address range list. Unlike the server lists it sets no no-selection item,
        /// so it offers only the rows the query returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlMACAddressRangeCollection() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMACAddressRangeCollection = __ctrl;
            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(__ctrl)).ID = "ddlMACAddressRangeCollection";
            __ctrl.AutoPostBack = true;
            // This string must match the ID of the data source built in
            // __BuildControldsMACAddrressRangeCollection, spelling included.
            __ctrl.DataSourceID = "dsMACAddrressRangeCollection";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "ID";
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2277,
                        202,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the range list and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2479,
                        14,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link paired with the MAC address range list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlMACAddressRangeCollection() {
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMACAddressRangeCollection = __ctrl;
            ((global::System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(__ctrl)).ID = "urlMACAddressRangeCollection";
            __ctrl.AssociatedDropDownList = "ddlMACAddressRangeCollection";
            // Unlike the two server links, this one targets MAC address range records.
            __ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MacAddressRange;
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2493,
                        170,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the range link and the data source; data source controls themselves
        /// render no markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2663,
                        14,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the data source for the MAC address range list; it sits inside the table cell in
        /// markup order but adds nothing visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControldsMACAddrressRangeCollection() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.dsMACAddrressRangeCollection = __ctrl;
            ((global::System.Web.UI.Control)(__ctrl)).ID = "dsMACAddrressRangeCollection";
            // Fixed query with no parameters, returning every range sorted by name for display.
            __ctrl.SelectCommand = "SELECT [Id], [Name] FROM [MACAddressRange] ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2677,
                        155,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the table; the server data source that follows stands outside
        /// the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2832,
                        38,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the data source shared by both server lists and hooks the base class's Selecting
        /// handler onto it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlDSPServerList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.DSPServerList_SqlDS = __ctrl;
            ((global::System.Web.UI.Control)(__ctrl)).ID = "DSPServerList_SqlDS";
            // Keeps servers not marked for deletion, with bit value 2 set in Roles and a nonzero
            // DSPServerPort. Roles 6 gives 6 & 2 = 2 and the row stays, while Roles 5 gives 5 & 2
            // = 0 and the row is dropped. The {0} in the collection filter is not filled in this
            // file.
            __ctrl.SelectCommand = "\r\n        SELECT cbServer.[ID], cbServer.[Name]\r\n        FROM [CloudBaseServer] cbServer\r\n            INNER JOIN [CloudBaseCollection] cbCollection ON cbCollection.[ID] = [CloudBaseCollectionID]\r\n        WHERE [ToBeDeleted] = 0 AND (([Roles] & 2) = 2) AND cbServer.[DSPServerPort] <> 0 AND [CloudBaseCollectionID] = {0}  \r\n        ORDER BY [Name]";
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder runs again on the same instance, and removing a handler that is not attached
            // does nothing.
            __ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Server_SqlDS_Selecting);
            __ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Server_SqlDS_Selecting);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2870,
                        506,
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing line break after the server data source, the last child of the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3376,
                        2,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds every child in markup order and appends each one. AddParsedSubObject adds in call
        /// order, so moving a call changes where its markup renders and can split the table's
        /// opening and closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(devices_cloudbase_deviceserverdataentry_ascx __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2;
            // The first child is the opening comment literal; each pair of lines after it builds
            // one child and appends it.
            __ctrl2 = this.__BuildControl__control2();
            __ctrl.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control3();
            __ctrl.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblDeviceCount();
            __ctrl.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control4();
            __ctrl.AddParsedSubObject(__ctrl5);
            global::ASP.CMSNumericTextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtDeviceCount();
            __ctrl.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control5();
            __ctrl.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl8;
            __ctrl8 = this.__BuildControlvalidDeviceCount();
            __ctrl.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control6();
            __ctrl.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.RangeValidator __ctrl10;
            __ctrl10 = this.__BuildControlvalidRangeDeviceCount();
            __ctrl.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control7();
            __ctrl.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblPrimaryDSPServer();
            __ctrl.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control8();
            __ctrl.AddParsedSubObject(__ctrl13);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl14;
            __ctrl14 = this.__BuildControlddlPrimaryDSPServer();
            __ctrl.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control9();
            __ctrl.AddParsedSubObject(__ctrl15);
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl16;
            __ctrl16 = this.__BuildControlurlPrimaryDSPServer();
            __ctrl.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control10();
            __ctrl.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblBackupDSPServer();
            __ctrl.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control11();
            __ctrl.AddParsedSubObject(__ctrl19);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl20;
            __ctrl20 = this.__BuildControlddlBackupDSPServer();
            __ctrl.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control12();
            __ctrl.AddParsedSubObject(__ctrl21);
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl22;
            __ctrl22 = this.__BuildControlurlBackupDSPServer();
            __ctrl.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control13();
            __ctrl.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblMACAddressRangeCollection();
            __ctrl.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control14();
            __ctrl.AddParsedSubObject(__ctrl25);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl26;
            __ctrl26 = this.__BuildControlddlMACAddressRangeCollection();
            __ctrl.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control15();
            __ctrl.AddParsedSubObject(__ctrl27);
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl28;
            __ctrl28 = this.__BuildControlurlMACAddressRangeCollection();
            __ctrl.AddParsedSubObject(__ctrl28);
            global::System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control16();
            __ctrl.AddParsedSubObject(__ctrl29);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl30;
            __ctrl30 = this.__BuildControldsMACAddrressRangeCollection();
            __ctrl.AddParsedSubObject(__ctrl30);
            global::System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control17();
            __ctrl.AddParsedSubObject(__ctrl31);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl32;
            // The server data source is added after the table; the lists that name it are already
            // in the tree, which works because they resolve DataSourceID by ID at data-binding
            // time.
            __ctrl32 = this.__BuildControlDSPServerList_SqlDS();
            __ctrl.AddParsedSubObject(__ctrl32);
            global::System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control18();
            __ctrl.AddParsedSubObject(__ctrl33);
        }
        
        /// <summary>
        /// Runs before the control's Init phase, so the whole child tree and every inherited
        /// control field exist before any lifecycle code in the base class runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Calls the base implementation first, so its setup is complete before any children
            // are added.
            base.FrameworkInitialize();
            // The control passes itself as the parent, so every child becomes a direct child of
            // this control.
            this.__BuildControlTree(this);
        }
    }
}
