/*
 * Builds the control tree of a form that ties a region to an ICS controller and holds settings for
 * a multicast control channel, a media choice and a multicast address pool. FrameworkInitialize
 * calls __BuildControlTree, which calls one builder per item in document order and appends each
 * result to Controls, so literal HTML fragments and server controls render as one two-column
 * table. Nested items, the IPv6 row with its cells and the query parameter, come from
 * sub-builders. Each control builder fills an inherited field, sets properties, wires inherited
 * handlers and reports the control to an optional tracing helper resolved once into a static
 * field.
 */
namespace ASP {
    
    
    /// <summary>
    /// The form's concrete control type. It adds the control tree and two typed accessors; the
    /// fields it fills and the ServerValidate and Selecting handlers it wires are not declared here
    /// and the class is not partial, so they come from RegionsICSDataEntry, and renaming one of
    /// them there breaks this class at build time.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class regions_regionsicsdataentry_ascx : Velrarix.CMS.Web.Regions.RegionsICSDataEntry {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public regions_regionsicsdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Regions/RegionsICSDataEntry.ascx";
            if ((regions_regionsicsdataentry_ascx.@__initialized == false)) {
                regions_regionsicsdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Reads the current request's profile on each access, without caching it. The explicit
        /// cast throws InvalidCastException if the configured profile object is not a
        /// DefaultProfile, and it needs a live Context, so it is only usable while a request is
        /// being processed.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application object: the cast succeeds only when the running
        /// application instance is a global_asax, and otherwise throws InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalMulticastPoolAddressFamily() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            // When a WebObjectActivator is registered, the instance comes from it, which lets a
            // dependency-injection container supply the control; otherwise the control is
            // constructed directly. A service result of another type makes the cast throw
            // InvalidCastException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            // The inherited field and the returned value are the same object, so the handlers that
            // read the field see exactly the control that the caller appends to Controls,
            // including every property set after this line.
            this.valMulticastPoolAddressFamily = @__ctrl;
            // The page's style sheet theme skin is applied before the ID and other properties are
            // set, so the explicit assignments that follow override any skin values for the same
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valMulticastPoolAddressFamily";
            // If the resource lookup yields null, Convert.ToString turns it into an empty string,
            // so the validator would show no text rather than fail here; the culture argument only
            // matters for resource values that are not already strings.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "MulticastPoolAddressFamilyError"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder ran twice on the same instance: delegates for the same target and method
            // compare equal, so the removal finds an earlier one, and it does nothing when none
            // exists.
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateMulticastPoolAddressFamily);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateMulticastPoolAddressFamily);
            
            // Hands the control and fixed values to the tracing helper; when the helper method was
            // not resolved, the call returns at once and building continues as normal.
            __PageInspector_SetTraceData(
            @__ctrl, null, 578, 232, false);
            return @__ctrl;
        }

        /// <summary>
        /// Resolves a public method of a tracing helper type named by its assembly-qualified name.
        /// Type.GetType with throwOnError false returns null when that assembly or type cannot be
        /// loaded, and GetMethod returns null when no public method has the name, so both absent
        /// cases give null instead of an exception. More than one public overload of that name
        /// would make GetMethod throw AmbiguousMatchException, which, coming from a static field
        /// initializer, would surface as TypeInitializationException on first use of this class.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Use reflection to lookup the PageInspector debug helpers
            System.Type debugHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if (debugHelpersType != null) {
                return debugHelpersType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Forwards its arguments to the resolved helper as a static call, hence the null target.
        /// With the helper absent, the params array is still allocated and the values boxed, but
        /// nothing else happens; an exception thrown inside the helper would reach the builder
        /// wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                // Invoke the debug helper to set the trace information
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");

            __PageInspector_SetTraceData(
            @__ctrl, null, 810, 2, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalMulticastControlChannelSet() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.valMulticastControlChannelSet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valMulticastControlChannelSet";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "MulticastControlChannelRequired"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateMulticastControlChannelSet);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateMulticastControlChannelSet);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 812, 232, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the form table, its first row and first cell. The closing tags arrive in later
            // literals, so the table is only well formed if every fragment from here to the final
            // one is added, in order.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 1044, 33, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblIcsController() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIcsController = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIcsController";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ICSControllerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 1077, 94, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the cell that holds the dropdown, its two
            // validators, its link and its data source, all of which render inside this one cell.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 1171, 33, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlIcsController() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlIcsController = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlIcsController";
            @__ctrl.EnableNoSelectionItem = true;
            // AutoPostBack submits the form as soon as the selection changes, so server code
            // reacting to the new controller runs without a separate submit button.
            @__ctrl.AutoPostBack = true;
            // The data source is named by ID rather than referenced, and the lookup happens when
            // the list binds, after __BuildControlTree has added the data source later in the same
            // collection; if either ID changes without the other, binding throws because no data
            // source control with that ID is found.
            @__ctrl.DataSourceID = "IcsControllerList_SqlDS";
            // Name and ID match the two columns the controller query selects, so each item shows a
            // controller's name and posts back its ID.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            // Most inputs in the form share this 270-pixel width so the second column lines up;
            // the TTL, DSCP and pool port controls set no width here.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 1204, 227, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 1431, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalUniqueICSControllerMapping() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.valUniqueICSControllerMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valUniqueICSControllerMapping";
            @__ctrl.ControlToValidate = "ddlIcsController";
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 1445, 110, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 1555, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidIcsConflictingSipTrunksAddresses() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validIcsConflictingSipTrunksAddresses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validIcsConflictingSipTrunksAddresses";
            @__ctrl.ControlToValidate = "ddlIcsController";
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 1569, 117, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 1686, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlIcsController() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlIcsController = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlIcsController";
            @__ctrl.AssociatedDropDownList = "ddlIcsController";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.PBX;
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 1700, 134, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 1834, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "regionId";
            @__ctrl.Type = System.TypeCode.Int32;
            // The default is text; it is converted to Int32 when the parameter is evaluated, so it
            // must stay a valid integer string.
            @__ctrl.DefaultValue = "-1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = __BuildControl__control10();
            @__ctrl.Add(__parameter);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlIcsControllerList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.IcsControllerList_SqlDS = @__ctrl;
            @__ctrl.ID = "IcsControllerList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [PBX]\r\n                    WHERE [PBXType] = dbo.PbxTypeVelrarix() AND\r\n                        [ID] NOT IN (SELECT [ICSID] FROM [RegionICSControllerMap] " +
                "WHERE [RegionID] != @regionId)\r\n                    ORDER BY [Name]";
            // The parameter must be in SelectParameters for @regionId in the query to receive a
            // value at all.
            __BuildControl__control9(@__ctrl.SelectParameters);
            // IcsControllerList_SqlDS_Selecting runs before each execution of the query and
            // receives the command, so it can change parameter values or cancel the select.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.IcsControllerList_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.IcsControllerList_SqlDS_Selecting);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 1848, 606, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the controller cell and row, then opens the control-channel address row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 2454, 50, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCCAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCCAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCCAddress";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MCCAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 2504, 87, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // The nowrap style keeps the address control and anything rendered after it on one
            // line within the cell.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space: nowrap;\">\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 2591, 62, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MulticastAddress __BuildControltxtCCAddress() {
            MulticastAddress @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((MulticastAddress)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(MulticastAddress))));
            }
            else {
                @__ctrl = new MulticastAddress();
            }
            this.txtCCAddress = @__ctrl;
            // InitializeAsUserControl, rather than ApplyStyleSheetSkin, initializes this
            // user-control type against the page when it is created in code, which lets it build
            // its own child controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCCAddress";
            @__ctrl.Required = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 2653, 95, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the control-channel address row. The next item is a server-side table row
            // rather than literal text, so this fragment ends right before that row's tags.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 2748, 32, true);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 2833, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCCIP6Address() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCCIP6Address = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCCIP6Address";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MCCIP6AddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 2847, 93, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 2940, 10, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCCIP6Address();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control17();
            @__ctrl.Controls.Add(__ctrl3);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 2829, 126, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 2969, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtCCIP6Address() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtCCIP6Address = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCCIP6Address";
            // 39 fits the full uncompressed IPv6 text form: 8 groups of 4 hex digits plus 7 colons
            // gives 32 + 7 = 39.
            @__ctrl.MaxLength = 39;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 2983, 90, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 3073, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidCCIP6AddressError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validCCIP6AddressError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validCCIP6AddressError";
            @__ctrl.ControlToValidate = "txtCCIP6Address";
            // With ValidateEmptyText false, an empty field counts as valid without calling the
            // handler, so the IPv6 address is optional and the handler only ever sees non-empty
            // text.
            @__ctrl.ValidateEmptyText = false;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidMulticastIP6"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.validCCIP6AddressError_ServerValidate);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.validCCIP6AddressError_ServerValidate);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 3087, 295, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 3382, 10, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            @__ctrl.Controls.Add(__ctrl1);
            CMSTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtCCIP6Address();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control20();
            @__ctrl.Controls.Add(__ctrl3);
            System.Web.UI.WebControls.CustomValidator __ctrl4;
            __ctrl4 = this.__BuildControlvalidCCIP6AddressError();
            @__ctrl.Controls.Add(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control21();
            @__ctrl.Controls.Add(__ctrl5);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 2965, 432, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCCIP6Address() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trCCIP6Address = @__ctrl;
            @__ctrl.ID = "trCCIP6Address";
            // Cells are populated before the row is returned, so __BuildControlTree receives the
            // row complete.
            this.__BuildControl__control14(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 2780, 628, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the control-channel port row; the server-side row before it rendered its own
            // tr tags, so this literal starts a fresh row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 3408, 24, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCCPort() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCCPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCCPort";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MCCPortText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 3432, 81, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 3513, 33, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox __BuildControltxtCCPort() {
            CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtCCPort = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCCPort";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 3546, 76, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 3622, 14, true);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredCCPort() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredCCPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredCCPort";
            @__ctrl.ControlToValidate = "txtCCPort";
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 3636, 98, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 3734, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangeCCPort() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangeCCPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeCCPort";
            @__ctrl.ControlToValidate = "txtCCPort";
            // Integer makes the comparison numeric, so 9 is below 10 instead of after it as text;
            // the bounds are not set in this builder.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 3748, 102, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 3850, 50, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCCTtl() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCCTtl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCCTtl";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MCCTtlText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 3900, 79, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 3979, 19, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TtlValue __BuildControltxtCCTtl() {
            TtlValue @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((TtlValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(TtlValue))));
            }
            else {
                @__ctrl = new TtlValue();
            }
            this.txtCCTtl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCCTtl";
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 3998, 52, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 4050, 40, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCCDscp() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCCDscp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCCDscp";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MCCDscpText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 4090, 81, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 4171, 19, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DscpValue __BuildControltxtCCDscp() {
            DscpValue @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((DscpValue)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(DscpValue))));
            }
            else {
                @__ctrl = new DscpValue();
            }
            this.txtCCDscp = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCCDscp";
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 4190, 54, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 4244, 40, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMediaSbRtp() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblMediaSbRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMediaSbRtp";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MediaSbRtpText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 4284, 88, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 4372, 33, true);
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
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMediaSbRtp";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "MediaSbRtpList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 4405, 193, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 4598, 14, true);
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
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMediaSbRtp";
            @__ctrl.AssociatedDropDownList = "ddlMediaSbRtp";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaSbRTP;
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 4612, 135, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 4747, 14, true);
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
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [MediaSbRTP] ORDER BY [Name]";
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 4761, 143, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 4904, 50, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPoolStartAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPoolStartAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPoolStartAddress";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PoolStartAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 4954, 100, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the pool start address input cell, again with nowrap so the address control
            // and its validator stay on one line.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space: nowrap;\">\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 5054, 62, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MulticastAddress __BuildControltxtPoolStartAddress() {
            MulticastAddress @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((MulticastAddress)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(MulticastAddress))));
            }
            else {
                @__ctrl = new MulticastAddress();
            }
            this.txtPoolStartAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPoolStartAddress";
            @__ctrl.Required = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 5116, 102, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 5218, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalRequiredPoolStartAddress() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.valRequiredPoolStartAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredPoolStartAddress";
            @__ctrl.ControlToValidate = "txtPoolStartAddress";
            // ValidateEmptyText true makes valRequiredPoolStartAddress_ServerValidate run even
            // when the field is empty, which is what lets it reject a missing start address; with
            // false, an empty field would pass without the handler being called.
            @__ctrl.ValidateEmptyText = true;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "MulticastPoolStartAddressRequired"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredPoolStartAddress_ServerValidate);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredPoolStartAddress_ServerValidate);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 5232, 325, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 5557, 50, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPoolSize() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPoolSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPoolSize";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PoolSizeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 5607, 84, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 5691, 33, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox __BuildControltxtPoolSize() {
            CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtPoolSize = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPoolSize";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 5724, 78, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 5802, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredPoolSize() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredPoolSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredPoolSize";
            @__ctrl.ControlToValidate = "txtPoolSize";
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 5816, 102, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 5918, 14, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangePoolSize() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangePoolSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangePoolSize";
            @__ctrl.ControlToValidate = "txtPoolSize";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 5932, 106, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            __PageInspector_SetTraceData(
            @__ctrl, null, 6038, 50, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPoolPort() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPoolPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPoolPort";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PoolPortText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 6088, 84, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td style=\"white-space: nowrap;\">\r\n            ");

            __PageInspector_SetTraceData(
            @__ctrl, null, 6172, 62, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MulticastPort __BuildControltxtPoolPort() {
            MulticastPort @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((MulticastPort)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(MulticastPort))));
            }
            else {
                @__ctrl = new MulticastPort();
            }
            this.txtPoolPort = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPoolPort";
            @__ctrl.Required = true;
            
            __PageInspector_SetTraceData(
            @__ctrl, null, 6234, 76, false);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last cell, row and the table opened by the first table literal.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");

            __PageInspector_SetTraceData(
            @__ctrl, null, 6310, 38, true);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(regions_regionsicsdataentry_ascx @__ctrl) {
            System.Web.UI.WebControls.CustomValidator __ctrl1;
            // The two form-level validators are added first, ahead of the table, so their messages
            // render above it.
            __ctrl1 = this.__BuildControlvalMulticastPoolAddressFamily();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.WebControls.CustomValidator __ctrl3;
            __ctrl3 = this.__BuildControlvalMulticastControlChannelSet();
            @__ctrl.Controls.Add(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control3();
            @__ctrl.Controls.Add(__ctrl4);
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblIcsController();
            @__ctrl.Controls.Add(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control4();
            @__ctrl.Controls.Add(__ctrl6);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl7;
            __ctrl7 = this.__BuildControlddlIcsController();
            @__ctrl.Controls.Add(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control5();
            @__ctrl.Controls.Add(__ctrl8);
            System.Web.UI.WebControls.CustomValidator __ctrl9;
            __ctrl9 = this.__BuildControlvalUniqueICSControllerMapping();
            @__ctrl.Controls.Add(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control6();
            @__ctrl.Controls.Add(__ctrl10);
            System.Web.UI.WebControls.CustomValidator __ctrl11;
            __ctrl11 = this.__BuildControlvalidIcsConflictingSipTrunksAddresses();
            @__ctrl.Controls.Add(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control7();
            @__ctrl.Controls.Add(__ctrl12);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl13;
            __ctrl13 = this.__BuildControlurlIcsController();
            @__ctrl.Controls.Add(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control8();
            @__ctrl.Controls.Add(__ctrl14);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl15;
            // The controller data source is added after the dropdown that names it; the dropdown
            // finds it by ID when it binds, once the whole tree exists.
            __ctrl15 = this.__BuildControlIcsControllerList_SqlDS();
            @__ctrl.Controls.Add(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control11();
            @__ctrl.Controls.Add(__ctrl16);
            System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.__BuildControllblCCAddress();
            @__ctrl.Controls.Add(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control12();
            @__ctrl.Controls.Add(__ctrl18);
            MulticastAddress __ctrl19;
            __ctrl19 = this.__BuildControltxtCCAddress();
            @__ctrl.Controls.Add(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control13();
            @__ctrl.Controls.Add(__ctrl20);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl21;
            // The IPv6 row is a single child here; its two cells and their contents sit beneath
            // it.
            __ctrl21 = this.__BuildControltrCCIP6Address();
            @__ctrl.Controls.Add(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control22();
            @__ctrl.Controls.Add(__ctrl22);
            System.Web.UI.WebControls.Label __ctrl23;
            __ctrl23 = this.__BuildControllblCCPort();
            @__ctrl.Controls.Add(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control23();
            @__ctrl.Controls.Add(__ctrl24);
            CMSNumericTextBox __ctrl25;
            __ctrl25 = this.__BuildControltxtCCPort();
            @__ctrl.Controls.Add(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control24();
            @__ctrl.Controls.Add(__ctrl26);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl27;
            __ctrl27 = this.__BuildControlvalRequiredCCPort();
            @__ctrl.Controls.Add(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control25();
            @__ctrl.Controls.Add(__ctrl28);
            System.Web.UI.WebControls.RangeValidator __ctrl29;
            __ctrl29 = this.__BuildControlvalRangeCCPort();
            @__ctrl.Controls.Add(__ctrl29);
            System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control26();
            @__ctrl.Controls.Add(__ctrl30);
            System.Web.UI.WebControls.Label __ctrl31;
            __ctrl31 = this.__BuildControllblCCTtl();
            @__ctrl.Controls.Add(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control27();
            @__ctrl.Controls.Add(__ctrl32);
            TtlValue __ctrl33;
            __ctrl33 = this.__BuildControltxtCCTtl();
            @__ctrl.Controls.Add(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control28();
            @__ctrl.Controls.Add(__ctrl34);
            System.Web.UI.WebControls.Label __ctrl35;
            __ctrl35 = this.__BuildControllblCCDscp();
            @__ctrl.Controls.Add(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control29();
            @__ctrl.Controls.Add(__ctrl36);
            DscpValue __ctrl37;
            __ctrl37 = this.__BuildControltxtCCDscp();
            @__ctrl.Controls.Add(__ctrl37);
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control30();
            @__ctrl.Controls.Add(__ctrl38);
            System.Web.UI.WebControls.Label __ctrl39;
            __ctrl39 = this.__BuildControllblMediaSbRtp();
            @__ctrl.Controls.Add(__ctrl39);
            System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control31();
            @__ctrl.Controls.Add(__ctrl40);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl41;
            __ctrl41 = this.__BuildControlddlMediaSbRtp();
            @__ctrl.Controls.Add(__ctrl41);
            System.Web.UI.LiteralControl __ctrl42;
            __ctrl42 = this.__BuildControl__control32();
            @__ctrl.Controls.Add(__ctrl42);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl43;
            __ctrl43 = this.__BuildControlurlMediaSbRtp();
            @__ctrl.Controls.Add(__ctrl43);
            System.Web.UI.LiteralControl __ctrl44;
            __ctrl44 = this.__BuildControl__control33();
            @__ctrl.Controls.Add(__ctrl44);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl45;
            __ctrl45 = this.__BuildControlMediaSbRtpList_SqlDS();
            @__ctrl.Controls.Add(__ctrl45);
            System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control34();
            @__ctrl.Controls.Add(__ctrl46);
            System.Web.UI.WebControls.Label __ctrl47;
            __ctrl47 = this.__BuildControllblPoolStartAddress();
            @__ctrl.Controls.Add(__ctrl47);
            System.Web.UI.LiteralControl __ctrl48;
            __ctrl48 = this.__BuildControl__control35();
            @__ctrl.Controls.Add(__ctrl48);
            MulticastAddress __ctrl49;
            __ctrl49 = this.__BuildControltxtPoolStartAddress();
            @__ctrl.Controls.Add(__ctrl49);
            System.Web.UI.LiteralControl __ctrl50;
            __ctrl50 = this.__BuildControl__control36();
            @__ctrl.Controls.Add(__ctrl50);
            System.Web.UI.WebControls.CustomValidator __ctrl51;
            __ctrl51 = this.__BuildControlvalRequiredPoolStartAddress();
            @__ctrl.Controls.Add(__ctrl51);
            System.Web.UI.LiteralControl __ctrl52;
            __ctrl52 = this.__BuildControl__control37();
            @__ctrl.Controls.Add(__ctrl52);
            System.Web.UI.WebControls.Label __ctrl53;
            __ctrl53 = this.__BuildControllblPoolSize();
            @__ctrl.Controls.Add(__ctrl53);
            System.Web.UI.LiteralControl __ctrl54;
            __ctrl54 = this.__BuildControl__control38();
            @__ctrl.Controls.Add(__ctrl54);
            CMSNumericTextBox __ctrl55;
            __ctrl55 = this.__BuildControltxtPoolSize();
            @__ctrl.Controls.Add(__ctrl55);
            System.Web.UI.LiteralControl __ctrl56;
            __ctrl56 = this.__BuildControl__control39();
            @__ctrl.Controls.Add(__ctrl56);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl57;
            __ctrl57 = this.__BuildControlvalRequiredPoolSize();
            @__ctrl.Controls.Add(__ctrl57);
            System.Web.UI.LiteralControl __ctrl58;
            __ctrl58 = this.__BuildControl__control40();
            @__ctrl.Controls.Add(__ctrl58);
            System.Web.UI.WebControls.RangeValidator __ctrl59;
            __ctrl59 = this.__BuildControlvalRangePoolSize();
            @__ctrl.Controls.Add(__ctrl59);
            System.Web.UI.LiteralControl __ctrl60;
            __ctrl60 = this.__BuildControl__control41();
            @__ctrl.Controls.Add(__ctrl60);
            System.Web.UI.WebControls.Label __ctrl61;
            __ctrl61 = this.__BuildControllblPoolPort();
            @__ctrl.Controls.Add(__ctrl61);
            System.Web.UI.LiteralControl __ctrl62;
            __ctrl62 = this.__BuildControl__control42();
            @__ctrl.Controls.Add(__ctrl62);
            MulticastPort __ctrl63;
            __ctrl63 = this.__BuildControltxtPoolPort();
            @__ctrl.Controls.Add(__ctrl63);
            System.Web.UI.LiteralControl __ctrl64;
            __ctrl64 = this.__BuildControl__control43();
            @__ctrl.Controls.Add(__ctrl64);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base implementation runs first; the tree is then built into this instance, which
            // is both the builder and the container.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        /// <summary>
        /// Resolved once, when the class is first initialized, through this static field
        /// initializer; it stays null whenever the tracing type or its SetTraceData method cannot
        /// be found, which makes __PageInspector_SetTraceData do nothing for every instance.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
