/*
 * Builds a fixed form of four label-and-input rows inside an HTML table, for choosing a relay, a
 * relay mode and two command strings. The framework calls FrameworkInitialize, which runs the base
 * setup and then __BuildControlTree. That method calls one builder per child in a fixed order and
 * appends each result to this control, so the order of those calls is the render order. Each
 * builder creates its control, stores it in a field of the RelayDataEntry base class and sets its
 * properties. The relay dropdown is filled from an SQL data source whose IPv6Enabled parameter is
 * declared here and whose Selecting event goes to a base-class handler. Trace calls go to an
 * optional helper that is looked up once per type and skipped when it cannot be found.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// devices_deskstations_relaydataentry_ascx
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_deskstations_relaydataentry_ascx : Velrarix.CMS.Web.Devices.RelayDataEntry {
        
        /// <summary>
        /// Type-wide flag that the constructor sets to true on the first construction; in this code
        /// nothing else reads it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_deskstations_relaydataentry_ascx() {
            // GetLocalResourceObject, used by the label builders below, finds its resource set
            // from this virtual path, so changing the path changes where every label text comes
            // from.
            base.AppRelativeVirtualPath = "~/Devices/Deskstations/RelayDataEntry.ascx";
            // Check-and-set with no lock; in this code its only effect is to flip the flag once,
            // so a race between two constructors does no harm here.
            if ((global::ASP.devices_deskstations_relaydataentry_ascx.@__initialized == false)) {
                global::ASP.devices_deskstations_relaydataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// DefaultProfile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Hides the base Profile with a typed view of the request's profile; it needs a
                // live HttpContext and throws InvalidCastException if the configured profile is
                // not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global_asax ApplicationInstance {
            get {
                // Hides the base ApplicationInstance with a view typed as global_asax; the cast
                // fails with InvalidCastException if the running application object is of another
                // type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control2 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 1 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Static markup that opens the table, the first row and the first cell; a LiteralControl writes
// its text as-is, so this tag must stay balanced with the closing literals in the later builders.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
// Passes the new control and a set of fixed values to the optional trace helper; when the helper
// is missing this call does nothing.
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0xAC, 0x23, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Looks up a static method on the trace helper type by name and returns null when either
        /// the type or the method cannot be found.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
                          // With throwOnError set to false, a helper assembly that cannot be
                          // loaded gives null instead of an exception, so pages still run when the
                          // tracing assembly is absent.
                          global::System.Type helper = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
                          // GetMethod matches by exact name; it returns null if no public method
                          // has that name, and that null makes every later trace call a no-op.
                          return (helper == null) ? null : helper.GetMethod(helperName);
                      }
        /// <summary>
        /// Forwards its arguments to the helper method cached in
        /// __PageInspector_SetTraceDataMethod, which every builder calls.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
                          // The null check makes tracing optional; Invoke gets a null target
                          // because the helper method is static, and any exception the helper
                          // throws comes back wrapped in a TargetInvocationException.
                          if (__PageInspector_SetTraceDataMethod != null) {
                              __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
                          }
                      }
        
        /// <summary>
        /// __BuildControllblSNMPRelay builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSNMPRelay() {
            // Builds the label for the relay row; the same create, store, skin and configure steps
            // repeat in every label and input builder below.
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            // When a WebObjectActivator is registered, it creates the control so the application
            // can inject it; it must return a usable instance, because a null result passes the
            // cast and then fails at ApplyStyleSheetSkin.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so base-class code that reads
            // lblSNMPRelay sees the same object that ends up in the tree.
            this.lblSNMPRelay = @__ctrl;
            // The page theme's skin is applied first, so the ID and Text set afterwards override
            // any values the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 1 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // This ID is the control's name within its naming container; changing it changes its
            // client and FindControl identity.
            @__ctrl.ID = "lblSNMPRelay";

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Label text comes from the local resource key SNMPControlledRelayText in the current
            // culture; Convert.ToString turns a null resource value into an empty string, so a
            // missing key gives a blank label.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SNMPControlledRelayText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 2 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// Reports the configured label to the optional trace helper; this is done last so the helper sees
// the final property values.
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0xCF, 0x60, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Closes the label cell and opens the cell that holds the relay dropdown, link and data source.
__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x12F, 0x21, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlSNMPRelay builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlSNMPRelay() {
            // Builds the relay dropdown that the data source fills and the link refers to by ID.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlSNMPRelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 2 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // The link builder refers to the dropdown through this exact string, so the two must
            // be changed together.
            @__ctrl.ID = "ddlSNMPRelay";

            #line default
            #line hidden
            
            #line 6 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.EnableNoSelectionItem = true;

            #line default
            #line hidden
            
            #line 7 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // 240 pixels, the same width given to the mode dropdown and both text boxes, so the
            // inputs line up in the table column.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(240D, global::System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 8 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // With AutoPostBack set, changing the relay selection posts the page back at once
            // instead of waiting for a submit.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden
            
            #line 9 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Must equal the ID given to the data source in __BuildControlSNMPRelayList_SqlDS; the
            // lookup is by ID, and both controls are added to this same control.
            @__ctrl.DataSourceID = "SNMPRelayList_SqlDS";

            #line default
            #line hidden
            
            #line 10 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Shown text comes from the Name column, which the select query builds as an alias,
            // for example a relay named A with address B is listed as "A (B)".
            @__ctrl.DataTextField = "Name";

            #line default
            #line hidden
            
            #line 11 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Item values come from the ID column, which the query takes from SNMPRelayAddress, so
            // a value identifies one relay address and not the relay row.
            @__ctrl.DataValueField = "ID";

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x150, 0xDB, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 12 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Whitespace between the dropdown and the link inside the same cell.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x22B, 0x0E, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlurlSNMPRelay builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlSNMPRelay() {
            // Builds the link placed after the relay dropdown in the same cell.
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlSNMPRelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 12 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.ID = "urlSNMPRelay";

            #line default
            #line hidden
            
            #line 14 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Names the dropdown by its ID string, not by reference, so it must match the ID set
            // in __BuildControlddlSNMPRelay.
            @__ctrl.AssociatedDropDownList = "ddlSNMPRelay";

            #line default
            #line hidden
            
            #line 15 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Sets the record type the link works with to SNMPRelay, the same kind of record the
            // dropdown lists.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.SNMPRelay;

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x239, 0x84, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 16 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Whitespace between the link and the data source control.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x2BD, 0x0E, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            // Builds the single query parameter for the relay list; its Name must equal the
            // @IPv6Enabled placeholder in the select command, minus the @ sign.
            global::System.Web.UI.WebControls.Parameter __ctrl;
            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl = new global::System.Web.UI.WebControls.Parameter();

            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.Name = "IPv6Enabled";

            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// Declared as Int32 because the query compares it with 1 and 0; no DefaultValue is set in this
// code, so its value must be supplied before the query runs.
__ctrl.Type = System.TypeCode.Int32;

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
 global::System.Web.UI.WebControls.Parameter __parameter; 

            #line default
            #line hidden
            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__parameter = this.__BuildControl__control7();

            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// Adds to the collection passed in and does not clear it first, so calling this twice would add a
// second IPv6Enabled parameter.
__ctrl.Add(__parameter);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControlSNMPRelayList_SqlDS builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlSNMPRelayList_SqlDS() {
            // Builds the data source behind the relay dropdown: it sets the query, adds its
            // parameter and hooks its Selecting event.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Stored in the base-class field before configuration; unlike the visual controls, no
            // theme skin is applied here.
            this.SNMPRelayList_SqlDS = @__ctrl;
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.ID = "SNMPRelayList_SqlDS";

            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Joins each relay to its addresses, drops rows with a null IPAddress, labels each row
            // "Name (IPAddress)" and orders by Name. With @IPv6Enabled = 1 every address is
            // listed, and with 0 only addresses whose Type differs from dbo.IP6AddressType() are
            // listed. Any other value, null included, matches neither branch and returns no rows.
            // Under the usual SQL Server setting, string concatenation with + gives a null label
            // when Name is null.
            @__ctrl.SelectCommand = "\r\n                    SELECT [SNMPRelayAddress].[ID] , ([Name] + \' (\' + [SNMPRelayAddre" +
                "ss].[IPAddress] + \')\') AS Name\r\n                    FROM [SNMPRelay]\r\n   " +
                "                     JOIN [SNMPRelayAddress] ON [SNMPRelayID]=[SNMPRelay].[ID]\r\n                   " +
                " WHERE [SNMPRelayAddress].[IPAddress] IS NOT NULL\r\n                        AN" +
                "D ((@IPv6Enabled = 1) or (@IPv6Enabled = 0 AND [SNMPRelayAddress].[Type] != [d" +
                "bo].[IP6AddressType]()))\r\n                    ORDER BY [Name]";

            #line default
            #line hidden
            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// Parameters are added before the Selecting handler is attached; both are in place before any
// select runs.
__BuildControl__control6(@__ctrl.SelectParameters);

            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// Removing first and then adding means the handler is attached exactly once, even if this builder
// runs again against the same instance; removing a handler that is not attached has no effect.
@__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);

            #line default
            #line hidden
            
            #line 17 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// SqlDS_Selecting_IP6Enabled from the base class receives the SqlDataSourceSelectingEventArgs
// before each select executes, so it can reach the command and its IPv6Enabled parameter or cancel
// the select.
@__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x2CB, 0x327, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 31 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Closes the relay cell and row and opens the mode row's label cell.
__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x5F2, 0x32, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControllblRelayMode builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRelayMode() {
            // Builds the label for the relay mode row.
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRelayMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 31 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.ID = "lblRelayMode";

            #line default
            #line hidden
            
            #line 34 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Text comes from the RelayModeText local resource; a missing value gives a blank
            // label, as for the other labels.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("RelayModeText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 32 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x624, 0x56, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 34 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Closes the mode label cell and opens the cell for the mode dropdown.
__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x67A, 0x13, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlddlRelayMode builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlRelayMode() {
            // Builds the relay mode dropdown; only its ID, skin and width are set in this code.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRelayMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 34 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.ID = "ddlRelayMode";

            #line default
            #line hidden
            
            #line 35 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // No data source, items or AutoPostBack are set here, so the list stays empty and does
            // not post back unless it is set up after construction.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(240D, global::System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 32 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x68D, 0x4D, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 37 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Closes the mode row and opens the label cell of the off-command row.
__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x6DA, 0x28, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControllblRelayOffCommand builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRelayOffCommand() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRelayOffCommand = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 37 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.ID = "lblRelayOffCommand";

            #line default
            #line hidden
            
            #line 40 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Text comes from the RelayOffCommandText local resource.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("RelayOffCommandText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x702, 0x62, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 40 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Closes the off-command label cell and opens its input cell.
__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x764, 0x13, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtRelayOffCommand builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtRelayOffCommand() {
            // Builds the off-command text box, which is a user control rather than a plain web
            // control.
            global::ASP.CMSTextBox @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtRelayOffCommand = @__ctrl;
            // A user control gets InitializeAsUserControl instead of ApplyStyleSheetSkin, so it
            // builds its own child controls against this page before its properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);

            #line 40 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.ID = "txtRelayOffCommand";

            #line default
            #line hidden
            
            #line 43 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Set to 100, the same value the on-command box gets; whatever this property does is
            // up to CMSTextBox.
            @__ctrl.MaxLength = 100;

            #line default
            #line hidden
            
            #line 44 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(240D, global::System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 41 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x777, 0x5E, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 46 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Closes the off-command row and opens the label cell of the on-command row.
__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x7D5, 0x28, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControllblRelayOnCommand builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRelayOnCommand() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRelayOnCommand = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 46 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.ID = "lblRelayOnCommand";

            #line default
            #line hidden
            
            #line 49 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            // Text comes from the RelayOnCommandText local resource.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("RelayOnCommandText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 47 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x7FD, 0x60, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 49 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Closes the on-command label cell and opens its input cell.
__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x85D, 0x13, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtRelayOnCommand builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtRelayOnCommand() {
            // Builds the on-command text box with the same steps and settings as the off-command
            // box, differing only in ID and field.
            global::ASP.CMSTextBox @__ctrl;
            
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtRelayOnCommand = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

            #line 49 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.ID = "txtRelayOnCommand";

            #line default
            #line hidden
            
            #line 52 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.MaxLength = 100;

            #line default
            #line hidden
            
            #line 53 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(240D, global::System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 50 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x870, 0x5D, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 builder method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            #line 55 "..\..\Devices\Deskstations\RelayDataEntry.ascx"

// Closes the last cell, the last row and the table opened by the first literal.
__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n");
__PageInspector_SetTraceData(new object[] { __ctrl, null, 0x8CD, 0x1C, true });

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.devices_deskstations_relaydataentry_ascx __ctrl) {
            // One local per child position; the numbering follows tree order and differs from the
            // builder method names.
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::System.Web.UI.WebControls.Label __ctrl10;
            global::System.Web.UI.LiteralControl __ctrl11;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl12;
            global::System.Web.UI.LiteralControl __ctrl13;
            global::System.Web.UI.WebControls.Label __ctrl14;
            global::System.Web.UI.LiteralControl __ctrl15;
            global::ASP.CMSTextBox __ctrl16;
            global::System.Web.UI.LiteralControl __ctrl17;
            global::System.Web.UI.WebControls.Label __ctrl18;
            global::System.Web.UI.LiteralControl __ctrl19;
            global::ASP.CMSTextBox __ctrl20;
            global::System.Web.UI.LiteralControl __ctrl21;
            
            #line 1 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// Each child is built and then appended before the next one is built, so earlier children are
// already in the Controls collection when later builders run.
__ctrl1 = this.__BuildControl__control2();

            #line default
            #line hidden
            
            #line 1 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// AddParsedSubObject appends to the Controls collection, so this call order fixes where each piece
// of markup and each control renders.
__ctrl.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl2 = this.__BuildControllblSNMPRelay();

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl3 = this.__BuildControl__control3();

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl4 = this.__BuildControlddlSNMPRelay();

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden
            
            #line 12 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl5 = this.__BuildControl__control4();

            #line default
            #line hidden
            
            #line 12 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl5);

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl6 = this.__BuildControlurlSNMPRelay();

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl6);

            #line default
            #line hidden
            
            #line 16 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl7 = this.__BuildControl__control5();

            #line default
            #line hidden
            
            #line 16 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl7);

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// The data source is appended to this same control as the dropdown that names it through
// DataSourceID, which keeps the ID lookup inside one naming container.
__ctrl8 = this.__BuildControlSNMPRelayList_SqlDS();

            #line default
            #line hidden
            
            #line 4 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl8);

            #line default
            #line hidden
            
            #line 31 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl9 = this.__BuildControl__control8();

            #line default
            #line hidden
            
            #line 31 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl9);

            #line default
            #line hidden
            
            #line 32 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl10 = this.__BuildControllblRelayMode();

            #line default
            #line hidden
            
            #line 32 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl10);

            #line default
            #line hidden
            
            #line 34 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl11 = this.__BuildControl__control9();

            #line default
            #line hidden
            
            #line 34 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl11);

            #line default
            #line hidden
            
            #line 32 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl12 = this.__BuildControlddlRelayMode();

            #line default
            #line hidden
            
            #line 32 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl12);

            #line default
            #line hidden
            
            #line 37 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl13 = this.__BuildControl__control10();

            #line default
            #line hidden
            
            #line 37 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl13);

            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl14 = this.__BuildControllblRelayOffCommand();

            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl14);

            #line default
            #line hidden
            
            #line 40 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl15 = this.__BuildControl__control11();

            #line default
            #line hidden
            
            #line 40 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl15);

            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// The text box comes after its label and the literal that opens its cell, keeping the two-cell row
// layout intact.
__ctrl16 = this.__BuildControltxtRelayOffCommand();

            #line default
            #line hidden
            
            #line 38 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl16);

            #line default
            #line hidden
            
            #line 46 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl17 = this.__BuildControl__control12();

            #line default
            #line hidden
            
            #line 46 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl17);

            #line default
            #line hidden
            
            #line 47 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl18 = this.__BuildControllblRelayOnCommand();

            #line default
            #line hidden
            
            #line 47 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl18);

            #line default
            #line hidden
            
            #line 49 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl19 = this.__BuildControl__control13();

            #line default
            #line hidden
            
            #line 49 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl19);

            #line default
            #line hidden
            
            #line 47 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl20 = this.__BuildControltxtRelayOnCommand();

            #line default
            #line hidden
            
            #line 47 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl.AddParsedSubObject(__ctrl20);

            #line default
            #line hidden
            
            #line 55 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
__ctrl21 = this.__BuildControl__control14();

            #line default
            #line hidden
            
            #line 55 "..\..\Devices\Deskstations\RelayDataEntry.ascx"
// The closing table markup is appended last; moving any later child after it would render that
// child outside the table.
__ctrl.AddParsedSubObject(__ctrl21);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization comes before the tree is built, so the control is fully set up
            // before any child is added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Runs once per type, when static fields are initialized, so the reflection lookup is done
        /// a single time; a null result turns every trace call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
