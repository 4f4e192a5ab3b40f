/*
 * Builds, at run time, the server-side control tree of a user control for editing destination
 * settings, and wires it to the DestinationDataEntry base class. FrameworkInitialize calls
 * __BuildControlTree, which starts at DestinationSettingsPanel. Each build method creates one
 * control, stores it in the field of the same name, sets its properties and event handlers, then
 * calls its children's build methods and adds the results in render order through
 * AddParsedSubObject. Inside the panel, a field set wraps an HTML table and a Telerik multi-page
 * with three page views: gateway choice (region, gateway and channel lists), RTP connection
 * address, and relay address. The lists are filled by SqlDataSource queries whose Selecting events
 * go to handlers on the base class. Server controls come from HttpRuntime.WebObjectActivator when
 * one is registered, and most build methods also pass the new control to an optional tracing
 * helper that is looked up once by reflection.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// devices_connections_destinationdataentry_ascx control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class devices_connections_destinationdataentry_ascx : global::Velrarix.CMS.Web.Devices.DestinationDataEntry {
        
        private static bool @__initialized;
        
        /// <summary>
        /// devices_connections_destinationdataentry_ascx constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_connections_destinationdataentry_ascx() {
            // The app-relative path names DestinationDataEntry.ascx as this control's file.
            // ASP.NET resolves ~ URLs against it and uses it to find the local resource file read
            // by GetLocalResourceObject for OtherGatewayText, ChannelText,
            // RtpConnectionAddressText, RelayAddressText and SettingsFieldSetText. It is set in
            // the constructor so that it is already in place when FrameworkInitialize builds the
            // tree and those lookups run.
            this.AppRelativeVirtualPath = "~/Devices/Connections/DestinationDataEntry.ascx";
            if ((global::ASP.devices_connections_destinationdataentry_ascx.@__initialized == false)) {
                global::ASP.devices_connections_destinationdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts Context.Profile to DefaultProfile on every read. It needs a current
                // HttpContext. If the configured profile object is of another type, the cast
                // throws InvalidCastException instead of returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Uses the same pattern for the application object. The cast to global_asax throws
                // if Context is missing or if the running HttpApplication is of a different type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Build method for __control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 2 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 3 "DestinationDataEntry.ascx"
            // Static text between server tags becomes a LiteralControl, which writes its string
            // unchanged when rendered. This one holds the line breaks that come before the field
            // set inside DestinationSettingsPanel. Its text can change freely, as long as any HTML
            // tags the literals open and close stay balanced with each other.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n");
            
            #line default
            #line hidden
            // Passes the new control and fixed position values to the tracing helper that
            // __PageInspector_LoadHelper looked up. When that helper was not found,
            // __PageInspector_SetTraceData does nothing, so these arrays never affect what is
            // rendered. Most build methods below end with the same call.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    329,
                    4,
                    true});
            
            #line 3 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the single HTML table that holds every row of all three page views. The
            // closing tag is written by __control50, which fsDestinationSettings adds after the
            // multi-page. Moving one of these two literals without the other leaves the rows
            // outside a table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    446,
                    21,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace the multi-page receives before its first page view. It affects only the
            // spacing of the output.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    578,
                    8,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // First child of GatewayDataView: a line break and indent before the region row opens.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    643,
                    10,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the region row and its label cell. __control7 later closes this cell and opens
            // the input cell, and __control12 closes the row after the region list, its link and
            // its data source have been added.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    692,
                    50,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for lblRegion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRegion() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 13 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            // When the application has registered a WebObjectActivator, the control is requested
            // from it, so a dependency-injection container can supply the instance. The result is
            // cast straight to Label, so the service must return a non-null Label or the next
            // member access throws. With no activator, the control is simply constructed. Every
            // server control below that goes through the activator follows the same rule.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 14 "DestinationDataEntry.ascx"
            
                // The field is set here, before any property, so lblRegion refers to this exact
                // instance for the rest of the request.
                this.lblRegion = @__ctrl;
            
            #line default
            #line hidden
            
            #line 14 "DestinationDataEntry.ascx"
            // Applies the style sheet theme's skin before ID and Text are set, so those explicit
            // values override anything the skin sets. Calling it after them would let skin values
            // replace them. Each skinned control below keeps this order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 14 "DestinationDataEntry.ascx"
            @__ctrl.ID = "lblRegion";
            
            #line default
            #line hidden
            
            #line 14 "DestinationDataEntry.ascx"
            // The text comes from the global resource class iManager, key RegionText, read for the
            // current culture. If the lookup returns null, Convert.ToString produces empty text
            // instead of throwing.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "RegionText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    742,
                    88,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 15 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 16 "DestinationDataEntry.ascx"
            // Closes the label cell and opens the input cell of the region row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    830,
                    55,
                    true});
            
            #line 18 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for ddlRegion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRegion() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            
            #line 18 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            // Same activator-or-constructor choice, here for the region drop-down list type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 19 "DestinationDataEntry.ascx"
            
                this.ddlRegion = @__ctrl;
            
            #line default
            #line hidden
            
            #line 19 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 19 "DestinationDataEntry.ascx"
            // The ID must stay "ddlRegion", because urlRegion finds the list through
            // AssociatedDropDownList by this exact string.
            @__ctrl.ID = "ddlRegion";
            
            #line default
            #line hidden
            
            #line 19 "DestinationDataEntry.ascx"
            // AutoPostBack submits the form as soon as the user picks another region. That is why
            // ddlRegion_SelectedIndexChanged runs on that postback, without the user pressing a
            // button.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 19 "DestinationDataEntry.ascx"
            // Binds the list to sqlRegionList by ID. The data source is looked up by this ID only
            // when the list data-binds, later in the page cycle, which is why it can be added to
            // the page view after the list. Each result row's Name becomes the item text and its
            // ID the item value.
            @__ctrl.DataSourceID = "sqlRegionList";
            
            #line default
            #line hidden
            
            #line 19 "DestinationDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 19 "DestinationDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            
            #line 20 "DestinationDataEntry.ascx"
            // The handler is removed before it is added. On this newly built list there is nothing
            // to remove, and removing an absent delegate does nothing in C#, so the list ends with
            // exactly one subscription to ddlRegion_SelectedIndexChanged on the base class. Every
            // event hookup below uses the same pair.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ddlRegion_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 20 "DestinationDataEntry.ascx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ddlRegion_SelectedIndexChanged);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    885,
                    227,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 21 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 22 "DestinationDataEntry.ascx"
            // Whitespace between the region list and its link.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1112,
                    18,
                    true});
            
            #line 23 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for urlRegion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlRegion() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            
            #line 23 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            
            #line 24 "DestinationDataEntry.ascx"
            
                this.urlRegion = @__ctrl;
            
            #line default
            #line hidden
            
            #line 24 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 24 "DestinationDataEntry.ascx"
            @__ctrl.ID = "urlRegion";
            
            #line default
            #line hidden
            
            #line 24 "DestinationDataEntry.ascx"
            // The link refers to its list by the ID string "ddlRegion", not by an object
            // reference, so renaming that list's ID must be repeated here. Its record type is set
            // to Region, matching what the list shows.
            @__ctrl.AssociatedDropDownList = "ddlRegion";
            
            #line default
            #line hidden
            
            #line 24 "DestinationDataEntry.ascx"
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.Region;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1130,
                    123,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 24 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 25 "DestinationDataEntry.ascx"
            // Whitespace before the region data source, which itself renders no HTML.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1253,
                    18,
                    true});
            
            #line 26 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 30 "DestinationDataEntry.ascx"
            // Declares @SourceRegionID for the region query as Int32. Its DefaultValue "-1" is
            // converted to Int32 when the parameter is evaluated. So if nothing replaces it, the
            // query runs with -1 and leaves out only a region whose ID is -1.
            @__ctrl.Name = "SourceRegionID";
            
            #line default
            #line hidden
            
            #line 30 "DestinationDataEntry.ascx"
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            
            #line 30 "DestinationDataEntry.ascx"
            @__ctrl.DefaultValue = "-1";
            
            #line default
            #line hidden
            
            #line 30 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Build method for __control10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Fills the region query's SelectParameters with its single parameter. The parameter's
            // Name must match @SourceRegionID in SelectCommand, because SQL Server binds command
            // parameters by name.
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control11();
            @__ctrl.Add(@__parameter);
        }
        
        /// <summary>
        /// Build method for sqlRegionList.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlsqlRegionList() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            
            #line 26 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 27 "DestinationDataEntry.ascx"
            
                // The field refers to this data source from here on, so code working with
                // sqlRegionList sees the instance that the list binds to.
                this.sqlRegionList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 27 "DestinationDataEntry.ascx"
            // This ID is the value that ddlRegion.DataSourceID points at. Changing one without the
            // other means the list cannot find its data source when it binds.
            @__ctrl.ID = "sqlRegionList";
            
            #line default
            #line hidden
            
            #line 27 "DestinationDataEntry.ascx"
            // Returns ID and Name for every region except the one whose ID equals @SourceRegionID,
            // sorted by Name. For example, regions 1 North, 2 East and 3 West with @SourceRegionID
            // = 2 give two rows, 1 North then 3 West, which ddlRegion shows as North and West with
            // values 1 and 3. If no other region exists, the list is empty.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [Region] WHERE [ID] <> @SourceRegionID ORDER BY [Name]";
            
            #line default
            #line hidden
            
            #line 28 "DestinationDataEntry.ascx"
            // Adds the parameter collection for the query above. SelectCommand, the parameters and
            // the Selecting handler are read only when the query runs during data binding, so
            // their order in this method does not change the result.
            this.@__BuildControl__control10(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 30 "DestinationDataEntry.ascx"
            // sqlRegionList_Selecting on the base class runs just before the command executes. Its
            // SqlDataSourceSelectingEventArgs exposes the command with its parameters and a Cancel
            // flag, so that handler can change @SourceRegionID or stop the query.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.sqlRegionList_Selecting);
            
            #line default
            #line hidden
            
            #line 30 "DestinationDataEntry.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.sqlRegionList_Selecting);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1271,
                    443,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 30 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 31 "DestinationDataEntry.ascx"
            // Closes the region row and opens the gateway row with its label cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1714,
                    84,
                    true});
            
            #line 35 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for lblGateway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGateway() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 35 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 36 "DestinationDataEntry.ascx"
            
                this.lblGateway = @__ctrl;
            
            #line default
            #line hidden
            
            #line 36 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 36 "DestinationDataEntry.ascx"
            @__ctrl.ID = "lblGateway";
            
            #line default
            #line hidden
            
            #line 36 "DestinationDataEntry.ascx"
            // Unlike the region label, this text comes from the control's local resources, key
            // OtherGatewayText, found through AppRelativeVirtualPath. A null result again becomes
            // empty text.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("OtherGatewayText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1798,
                    87,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 37 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 38 "DestinationDataEntry.ascx"
            // Closes the gateway label cell and opens its input cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1885,
                    55,
                    true});
            
            #line 40 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for ddlGateway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.DeviceDropDownList @__BuildControlddlGateway() {
            global::Velrarix.CMS.Web.Controls.DeviceDropDownList @__ctrl;
            
            #line 40 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // The gateway list is a DeviceDropDownList and is resolved through the activator
                // like the other server controls.
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.DeviceDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.DeviceDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.DeviceDropDownList();
            }
            
            #line 41 "DestinationDataEntry.ascx"
            
                this.ddlGateway = @__ctrl;
            
            #line default
            #line hidden
            
            #line 41 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 41 "DestinationDataEntry.ascx"
            // The ID must stay "ddlGateway": validRequiredGateway validates the list by this
            // string, and urlGateway links to it by the same string.
            @__ctrl.ID = "ddlGateway";
            
            #line default
            #line hidden
            
            #line 42 "DestinationDataEntry.ascx"
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            
            #line 42 "DestinationDataEntry.ascx"
            // Posts back on every change of gateway, so ddlGateway_SelectedIndexChanged runs
            // immediately on that postback.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 42 "DestinationDataEntry.ascx"
            // Script text that calls DestinationGatewayChanged, passing the list element as this.
            // A function with that name must exist in the page's script, and renaming it means
            // editing this string.
            @__ctrl.OnClientSelectedIndexChanged = "DestinationGatewayChanged(this)";
            
            #line default
            #line hidden
            
            #line 43 "DestinationDataEntry.ascx"
            // Wires the server-side change handler on the base class, using the same
            // remove-then-add pair as the region list.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ddlGateway_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 43 "DestinationDataEntry.ascx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ddlGateway_SelectedIndexChanged);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1940,
                    276,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 43 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 44 "DestinationDataEntry.ascx"
            // Whitespace before the gateway validators.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2216,
                    18,
                    true});
            
            #line 45 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for validRequiredGateway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredGateway() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            #line 45 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 46 "DestinationDataEntry.ascx"
            
                this.validRequiredGateway = @__ctrl;
            
            #line default
            #line hidden
            
            #line 46 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 46 "DestinationDataEntry.ascx"
            @__ctrl.ID = "validRequiredGateway";
            
            #line default
            #line hidden
            
            #line 46 "DestinationDataEntry.ascx"
            // Checks ddlGateway by ID. InitialValue keeps its default, so this validator fails
            // only when the list's selected value, after trimming, equals that default. A
            // placeholder item with another value passes, unlike the connection-address check,
            // which sets InitialValue explicitly.
            @__ctrl.ControlToValidate = "ddlGateway";
            
            #line default
            #line hidden
            
            #line 46 "DestinationDataEntry.ascx"
            // The message comes from the global resource class Error, key NoDestinationGateway. No
            // ValidationGroup is set, so this validator belongs to the default group.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoDestinationGateway"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2234,
                    184,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 47 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 48 "DestinationDataEntry.ascx"
            // Whitespace between the gateway validators.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2418,
                    18,
                    true});
            
            #line 49 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for validReceiverError.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidReceiverError() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            
            #line 49 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            
            #line 50 "DestinationDataEntry.ascx"
            
                this.validReceiverError = @__ctrl;
            
            #line default
            #line hidden
            
            #line 50 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 50 "DestinationDataEntry.ascx"
            // Only the ID is set here. There is no ControlToValidate and no ServerValidate handler
            // in this method, so this CustomValidator stays valid and shows nothing unless code
            // using the validReceiverError field sets its IsValid or ErrorMessage.
            @__ctrl.ID = "validReceiverError";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2436,
                    62,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 51 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 52 "DestinationDataEntry.ascx"
            // Whitespace between the gateway validators.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2498,
                    18,
                    true});
            
            #line 53 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for validGatewayError.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidGatewayError() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            
            #line 53 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            
            #line 54 "DestinationDataEntry.ascx"
            
                // The field gives code access to this validator, which has no ControlToValidate of
                // its own.
                this.validGatewayError = @__ctrl;
            
            #line default
            #line hidden
            
            #line 54 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 54 "DestinationDataEntry.ascx"
            @__ctrl.ID = "validGatewayError";
            
            #line default
            #line hidden
            
            #line 54 "DestinationDataEntry.ascx"
            // Turns theming off for this validator, so page theme skins do not restyle it and the
            // CssClass set below controls its look.
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            
            #line 54 "DestinationDataEntry.ascx"
            // Dynamic display reserves no layout space while the validator is valid; it takes
            // space only when its message appears.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 54 "DestinationDataEntry.ascx"
            @__ctrl.CssClass = "cmsValidatorErrMsg";
            
            #line default
            #line hidden
            
            #line 56 "DestinationDataEntry.ascx"
            // Puts the validator in the NoSummary group. Validation run for the default group,
            // such as a postback from a button with no group, skips it. Only validation requested
            // for this group evaluates it.
            @__ctrl.ValidationGroup = "NoSummary";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2516,
                    159,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 57 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 58 "DestinationDataEntry.ascx"
            // Whitespace before the gateway link.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2675,
                    18,
                    true});
            
            #line 59 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for urlGateway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlGateway() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            
            #line 59 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            
            #line 60 "DestinationDataEntry.ascx"
            
                this.urlGateway = @__ctrl;
            
            #line default
            #line hidden
            
            #line 60 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 60 "DestinationDataEntry.ascx"
            @__ctrl.ID = "urlGateway";
            
            #line default
            #line hidden
            
            #line 60 "DestinationDataEntry.ascx"
            // Links to the gateway list by its ID string, with record type Device. Renaming
            // ddlGateway must be repeated here too.
            @__ctrl.AssociatedDropDownList = "ddlGateway";
            
            #line default
            #line hidden
            
            #line 60 "DestinationDataEntry.ascx"
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.Device;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2693,
                    125,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 60 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 61 "DestinationDataEntry.ascx"
            // Closes the gateway row. The channel row that follows is a server-side HtmlTableRow,
            // not literal text, so it can be hidden and reached through its field.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2818,
                    44,
                    true});
            
            #line 63 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for lblChannel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblChannel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 63 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 64 "DestinationDataEntry.ascx"
            
                this.lblChannel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 64 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 64 "DestinationDataEntry.ascx"
            @__ctrl.ID = "lblChannel";
            
            #line default
            #line hidden
            
            #line 64 "DestinationDataEntry.ascx"
            // Channel label text from local resources, key ChannelText.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ChannelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2937,
                    82,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for @__control20.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 62 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            // The label cell is a server-side td created directly from its tag name, without the
            // activator. It contains only lblChannel, so no whitespace is written around the label
            // inside this cell.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 65 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __parsedControl = this.@__BuildControllblChannel();
            
            #line default
            #line hidden
            
            #line 63 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2933,
                    91,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for @__control22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 66 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 67 "DestinationDataEntry.ascx"
            // Line break and indent at the start of the channel input cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3042,
                    18,
                    true});
            
            #line 68 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for ddlChannel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlChannel() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            
            #line 68 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 69 "DestinationDataEntry.ascx"
            
                this.ddlChannel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            @__ctrl.ID = "ddlChannel";
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            // The channel list starts disabled and renders with the disabled attribute. Browsers
            // do not submit disabled selects, so its selection is posted only after something
            // enables it.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            // Binds to sqlChannel, showing ChannelText and using ChannelNumber as the value.
            // ChannelText is #N when neither a destination unit name nor a link address is found
            // for channel N. Otherwise it is #N followed by @ConfiguredText and the link's port.
            // For example, @MaxRtpChannels 3, with channel 2 linked on port 5004 and
            // @ConfiguredText " on ", gives #1, #2 on 5004, #3.
            @__ctrl.DataSourceID = "sqlChannel";
            
            #line default
            #line hidden
            
            #line 70 "DestinationDataEntry.ascx"
            @__ctrl.DataTextField = "ChannelText";
            
            #line default
            #line hidden
            
            #line 70 "DestinationDataEntry.ascx"
            @__ctrl.DataValueField = "ChannelNumber";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3060,
                    183,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 70 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 71 "DestinationDataEntry.ascx"
            // Whitespace between the channel list and its data source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3243,
                    18,
                    true});
            
            #line 72 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Build method for __control25.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 74 "DestinationDataEntry.ascx"
            // Declares @DeviceId as Int32 with default -1. Left at -1, it matches no
            // DeviceChannelGroup row unless a device has ID -1. ConfiguredLinks is then empty, and
            // every channel shows as a bare #N.
            @__ctrl.Name = "DeviceId";
            
            #line default
            #line hidden
            
            #line 74 "DestinationDataEntry.ascx"
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            
            #line 74 "DestinationDataEntry.ascx"
            @__ctrl.DefaultValue = "-1";
            
            #line default
            #line hidden
            
            #line 74 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control26.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 75 "DestinationDataEntry.ascx"
            // @MaxRtpChannels has no DefaultValue. If the query runs with it NULL, the recursion
            // test ChannelNumber < NULL is never true, so AllChannels holds only channel 1.
            @__ctrl.Name = "MaxRtpChannels";
            
            #line default
            #line hidden
            
            #line 75 "DestinationDataEntry.ascx"
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            
            #line 75 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Build method for __control27.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 76 "DestinationDataEntry.ascx"
            // @ConfiguredText is a string with no DefaultValue. Under SQL Server's default
            // null-concatenation behaviour, a NULL here makes the whole ELSE expression NULL, so
            // linked channels get no text while unlinked ones still show #N.
            @__ctrl.Name = "ConfiguredText";
            
            #line default
            #line hidden
            
            #line 76 "DestinationDataEntry.ascx"
            @__ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            
            #line 76 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Build method for __control24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Adds the three channel-query parameters. SQL Server binds them by name, so their
            // order matters only to code that reads the collection by index.
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control25();
            @__ctrl.Add(@__parameter);
            @__parameter = this.@__BuildControl__control26();
            @__ctrl.Add(@__parameter);
            @__parameter = this.@__BuildControl__control27();
            @__ctrl.Add(@__parameter);
        }
        
        /// <summary>
        /// Build method for sqlChannel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlsqlChannel() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            
            #line 72 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 73 "DestinationDataEntry.ascx"
            
                // The sqlChannel field refers to this instance once it is assigned here.
                this.sqlChannel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 73 "DestinationDataEntry.ascx"
            // The ID is what ddlChannel.DataSourceID names. In the command set next, the recursive
            // AllChannels expression yields one row per channel number. Its anchor returns 1, and
            // each step adds 1 while the number is below @MaxRtpChannels. So 4 gives 1, 2, 3, 4,
            // and 0 still gives 1, because the anchor row has no condition.
            @__ctrl.ID = "sqlChannel";
            
            #line default
            #line hidden
            
            #line 121 "DestinationDataEntry.ascx"
            // ConfiguredLinks joins the device's channel groups to their RTP channels and each
            // channel's WAN link. For each channel it returns the link's port and address ID, and
            // as DestinationID the link's other gateway: B when A is @DeviceId, otherwise A. Each
            // result channel is left-joined to these links and to the destination Device. A
            // channel that appears in two links yields two rows with the same ChannelNumber.
            @__ctrl.SelectCommand = @"WITH
                        AllChannels(ChannelNumber) AS 
                        (
                            SELECT 1
                            UNION ALL
                            SELECT ([ChannelNumber] + 1) AS [ChannelNumber]
                            FROM [AllChannels]
                            WHERE [ChannelNumber] < @MaxRtpChannels
                        ),
                        ConfiguredLinks(ChannelNumber, Port, AddressID, DestinationID) AS
                        (
							SELECT rc.[ChannelNumber], wl.[WANPortAddress], wl.[RTPConnectionAddressID],
								CASE
								WHEN wl.[GatewayADeviceID] = @DeviceId THEN wl.[GatewayBDeviceID]
								ELSE wl.[GatewayADeviceID]
								END
							FROM [DeviceChannelGroup] cg
							INNER JOIN [RtpChannel] rc ON rc.[ChannelGroupID] = cg.[ID] AND cg.[DeviceID] = @DeviceId
							INNER JOIN [WANLink] wl ON wl.[ID] = rc.[WANLinkID]
                        )
                        SELECT ac.[ChannelNumber],
                            CASE
                            WHEN d.[UnitName] IS NULL AND cl.[AddressID] IS NULL
                            THEN  '#' + CAST(ac.[ChannelNumber] AS VARCHAR)
                            ELSE ('#' + CAST(ac.[ChannelNumber] AS VARCHAR) + @ConfiguredText + CAST(cl.[Port] AS VARCHAR))
                            END AS [ChannelText] 
                        FROM [AllChannels] ac
                        LEFT OUTER JOIN [ConfiguredLinks] cl ON cl.[ChannelNumber] = ac.[ChannelNumber]
						LEFT OUTER JOIN [Device] d ON d.[ID] = cl.[DestinationID]";
            
            #line default
            #line hidden
            
            #line 122 "DestinationDataEntry.ascx"
            // Attaches @DeviceId, @MaxRtpChannels and @ConfiguredText. Each recursive step of
            // AllChannels adds one channel. SQL Server stops a recursive query with an error after
            // its default limit of 100 recursion levels, so a limit that needs more than 100 steps
            // makes the whole select fail.
            this.@__BuildControl__control24(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 140 "DestinationDataEntry.ascx"
            // sqlChannel_Selecting on the base class receives the command just before it runs. It
            // can read or change the three parameter values there, or set Cancel to skip the
            // query.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.sqlChannel_Selecting);
            
            #line default
            #line hidden
            
            #line 140 "DestinationDataEntry.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.sqlChannel_Selecting);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3261,
                    2096,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control28.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 140 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 141 "DestinationDataEntry.ascx"
            // Trailing whitespace inside the channel input cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5357,
                    14,
                    true});
            
            #line 142 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for @__control21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 69 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            // The input cell holds a literal, the channel list, another literal, the data source
            // and a final literal, in that order. The data source sits inside the cell but renders
            // no HTML.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 69 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl = this.@__BuildControl__control22();
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);

            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            // The list is added before sqlChannel. Its DataSourceID is resolved only at binding
            // time, so this order is allowed.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __parsedControl1 = this.@__BuildControlddlChannel();
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl1);

            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl2 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl2);

            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __parsedControl3 = this.@__BuildControlsqlChannel();
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl3);

            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl4 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 69 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl4);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3038,
                    2338,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for @__control19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 62 "DestinationDataEntry.ascx"
            // The label cell is added to the row's Cells first, so it renders on the left.
            global::System.Web.UI.HtmlControls.HtmlTableCell __cell1 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 62 "DestinationDataEntry.ascx"
            @__ctrl.Add(__cell1);

            #line default
            #line hidden
            
            #line 62 "DestinationDataEntry.ascx"
            // The input cell is added second and renders after the label cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell __cell2 = this.@__BuildControl__control21();
            
            #line default
            #line hidden

            #line 62 "DestinationDataEntry.ascx"
            @__ctrl.Add(__cell2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Build method for trChannel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrChannel() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 61 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            #line 63 "DestinationDataEntry.ascx"
            
                this.trChannel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 63 "DestinationDataEntry.ascx"
            // A server-side row with an ID, reachable through the trChannel field or by this ID.
            @__ctrl.ID = "trChannel";
            
            #line default
            #line hidden
            
            #line 70 "DestinationDataEntry.ascx"
            // Writes an inline style, so the channel row is sent to the browser but hidden. Unlike
            // Visible = false, the row and its list still exist in the HTML, so it can be shown
            // later by changing this style.
            @__ctrl.Attributes["style"] = "display: none;";
            
            #line default
            #line hidden
            
            #line 79 "DestinationDataEntry.ascx"
            // Fills the row's Cells collection through __control19, which adds the label cell and
            // then the input cell.
            this.@__BuildControl__control19(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2862,
                    2529,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control29.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 144 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 145 "DestinationDataEntry.ascx"
            // Final whitespace of GatewayDataView, after the channel row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5391,
                    6,
                    true});
            
            #line 146 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for GatewayDataView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlGatewayDataView() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            
            #line 7 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPageView))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPageView();
            }
            
            #line 7 "DestinationDataEntry.ascx"
            
                this.GatewayDataView = @__ctrl;
            
            #line default
            #line hidden
            
            #line 7 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 7 "DestinationDataEntry.ascx"
            @__ctrl.ID = "GatewayDataView";
            
            #line default
            #line hidden

            #line 7 "DestinationDataEntry.ascx"
            // Children are built and appended one at a time, in document order, and render in that
            // order. Inserting a control means adding its build call at the matching position in
            // this sequence.
            global::System.Web.UI.LiteralControl __parsedControl = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 8 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);

            #line default
            #line hidden
            
            #line 8 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl1 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 8 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl1);

            #line default
            #line hidden
            
            #line 13 "DestinationDataEntry.ascx"
            // The region label goes first, after the literal that opened the row and its first
            // cell.
            global::System.Web.UI.WebControls.Label __parsedControl2 = this.@__BuildControllblRegion();
            
            #line default
            #line hidden
            
            #line 13 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl2);

            #line default
            #line hidden
            
            #line 14 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl3 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 14 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl3);

            #line default
            #line hidden
            
            #line 18 "DestinationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __parsedControl4 = this.@__BuildControlddlRegion();
            
            #line default
            #line hidden
            
            #line 18 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl4);

            #line default
            #line hidden
            
            #line 21 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl5 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 21 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl5);

            #line default
            #line hidden
            
            #line 23 "DestinationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSLink __parsedControl6 = this.@__BuildControlurlRegion();
            
            #line default
            #line hidden
            
            #line 23 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl6);

            #line default
            #line hidden
            
            #line 24 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl7 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 24 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl7);

            #line default
            #line hidden
            
            #line 26 "DestinationDataEntry.ascx"
            // The region data source is a child of this page view, so it is found by ID when
            // ddlRegion binds.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __parsedControl8 = this.@__BuildControlsqlRegionList();
            
            #line default
            #line hidden
            
            #line 26 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl8);

            #line default
            #line hidden
            
            #line 30 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl9 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 30 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl9);

            #line default
            #line hidden
            
            #line 35 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __parsedControl10 = this.@__BuildControllblGateway();
            
            #line default
            #line hidden
            
            #line 35 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl10);

            #line default
            #line hidden
            
            #line 36 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl11 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 36 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl11);

            #line default
            #line hidden
            
            #line 40 "DestinationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.DeviceDropDownList __parsedControl12 = this.@__BuildControlddlGateway();
            
            #line default
            #line hidden
            
            #line 40 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl12);

            #line default
            #line hidden
            
            #line 43 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl13 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 43 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl13);

            #line default
            #line hidden
            
            #line 45 "DestinationDataEntry.ascx"
            // The required-gateway validator renders right after the gateway list, in the same
            // cell.
            global::System.Web.UI.WebControls.RequiredFieldValidator __parsedControl14 = this.@__BuildControlvalidRequiredGateway();
            
            #line default
            #line hidden
            
            #line 45 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl14);

            #line default
            #line hidden
            
            #line 47 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl15 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 47 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl15);

            #line default
            #line hidden
            
            #line 49 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.CustomValidator __parsedControl16 = this.@__BuildControlvalidReceiverError();
            
            #line default
            #line hidden
            
            #line 49 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl16);

            #line default
            #line hidden
            
            #line 51 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl17 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 51 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl17);

            #line default
            #line hidden
            
            #line 53 "DestinationDataEntry.ascx"
            // The grouped gateway-error validator renders after the receiver-error validator and
            // before the gateway link.
            global::System.Web.UI.WebControls.CustomValidator __parsedControl18 = this.@__BuildControlvalidGatewayError();
            
            #line default
            #line hidden
            
            #line 53 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl18);

            #line default
            #line hidden
            
            #line 57 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl19 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 57 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl19);

            #line default
            #line hidden
            
            #line 59 "DestinationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSLink __parsedControl20 = this.@__BuildControlurlGateway();
            
            #line default
            #line hidden
            
            #line 59 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl20);

            #line default
            #line hidden
            
            #line 60 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl21 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 60 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl21);

            #line default
            #line hidden
            
            #line 62 "DestinationDataEntry.ascx"
            // The channel row is added after the literal that closes the gateway row, so it
            // renders as the third row of this page view.
            global::System.Web.UI.HtmlControls.HtmlTableRow __parsedControl22 = this.@__BuildControltrChannel();
            
            #line default
            #line hidden
            
            #line 62 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl22);

            #line default
            #line hidden
            
            #line 144 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl23 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 144 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl23);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    586,
                    4833,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control30.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 144 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 145 "DestinationDataEntry.ascx"
            // Whitespace between the gateway view and the connection-address view inside the
            // multi-page.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5419,
                    8,
                    true});
            
            #line 146 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control31.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 146 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 147 "DestinationDataEntry.ascx"
            // Leading whitespace of RtpConnectionAddressDataView.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5497,
                    10,
                    true});
            
            #line 148 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 148 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 149 "DestinationDataEntry.ascx"
            // Opens the connection-address row and its label cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5553,
                    50,
                    true});
            
            #line 152 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for lblRtpConnectionAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRtpConnectionAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 152 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 153 "DestinationDataEntry.ascx"
            
                this.lblRtpConnectionAddress = @__ctrl;
            
            #line default
            #line hidden
            
            #line 153 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 153 "DestinationDataEntry.ascx"
            @__ctrl.ID = "lblRtpConnectionAddress";
            
            #line default
            #line hidden
            
            #line 153 "DestinationDataEntry.ascx"
            // Label text from local resources, key RtpConnectionAddressText. A null result becomes
            // empty text.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RtpConnectionAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5603,
                    108,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control33.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 154 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 155 "DestinationDataEntry.ascx"
            // Closes the label cell and opens the input cell of the connection-address row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5711,
                    55,
                    true});
            
            #line 157 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for ddlRtpConnectionAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRtpConnectionAddress() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            
            #line 157 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 158 "DestinationDataEntry.ascx"
            
                this.ddlRtpConnectionAddress = @__ctrl;
            
            #line default
            #line hidden
            
            #line 158 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 158 "DestinationDataEntry.ascx"
            // The ID must stay "ddlRtpConnectionAddress": validRequiredRtpConnectionAddress and
            // urlRtpConnection both refer to the list by this string.
            @__ctrl.ID = "ddlRtpConnectionAddress";
            
            #line default
            #line hidden
            
            #line 159 "DestinationDataEntry.ascx"
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            
            #line 159 "DestinationDataEntry.ascx"
            // Posts the form back whenever another address is chosen.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 159 "DestinationDataEntry.ascx"
            // Binds to sqlRtpConnectionAddress. Item text is the combined Name column, and item
            // value is the ID of the RTPConnectionAddress row.
            @__ctrl.DataSourceID = "sqlRtpConnectionAddress";
            
            #line default
            #line hidden
            
            #line 160 "DestinationDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 160 "DestinationDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5766,
                    224,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control34.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 161 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 162 "DestinationDataEntry.ascx"
            // Whitespace between the address list and its validators.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5990,
                    18,
                    true});
            
            #line 163 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for validRequiredRtpConnectionAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredRtpConnectionAddress() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            #line 163 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 164 "DestinationDataEntry.ascx"
            
                this.validRequiredRtpConnectionAddress = @__ctrl;
            
            #line default
            #line hidden
            
            #line 164 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 164 "DestinationDataEntry.ascx"
            @__ctrl.ID = "validRequiredRtpConnectionAddress";
            
            #line default
            #line hidden
            
            #line 164 "DestinationDataEntry.ascx"
            // Validates the connection-address list by its ID string.
            @__ctrl.ControlToValidate = "ddlRtpConnectionAddress";
            
            #line default
            #line hidden
            
            #line 164 "DestinationDataEntry.ascx"
            // Message from the global resource class Error, key NoConnectionAddress.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoConnectionAddress"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 166 "DestinationDataEntry.ascx"
            // InitialValue comes from the global resource iManager, key Default_NoSelectionValue.
            // The validator fails when the selected value, after trimming, equals that string, so
            // an item carrying that value counts as no choice.
            @__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6008,
                    322,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control35.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 167 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 168 "DestinationDataEntry.ascx"
            // Whitespace between the address validators.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6330,
                    18,
                    true});
            
            #line 169 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for validAddressError.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidAddressError() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            
            #line 169 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            
            #line 170 "DestinationDataEntry.ascx"
            
                this.validAddressError = @__ctrl;
            
            #line default
            #line hidden
            
            #line 170 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 170 "DestinationDataEntry.ascx"
            // Only the ID is set. Without ControlToValidate or a ServerValidate handler here, it
            // stays valid unless code using the validAddressError field changes it.
            @__ctrl.ID = "validAddressError";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6348,
                    64,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control36.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 171 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 172 "DestinationDataEntry.ascx"
            // Whitespace before the connection link.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6412,
                    18,
                    true});
            
            #line 173 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for urlRtpConnection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlRtpConnection() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            
            #line 173 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            
            #line 174 "DestinationDataEntry.ascx"
            
                this.urlRtpConnection = @__ctrl;
            
            #line default
            #line hidden
            
            #line 174 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 174 "DestinationDataEntry.ascx"
            @__ctrl.ID = "urlRtpConnection";
            
            #line default
            #line hidden
            
            #line 174 "DestinationDataEntry.ascx"
            // Links to the address list by its ID string, with record type RTPConnection.
            @__ctrl.AssociatedDropDownList = "ddlRtpConnectionAddress";
            
            #line default
            #line hidden
            
            #line 174 "DestinationDataEntry.ascx"
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.RTPConnection;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6430,
                    151,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control37.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 174 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 175 "DestinationDataEntry.ascx"
            // Whitespace before the address data source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6581,
                    18,
                    true});
            
            #line 176 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Build method for __control39.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 178 "DestinationDataEntry.ascx"
            // Declares @AllowIP6 as Int32 with no DefaultValue. In the query, only 1 and 0 return
            // rows. Any other value, including NULL, makes both OR branches false or unknown, so
            // the list is empty.
            @__ctrl.Name = "AllowIP6";
            
            #line default
            #line hidden
            
            #line 178 "DestinationDataEntry.ascx"
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            
            #line 178 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control38.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // The address query takes this single parameter.
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = this.@__BuildControl__control39();
            @__ctrl.Add(@__parameter);
        }
        
        /// <summary>
        /// Build method for sqlRtpConnectionAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlsqlRtpConnectionAddress() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            
            #line 176 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 177 "DestinationDataEntry.ascx"
            
                this.sqlRtpConnectionAddress = @__ctrl;
            
            #line default
            #line hidden
            
            #line 177 "DestinationDataEntry.ascx"
            // This ID is what ddlRtpConnectionAddress.DataSourceID names.
            @__ctrl.ID = "sqlRtpConnectionAddress";
            
            #line default
            #line hidden
            
            #line 191 "DestinationDataEntry.ascx"
            // Returns each connection address that has a non-null Address, with text built as
            // connection name, space, and the address in parentheses, sorted by that text. With
            // @AllowIP6 = 0, rows whose Type equals dbo.IP6AddressType() are dropped, and so are
            // rows whose Type is NULL. With 1, all are kept. A NULL connection Name makes the
            // whole text NULL.
            @__ctrl.SelectCommand = @"
                        SELECT rca.[ID] , (rc.[Name] + ' (' + rca.[Address] + ')') AS Name
                        FROM [RTPConnection] rc
                            INNER JOIN [RTPConnectionAddress] rca ON rca.[RTPConnectionID] = rc.[ID]
                        WHERE rca.[Address] IS NOT NULL
                            AND ((@AllowIP6 = 1) or (@AllowIP6 = 0 AND [rca].[Type] != [dbo].[IP6AddressType]()))
                            ORDER BY [Name]";
            
            #line default
            #line hidden
            
            #line 192 "DestinationDataEntry.ascx"
            // Attaches @AllowIP6 to the address query's SelectParameters.
            this.@__BuildControl__control38(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 200 "DestinationDataEntry.ascx"
            // SqlDS_Selecting_IP6Enabled on the base class runs just before the address query
            // executes. Through the event arguments it can set @AllowIP6 or cancel the query.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.SqlDS_Selecting_IP6Enabled);
            
            #line default
            #line hidden
            
            #line 200 "DestinationDataEntry.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.SqlDS_Selecting_IP6Enabled);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6599,
                    825,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control40.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 200 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 201 "DestinationDataEntry.ascx"
            // Closes the connection-address cell and row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7424,
                    40,
                    true});
            
            #line 204 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for RtpConnectionAddressDataView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlRtpConnectionAddressDataView() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            
            #line 146 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPageView))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPageView();
            }
            
            #line 147 "DestinationDataEntry.ascx"
            
                this.RtpConnectionAddressDataView = @__ctrl;
            
            #line default
            #line hidden
            
            #line 147 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 147 "DestinationDataEntry.ascx"
            @__ctrl.ID = "RtpConnectionAddressDataView";
            
            #line default
            #line hidden

            #line 147 "DestinationDataEntry.ascx"
            // Children of the connection-address view, added in render order: literals, label,
            // list, validators, link, data source.
            global::System.Web.UI.LiteralControl __parsedControl = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 148 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);

            #line default
            #line hidden
            
            #line 148 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl1 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            
            #line 148 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl1);

            #line default
            #line hidden
            
            #line 153 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __parsedControl2 = this.@__BuildControllblRtpConnectionAddress();
            
            #line default
            #line hidden
            
            #line 153 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl2);

            #line default
            #line hidden
            
            #line 154 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl3 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 154 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl3);

            #line default
            #line hidden
            
            #line 158 "DestinationDataEntry.ascx"
            // The address list follows the literal that opened the input cell.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __parsedControl4 = this.@__BuildControlddlRtpConnectionAddress();
            
            #line default
            #line hidden
            
            #line 158 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl4);

            #line default
            #line hidden
            
            #line 161 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl5 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 161 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl5);

            #line default
            #line hidden
            
            #line 163 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.RequiredFieldValidator __parsedControl6 = this.@__BuildControlvalidRequiredRtpConnectionAddress();
            
            #line default
            #line hidden
            
            #line 163 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl6);

            #line default
            #line hidden
            
            #line 167 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl7 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 167 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl7);

            #line default
            #line hidden
            
            #line 169 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.CustomValidator __parsedControl8 = this.@__BuildControlvalidAddressError();
            
            #line default
            #line hidden
            
            #line 169 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl8);

            #line default
            #line hidden
            
            #line 171 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl9 = this.@__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 171 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl9);

            #line default
            #line hidden
            
            #line 173 "DestinationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSLink __parsedControl10 = this.@__BuildControlurlRtpConnection();
            
            #line default
            #line hidden
            
            #line 173 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl10);

            #line default
            #line hidden
            
            #line 174 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl11 = this.@__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 174 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl11);

            #line default
            #line hidden
            
            #line 176 "DestinationDataEntry.ascx"
            // The address data source is placed in this view so that the list can find it by ID.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __parsedControl12 = this.@__BuildControlsqlRtpConnectionAddress();
            
            #line default
            #line hidden
            
            #line 176 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl12);

            #line default
            #line hidden
            
            #line 200 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl13 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 200 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl13);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    5427,
                    2059,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control41.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 200 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 201 "DestinationDataEntry.ascx"
            // Whitespace between the connection-address view and the relay view.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7486,
                    8,
                    true});
            
            #line 202 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control42.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 202 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 203 "DestinationDataEntry.ascx"
            // Leading whitespace of RelayAddressDataView.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7556,
                    10,
                    true});
            
            #line 204 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control43.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 204 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 205 "DestinationDataEntry.ascx"
            // Opens the relay row and its label cell, with no line break before the label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7603,
                    32,
                    true});
            
            #line 206 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for lblRelayAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRelayAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line 206 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 207 "DestinationDataEntry.ascx"
            
                this.lblRelayAddress = @__ctrl;
            
            #line default
            #line hidden
            
            #line 207 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 207 "DestinationDataEntry.ascx"
            @__ctrl.ID = "lblRelayAddress";
            
            #line default
            #line hidden
            
            #line 207 "DestinationDataEntry.ascx"
            // Label text from local resources, key RelayAddressText.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RelayAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7635,
                    92,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control44.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 208 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 209 "DestinationDataEntry.ascx"
            // Closes the label cell and opens the input cell of the relay row.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7727,
                    41,
                    true});
            
            #line 211 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for txtRelayAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtRelayAddress() {
            CMSTextBox @__ctrl;
            
            #line 211 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // CMSTextBox is named without a namespace and is resolved through the activator
                // like the other controls.
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            
            #line 212 "DestinationDataEntry.ascx"
            
                // After the field is set, the text box is cast to UserControl, and
                // InitializeAsUserControl is called with the page. This attaches it to the page
                // and runs its own initialization, so its inner controls exist before it joins the
                // tree. It gets this call in place of ApplyStyleSheetSkin.
                this.txtRelayAddress = @__ctrl;
            
            #line default
            #line hidden
            
            #line 212 "DestinationDataEntry.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 212 "DestinationDataEntry.ascx"
            @__ctrl.ID = "txtRelayAddress";
            
            #line default
            #line hidden
            
            #line 213 "DestinationDataEntry.ascx"
            // Limits the relay address text to 37 characters.
            @__ctrl.MaxLength = 37;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7768,
                    76,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control45.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 214 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 215 "DestinationDataEntry.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7844,
                    18,
                    true});
            
            #line 216 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for validRequiredRelayAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredRelayAddress() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            #line 216 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 217 "DestinationDataEntry.ascx"
            
                this.validRequiredRelayAddress = @__ctrl;
            
            #line default
            #line hidden
            
            #line 217 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 217 "DestinationDataEntry.ascx"
            // The ID is set before ControlToValidate and ErrorMessage.
            @__ctrl.ID = "validRequiredRelayAddress";
            
            #line default
            #line hidden
            
            #line 217 "DestinationDataEntry.ascx"
            // Requires a relay address. RequiredFieldValidator trims the value first, so
            // whitespace-only text also fails.
            @__ctrl.ControlToValidate = "txtRelayAddress";
            
            #line default
            #line hidden
            
            #line 217 "DestinationDataEntry.ascx"
            // Message from the global resource class Error, key InvalidAddress. validRelayAddress
            // uses the same message.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7862,
                    190,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control46.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 218 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 219 "DestinationDataEntry.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8052,
                    18,
                    true});
            
            #line 220 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line hidden
        /// <summary>
        /// Build method for validRelayAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidRelayAddress() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            
            #line 220 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            
            #line 221 "DestinationDataEntry.ascx"
            
                this.validRelayAddress = @__ctrl;
            
            #line default
            #line hidden
            
            #line 221 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 221 "DestinationDataEntry.ascx"
            @__ctrl.ID = "validRelayAddress";
            
            #line default
            #line hidden
            
            #line 221 "DestinationDataEntry.ascx"
            // Checks the same text box. A CustomValidator skips its server check when the text is
            // empty, so an empty value is rejected only by validRequiredRelayAddress.
            @__ctrl.ControlToValidate = "txtRelayAddress";
            
            #line default
            #line hidden
            
            #line 221 "DestinationDataEntry.ascx"
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 221 "DestinationDataEntry.ascx"
            // validAddress_ServerValidate on the base class receives the text-box value in
            // ServerValidateEventArgs.Value and decides validity by setting IsValid.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(base.validAddress_ServerValidate);
            
            #line default
            #line hidden
            
            #line 221 "DestinationDataEntry.ascx"
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(base.validAddress_ServerValidate);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8070,
                    222,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control47.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 221 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 222 "DestinationDataEntry.ascx"
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8292,
                    18,
                    true});
            
            #line 223 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for validRelayAddressError.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidRelayAddressError() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            
            #line 223 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            
            #line 224 "DestinationDataEntry.ascx"
            
                this.validRelayAddressError = @__ctrl;
            
            #line default
            #line hidden
            
            #line 224 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 224 "DestinationDataEntry.ascx"
            // Only the ID is set. This validator stays valid unless code using the
            // validRelayAddressError field changes it.
            @__ctrl.ID = "validRelayAddressError";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8310,
                    69,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control48.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 225 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 226 "DestinationDataEntry.ascx"
            // Closes the relay cell and row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8379,
                    40,
                    true});
            
            #line 228 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for RelayAddressDataView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPageView @__BuildControlRelayAddressDataView() {
            global::Telerik.Web.UI.RadPageView @__ctrl;
            
            #line 201 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPageView))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPageView();
            }
            
            #line 202 "DestinationDataEntry.ascx"
            
                this.RelayAddressDataView = @__ctrl;
            
            #line default
            #line hidden
            
            #line 202 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 202 "DestinationDataEntry.ascx"
            @__ctrl.ID = "RelayAddressDataView";
            
            #line default
            #line hidden

            #line 202 "DestinationDataEntry.ascx"
            // Children of the relay view, in render order: literals, label, text box, the two
            // address validators, the error validator and the closing literal.
            global::System.Web.UI.LiteralControl __parsedControl = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 203 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);

            #line default
            #line hidden
            
            #line 203 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl1 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            
            #line 203 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl1);

            #line default
            #line hidden
            
            #line 207 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __parsedControl2 = this.@__BuildControllblRelayAddress();
            
            #line default
            #line hidden
            
            #line 207 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl2);

            #line default
            #line hidden
            
            #line 209 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl3 = this.@__BuildControl__control44();
            
            #line default
            #line hidden
            
            #line 209 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl3);

            #line default
            #line hidden
            
            #line 212 "DestinationDataEntry.ascx"
            // The text box follows the literal that opened the input cell.
            CMSTextBox __parsedControl4 = this.@__BuildControltxtRelayAddress();
            
            #line default
            #line hidden
            
            #line 212 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl4);

            #line default
            #line hidden
            
            #line 215 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl5 = this.@__BuildControl__control45();
            
            #line default
            #line hidden
            
            #line 215 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl5);

            #line default
            #line hidden
            
            #line 217 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.RequiredFieldValidator __parsedControl6 = this.@__BuildControlvalidRequiredRelayAddress();
            
            #line default
            #line hidden
            
            #line 217 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl6);

            #line default
            #line hidden
            
            #line 219 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl7 = this.@__BuildControl__control46();
            
            #line default
            #line hidden
            
            #line 219 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl7);

            #line default
            #line hidden
            
            #line 221 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.CustomValidator __parsedControl8 = this.@__BuildControlvalidRelayAddress();
            
            #line default
            #line hidden
            
            #line 221 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl8);

            #line default
            #line hidden
            
            #line 222 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl9 = this.@__BuildControl__control47();
            
            #line default
            #line hidden
            
            #line 222 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl9);

            #line default
            #line hidden
            
            #line 224 "DestinationDataEntry.ascx"
            global::System.Web.UI.WebControls.CustomValidator __parsedControl10 = this.@__BuildControlvalidRelayAddressError();
            
            #line default
            #line hidden
            
            #line 224 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl10);

            #line default
            #line hidden
            
            #line 226 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl11 = this.@__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 226 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl11);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7494,
                    947,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control49.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 226 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 227 "DestinationDataEntry.ascx"
            // Trailing whitespace inside the multi-page, after the relay view.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8441,
                    8,
                    true});
            
            #line 228 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for DestinationDataViews.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadMultiPage @__BuildControlDestinationDataViews() {
            global::Telerik.Web.UI.RadMultiPage @__ctrl;
            
            #line 4 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadMultiPage))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadMultiPage();
            }
            
            #line 5 "DestinationDataEntry.ascx"
            
                this.DestinationDataViews = @__ctrl;
            
            #line default
            #line hidden
            
            #line 5 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 5 "DestinationDataEntry.ascx"
            @__ctrl.ID = "DestinationDataViews";
            
            #line default
            #line hidden
            
            #line 5 "DestinationDataEntry.ascx"
            // SelectedIndex 0 starts on the first page view added below, GatewayDataView.
            @__ctrl.SelectedIndex = 0;
            
            #line default
            #line hidden
            
            #line 6 "DestinationDataEntry.ascx"
            // Only the selected page view's HTML is rendered. The other two views stay in the
            // server tree but send nothing to the browser.
            @__ctrl.RenderSelectedPageOnly = true;
            
            #line default
            #line hidden

            #line 6 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 7 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);

            #line default
            #line hidden
            
            #line 7 "DestinationDataEntry.ascx"
            // The page views are added in the order gateway, connection address, relay, with
            // whitespace literals between them.
            global::Telerik.Web.UI.RadPageView __parsedControl1 = this.@__BuildControlGatewayDataView();
            
            #line default
            #line hidden
            
            #line 7 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl1);

            #line default
            #line hidden
            
            #line 144 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl2 = this.@__BuildControl__control30();
            
            #line default
            #line hidden
            
            #line 144 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl2);

            #line default
            #line hidden
            
            #line 144 "DestinationDataEntry.ascx"
            global::Telerik.Web.UI.RadPageView __parsedControl3 = this.@__BuildControlRtpConnectionAddressDataView();
            
            #line default
            #line hidden
            
            #line 144 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl3);

            #line default
            #line hidden
            
            #line 200 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl4 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 200 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl4);

            #line default
            #line hidden
            
            #line 200 "DestinationDataEntry.ascx"
            global::Telerik.Web.UI.RadPageView __parsedControl5 = this.@__BuildControlRelayAddressDataView();
            
            #line default
            #line hidden
            
            #line 200 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl5);

            #line default
            #line hidden
            
            #line 201 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl6 = this.@__BuildControl__control49();
            
            #line default
            #line hidden
            
            #line 201 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl6);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    467,
                    8005,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 201 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 207 "DestinationDataEntry.ascx"
            // Writes the closing table tag that matches the table opened by __control3.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    </table>\r\n");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8472,
                    18,
                    true});
            
            #line 208 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for fsDestinationSettings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsDestinationSettings() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The field set is created directly with its tag name, without the activator, and no
            // style sheet skin is applied to it here.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            
            #line 3 "DestinationDataEntry.ascx"
            this.fsDestinationSettings = @__ctrl;
            
            #line default
            #line hidden

            #line 3 "DestinationDataEntry.ascx"
            @__ctrl.ID = "fsDestinationSettings";

            #line default
            #line hidden
            
            #line 3 "DestinationDataEntry.ascx"
            // The field set's first child is the literal that opens the table.
            global::System.Web.UI.LiteralControl __parsedControl = this.@__BuildControl__control3();

            #line default
            #line hidden
            
            #line 4 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);

            #line default
            #line hidden
            
            #line 4 "DestinationDataEntry.ascx"
            // The multi-page sits between the literals that open and close the table.
            global::Telerik.Web.UI.RadMultiPage __parsedControl1 = this.@__BuildControlDestinationDataViews();
            
            #line default
            #line hidden
            
            #line 4 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl1);

            #line default
            #line hidden
            
            #line 201 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl2 = this.@__BuildControl__control50();
            
            #line default
            #line hidden
            
            #line 201 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl2);
            
            #line default
            #line hidden
            
            #line 3 "DestinationDataEntry.ascx"
            // The field set's Text is set after its children are added. It comes from local
            // resources, key SettingsFieldSetText.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    333,
                    8182,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control51.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 209 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 210 "DestinationDataEntry.ascx"
            // Whitespace inside the panel, after the field set.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8515,
                    4,
                    true});
            
            #line 211 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for DestinationSettingsPanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlDestinationSettingsPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 1 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            
            #line 2 "DestinationDataEntry.ascx"
            
                this.DestinationSettingsPanel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2 "DestinationDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 2 "DestinationDataEntry.ascx"
            @__ctrl.ID = "DestinationSettingsPanel";
            
            #line default
            #line hidden

            #line 2 "DestinationDataEntry.ascx"
            // Children of the root panel, added in this order: leading literal, field set,
            // trailing literal.
            global::System.Web.UI.LiteralControl __parsedControl = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 3 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);

            #line default
            #line hidden
            
            #line 3 "DestinationDataEntry.ascx"
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __parsedControl1 = this.@__BuildControlfsDestinationSettings();
            
            #line default
            #line hidden
            
            #line 3 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl1);

            #line default
            #line hidden
            
            #line 209 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl2 = this.@__BuildControl__control51();
            
            #line default
            #line hidden
            
            #line 209 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    273,
                    8258,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Build method for __control52.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 209 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            
            #line 210 "DestinationDataEntry.ascx"
            // Trailing line break after the panel, added to the user control itself.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8531,
                    2,
                    true});
            
            #line 211 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_connections_destinationdataentry_ascx @__ctrl) {
            #line 1 "DestinationDataEntry.ascx"
            
            
            #line default
            #line hidden

            #line 1 "DestinationDataEntry.ascx"
            // The panel is the first child of the control, and the whole tree hangs from it.
            global::System.Web.UI.WebControls.Panel __parsedControl = this.@__BuildControlDestinationSettingsPanel();
            
            #line default
            #line hidden
            
            #line 1 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl);

            #line default
            #line hidden
            
            #line 211 "DestinationDataEntry.ascx"
            global::System.Web.UI.LiteralControl __parsedControl1 = this.@__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 211 "DestinationDataEntry.ascx"
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parsedControl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class's initialization runs first.
            base.FrameworkInitialize();
            // The tree is then built during FrameworkInitialize, before Init. Every field such as
            // ddlRegion or sqlChannel is assigned during this call, so reading those fields
            // earlier, for example in the constructor, gives null.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Looked up once, when the type is initialized. The result is shared by every instance and
        /// every request.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.devices_connections_destinationdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError false makes GetType return null when the tracing assembly cannot be
            // loaded, instead of throwing.
            System.Type pageInspectorTraceHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            if ((pageInspectorTraceHelpersType != null)) {
                // Returns the public method named by helperName, or null if the type has no such
                // method.
                return pageInspectorTraceHelpersType.GetMethod(helperName);
            }
            // With no helper type, the field stays null and tracing is skipped.
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Invokes the helper as a static method, with the array elements as its arguments.
            // When the lookup failed, nothing happens.
            if (global::ASP.devices_connections_destinationdataentry_ascx.@__PageInspector_SetTraceDataMethod != null) {
                global::ASP.devices_connections_destinationdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
    }
}

#pragma warning restore 1591
