/*
 * Builds the server-side control tree of the device management data-entry user control. It has a
 * first panel of communications-server choices and a second panel of miscellaneous device
 * settings, each laid out as an HTML table that mixes literal markup with labels, data-bound
 * drop-down lists, links tied to those lists, check boxes, read-only text boxes and one button.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per child in render order;
 * each builder creates its control (through HttpRuntime.WebObjectActivator when one is
 * registered), stores it in an inherited field, sets its properties and hands it back to the
 * parent builder that adds it. Three SQL data sources share the inherited
 * SqlDS_Selecting_IP6Enabled handler and an Int32 IPv6Enabled parameter that decides whether IPv6
 * address rows are listed. Every builder also reports its control to an optional tracing method
 * found once by reflection, which does nothing when that helper cannot be loaded.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.SessionState;
using System.DirectoryServices;
using System.Globalization;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Security;

namespace ASP
{
    /// <summary>
    /// Concrete control for the ~/Devices/ManagementDataEntry.ascx path. Fields such as
    /// lblCMSConnection and handlers such as ddlCMSServer_SelectedIndexChanged and
    /// SqlDS_Selecting_IP6Enabled are used here but not declared here, so they come from the
    /// ManagementDataEntry base chain. Renaming or removing one of them there stops this class from
    /// compiling.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_managementdataentry_ascx : Velrarix.CMS.Web.Devices.ManagementDataEntry
    {
        
        /// <summary>
        /// Static, so there is one flag per application domain, shared by every instance. The
        /// constructor turns it on the first time any instance is created, and nothing in this
        /// class turns it off again.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_managementdataentry_ascx()
        {
            // The app-relative path tells the template control where it lives. Relative URL
            // resolution and the GetLocalResourceObject lookups in the builders below use it to
            // find this control's local resource file.
            this.AppRelativeVirtualPath = "~/Devices/ManagementDataEntry.ascx";
            // The block only ever writes true, so running it more than once leaves the same state.
            // That includes two requests constructing instances at the same moment.
            if ((global::ASP.devices_managementdataentry_ascx.@__initialized == false)) {
                global::ASP.devices_managementdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. Reading it outside a request, where Context is
        /// null, throws NullReferenceException, and a profile object of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the HttpApplication handling the current request, cast to the application
        /// class ASP.global_asax. The cast throws InvalidCastException if the running application
        /// object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first child of the whole control: the opening div with class
        /// horizontalDataEntryFieldset that wraps the first fieldset. The matching closing tag
        /// begins the literal built by __BuildControl__control25, so the two must change together
        /// or the page's div nesting breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Literal markup is created with new rather than through the object activator, unlike
            // the server controls below. The verbatim string is written to the response exactly as
            // it stands, whitespace included.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<div class=""horizontalDataEntryFieldset"">
    ");
            // Passes the new literal and fixed position data to the optional tracing helper. When
            // __PageInspector_SetTraceDataMethod is null this call returns at once, so the literal
            // comes back unchanged either way.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 333, 51, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a method on the tracing helper type by name. Type.GetType is called with
        /// throwOnError false, so a missing or unloadable helper assembly gives null instead of an
        /// exception, and this method then returns null; callers treat null as tracing switched
        /// off.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // The assembly-qualified name pins name, version, culture and public key token; if any
            // part fails to match a loadable assembly the lookup yields null. The third argument
            // keeps the type-name match case-sensitive.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if(helperType != null)
            {
                // GetMethod with only a name searches public methods. It returns null when there
                // is none and throws AmbiguousMatchException if the type has several public
                // overloads with that name.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one builder's trace arguments to the helper method cached when the type was
        /// initialized. With no helper the call is a no-op; with a helper, anything it throws
        /// reaches the builder wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData (object[] parameters)
        {
            if(__PageInspector_SetTraceDataMethod != null)
            {
                // Invoke with a null target calls a static method. The object array is unpacked
                // into its parameters, so its length and element types must fit the helper's
                // signature or Invoke throws.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// First child of the communications fieldset: opens the table, its first row and the first
        /// cell, where lblCMSConnection goes next. The literal builders between the field controls
        /// close and open the six rows of this table, ending with __BuildControl__control24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <table>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 482, 79, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the CMS connection row. It is added inside the first cell
        /// opened by __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCMSConnection()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered an object activator, each server control here is
            // requested from it so a dependency-injection container can supply the instance. A
            // returned object of another type makes the cast throw. A null return leaves @__ctrl
            // null, so the field is set to null and the next member access throws
            // NullReferenceException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The inherited field is set before any property, so code working through
            // lblCMSConnection refers to the same object that ends up in the tree.
            this.lblCMSConnection = @__ctrl;
            #line 18 "/app/Devices/ManagementDataEntry.ascx"
            // The page's stylesheet theme skin is applied first. Each property assigned after this
            // line overrides the skin's value for that property, which is why the skin call comes
            // before ID, Text and the rest.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            // FindControl and the ID strings used elsewhere in this control (DataSourceID,
            // AssociatedDropDownList) match against this ID, so it must stay equal to any such
            // string.
            @__ctrl.ID = "lblCMSConnection";
            // The caption comes from the control's local resources under key CMSConnectionText for
            // the current UI culture. Convert.ToString turns a null resource value into an empty
            // string instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("CMSConnectionText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            // Reports the configured label to the tracing helper after all properties are set, so
            // a loaded helper sees the final ID and text.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 561, 94, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell of the connection row and opens the second cell. That cell
        /// receives the drop-down list, its link and its data source, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 655, 67, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CMS connection drop-down list. Its items come from CMSConnectionList_SqlDS,
        /// one per CMSConnection row, each showing Name and posting back ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCMSConnection()
        {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Stored in the inherited ddlCMSConnection field before configuration, so code-behind
            // reading the field gets this instance.
            this.ddlCMSConnection = @__ctrl;
            #line 35 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            // urlCMSConnection refers to this control by this exact ID through
            // AssociatedDropDownList, so renaming it means changing that string too.
            @__ctrl.ID = "ddlCMSConnection";
            #line 32 "/app/Devices/ManagementDataEntry.ascx"
            // With AutoPostBack the browser submits the form as soon as the selection changes, so
            // the server sees the new value on that request rather than on a later save.
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 30 "/app/Devices/ManagementDataEntry.ascx"
            // The data source is found by ID when the list binds, which is later in the page
            // lifecycle than this build step. That is why the list can name
            // CMSConnectionList_SqlDS even though that control is built and added after it.
            @__ctrl.DataSourceID = "CMSConnectionList_SqlDS";
            #line default
            #line hidden
            #line 29 "/app/Devices/ManagementDataEntry.ascx"
            // DataTextField and DataValueField must name columns returned by the bound data
            // source's SELECT; here Name and ID are both selected explicitly.
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 28 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            #line default
            #line hidden
            #line 26 "/app/Devices/ManagementDataEntry.ascx"
            // Each drop-down list and read-only text box in this control gets the same 220-pixel
            // width, so the second column of both tables lines up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 722, 207, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the connection drop-down and its link inside the same cell; it
        /// renders as a space between the two controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 929, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link placed next to ddlCMSConnection in the connection cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlCMSConnection()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlCMSConnection = @__ctrl;
            #line 47 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlCMSConnection";
            #line 43 "/app/Devices/ManagementDataEntry.ascx"
            // The link finds its drop-down by the ID string ddlCMSConnection rather than by object
            // reference, so the two IDs must be kept in step.
            @__ctrl.AssociatedDropDownList = "ddlCMSConnection";
            #line default
            #line hidden
            // Tells the link which record type its target belongs to. For this row it is
            // CMSRecordType.CMSConnection; the server rows below pass CMSServer.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CMSConnection;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 951, 144, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating urlCMSConnection from CMSConnectionList_SqlDS, the last control in
        /// the connection cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1095, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source behind ddlCMSConnection. Its query takes no parameters and
        /// returns each CMSConnection row as ID and Name, sorted by Name, so the list is
        /// alphabetical by connection name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCMSConnectionList_SqlDS()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.CMSConnectionList_SqlDS = @__ctrl;
            // ddlCMSConnection.DataSourceID holds this same string, and the lookup is by ID, so
            // both sides must change together.
            @__ctrl.ID = "CMSConnectionList_SqlDS";
            #line 49 "/app/Devices/ManagementDataEntry.ascx"
            // An empty CMSConnection table leaves ddlCMSConnection with no items, since no
            // no-selection entry is enabled on it.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [CMSConnection] ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1117, 149, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the connection cell and row, then opens the CMS server row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1266, 104, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the CMS server row, with text from local resource key
        /// CMSServerText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCMSServer()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblCMSServer = @__ctrl;
            #line 56 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblCMSServer";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("CMSServerText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1370, 86, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the CMS server caption cell and opens the cell that holds ddlCMSServer,
        /// urlCMSServer and CMSServerList_SqlDS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1456, 67, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CMS server drop-down list. Its values are CMSServerAddress IDs rather than
        /// CMSServer IDs, because its data source selects the address row's ID; a server with two
        /// qualifying addresses therefore appears twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCMSServer()
        {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlCMSServer = @__ctrl;
            #line 77 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "ddlCMSServer";
            #line 74 "/app/Devices/ManagementDataEntry.ascx"
            // Turns on the list's no-selection entry; its caption is set below from the global
            // resource class iManager, key AutoLocateCMSText.
            @__ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            #line 73 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 71 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataSourceID = "CMSServerList_SqlDS";
            #line default
            #line hidden
            #line 70 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 69 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            #line default
            #line hidden
            #line 67 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 65 "/app/Devices/ManagementDataEntry.ascx"
            // GetGlobalResourceObject reads from the application-wide resource class iManager
            // rather than this control's local resources. A null value becomes an empty string
            // through Convert.ToString.
            @__ctrl.NoSelectionItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "AutoLocateCMSText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder ran twice on the same instance; removing a delegate that is not subscribed
            // does nothing. The handler is the inherited ddlCMSServer_SelectedIndexChanged, and
            // with AutoPostBack it runs on the same request as the change.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ddlCMSServer_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlCMSServer_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1523, 379, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ddlCMSServer and urlCMSServer inside the server cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1902, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link beside the CMS server list, tied to it by the ID ddlCMSServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlCMSServer()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlCMSServer = @__ctrl;
            #line 87 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlCMSServer";
            #line 83 "/app/Devices/ManagementDataEntry.ascx"
            // This string must match the ID assigned in __BuildControlddlCMSServer, since the link
            // resolves its list by ID.
            @__ctrl.AssociatedDropDownList = "ddlCMSServer";
            #line default
            #line hidden
            // Target record type CMSServer. This builder leaves
            // NetWorkServiceNavigationByAddressRecord unset, while its list carries address IDs.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CMSServer;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1924, 132, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before CMSServerList_SqlDS, the last control in the server cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2056, 22, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control13()
        {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 123 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Name = "IPv6Enabled";
            #line default
            #line hidden
            #line 121 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single IPv6Enabled parameter to the SelectParameters collection handed in by
        /// __BuildControlCMSServerList_SqlDS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.Parameter @__parser1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the data source for ddlCMSServer: CMS server addresses joined to their server,
        /// filtered by the IPv6 setting and shown as server name with address.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCMSServerList_SqlDS()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.CMSServerList_SqlDS = @__ctrl;
            @__ctrl.ID = "CMSServerList_SqlDS";
            #line 95 "/app/Devices/ManagementDataEntry.ascx"
            // Each row's ID is the address ID, and its Name is the server name followed by the
            // address in parentheses, so a server Alpha with address X lists as "Alpha (X)". Rows
            // with a NULL address are dropped. With @IPv6Enabled = 1 all remaining addresses stay;
            // with 0, addresses whose Type equals dbo.IP6AddressType() are dropped. ORDER BY Name
            // sorts on that combined text, because SQL Server resolves the select alias first.
            @__ctrl.SelectCommand = "\r\n                            SELECT [CMSServerAddress].[ID] , ([Name] + \' (\' + [CMSServerAd" +
                "dress].[IPAddress] + \')\') AS Name\r\n                            FROM [CMSServer]\r\n" +
                "                                JOIN [CMSServerAddress] ON [CMSServerID]=[CMSServer]." +
                "[ID]\r\n                            WHERE [CMSServerAddress].[IPAddress] IS NOT NULL\r\n" +
                "                                AND ((@IPv6Enabled = 1) or (@IPv6Enabled = 0 AND [CMSSe" +
                "rverAddress].[Type] != [dbo].[IP6AddressType]()))\r\n                            ORDER" +
                " BY [Name]";
            #line default
            #line hidden
            // The Selecting event fires just before the query runs. That is where the inherited
            // SqlDS_Selecting_IP6Enabled handler can reach the command and its @IPv6Enabled value.
            // The remove-then-add pair keeps a single subscription.
            @__ctrl.Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            // Adds the declared parameter that gives the command an @IPv6Enabled value. Without
            // it, and without a handler adding one, the query would refer to an undeclared
            // variable.
            this.@__BuildControl__control12(@__ctrl.SelectParameters);
            // Reports the fully configured data source, parameters included, to the tracing
            // helper.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2078, 896, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the CMS server cell and row, then opens the backup server row and its caption
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
                </td>
            </tr>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2974, 106, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the backup server row, from local resource key BackupCMSServerText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBackupCMSServer()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblBackupCMSServer = @__ctrl;
            #line 129 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblBackupCMSServer";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("BackupCMSServerText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3080, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the backup caption cell and opens the cell holding ddlBackupCMSServer, the only
        /// control in that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3178, 67, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the backup server selector, a user control of type
        /// controls_backupcmscommunicationsserveraddressdropdownlist_ascx rather than a plain list.
        /// Unlike the other selector rows, this builder sets only its ID and width: no data source,
        /// data fields or link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_backupcmscommunicationsserveraddressdropdownlist_ascx @__BuildControlddlBackupCMSServer()
        {
            controls_backupcmscommunicationsserveraddressdropdownlist_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((controls_backupcmscommunicationsserveraddressdropdownlist_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_backupcmscommunicationsserveraddressdropdownlist_ascx))));
            }
            else {
                @__ctrl = new controls_backupcmscommunicationsserveraddressdropdownlist_ascx();
            }
            // The statement after this one calls InitializeAsUserControl with the hosting page.
            // That sets the user control's Page and builds its own child tree before the ID and
            // width are set and before it joins this tree.
            this.ddlBackupCMSServer = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ddlBackupCMSServer";
            #line 143 "/app/Devices/ManagementDataEntry.ascx"
            // Keeps the backup selector as wide as the other lists in the column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3245, 95, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the backup cell and row, then opens the last-contacted server row and its caption
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3340, 104, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the last-contacted server row, from local resource key
        /// LastContactedCMSServerText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLastContactedCMSServer()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLastContactedCMSServer = @__ctrl;
            #line 150 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblLastContactedCMSServer";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("LastContactedCMSServerText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3444, 112, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes that caption cell and opens the cell for ddlLastContactedCMSServer, its link and
        /// its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3556, 67, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list showing which CMS server was last contacted. It lists CMSServer rows
        /// directly, so its values are CMSServer IDs, unlike ddlCMSServer whose values are address
        /// IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLastContactedCMSServer()
        {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLastContactedCMSServer = @__ctrl;
            #line 171 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "ddlLastContactedCMSServer";
            #line 168 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            #line 167 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 165 "/app/Devices/ManagementDataEntry.ascx"
            // Bound by ID to LastContactedCMSServer_SqlDS, which is built after the link further
            // down this cell.
            @__ctrl.DataSourceID = "LastContactedCMSServer_SqlDS";
            #line default
            #line hidden
            #line 164 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 163 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            #line default
            #line hidden
            #line 161 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 159 "/app/Devices/ManagementDataEntry.ascx"
            // A disabled list renders as disabled, so the user cannot change it, and browsers do
            // not submit disabled fields, so its selection is set from the server side only.
            // AutoPostBack, set above, only takes effect once code enables the list.
            @__ctrl.Enabled = false;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3623, 265, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the last-contacted list and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3888, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the last-contacted server list. Its ID is urlLastContactCMSServer
        /// while the list it points at is ddlLastContactedCMSServer; code must use each spelling
        /// exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlLastContactCMSServer()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlLastContactCMSServer = @__ctrl;
            #line 181 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlLastContactCMSServer";
            #line 177 "/app/Devices/ManagementDataEntry.ascx"
            // Holds ddlLastContactedCMSServer, matching that list's ID.
            @__ctrl.AssociatedDropDownList = "ddlLastContactedCMSServer";
            #line default
            #line hidden
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CMSServer;
            // Set to false only on this link, whose list holds CMSServer IDs; the link beside
            // ddlCMSServer, whose list holds CMSServerAddress IDs, leaves this property untouched.
            @__ctrl.NetWorkServiceNavigationByAddressRecord = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3910, 156, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before LastContactedCMSServer_SqlDS, the last control in the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4066, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source for ddlLastContactedCMSServer. It has no parameters and no
        /// Selecting handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlLastContactedCMSServer_SqlDS()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.LastContactedCMSServer_SqlDS = @__ctrl;
            @__ctrl.ID = "LastContactedCMSServer_SqlDS";
            #line 184 "/app/Devices/ManagementDataEntry.ascx"
            // Returns each CMSServer row as ID and Name. There is no ORDER BY, so SQL Server may
            // return the rows, and therefore the list items, in any order.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [CMSServer]";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4088, 159, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last-contacted cell and row and opens the next row. The text ends right after
        /// &lt;td&gt;, so the label that follows sits with no leading whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4247, 82, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the last-in-contact row. The local resource key is LastInContactText, not a
        /// key named after the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCommsServerLastContacted()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblCommsServerLastContacted = @__ctrl;
            #line 190 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblCommsServerLastContacted";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("LastInContactText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4329, 105, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell. The trailing spaces after &lt;td&gt;
        /// are part of the literal and go to the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>                                   
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4434, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only box for the last-in-contact value. CMSTextBox is handled as a
        /// UserControl here, so it is initialized with the page before its properties are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtCommsServerLastContacted()
        {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            // The next statement calls InitializeAsUserControl so the text box has its Page and
            // its own child controls before ID, ReadOnly and Width are set.
            this.txtCommsServerLastContacted = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCommsServerLastContacted";
            // The box is display-only. ReadOnly is assigned after creation rather than left to a
            // skin, so no skin setting can make it editable.
            @__ctrl.ReadOnly = true;
            #line 201 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4518, 103, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last-in-contact row and opens the last-contacted address row; the spaces
        /// before &lt;/td&gt; are part of the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"                                    
                </td>
            </tr>
            <tr>
                <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4621, 118, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the last-contacted address row, from local resource key
        /// LastContactedIPAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCommsServerLastContactedIPAddress()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblCommsServerLastContactedIPAddress = @__ctrl;
            #line 210 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblCommsServerLastContactedIPAddress";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("LastContactedIPAddress"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4739, 119, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the address caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4858, 49, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only box that shows the last-contacted address, following the same
        /// user-control setup as txtCommsServerLastContacted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtCommsServerLastContactedIPAddress()
        {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            // The field is set first, then the next statement runs InitializeAsUserControl, in the
            // same order as the other CMSTextBox builders.
            this.txtCommsServerLastContactedIPAddress = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCommsServerLastContactedIPAddress";
            // Read-only for the same reason as the last-in-contact box: it displays a value the
            // form does not edit.
            @__ctrl.ReadOnly = true;
            #line 221 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4907, 112, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the table of the communications fieldset. It is the final child
        /// added by __BuildControl__control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5019, 66, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the communications fieldset: it creates the fieldset, adds 37 children in the
        /// exact order they render, then sets its caption. Literal fragments carry the table, row
        /// and cell tags between the server controls, so reordering any AddParsedSubObject calls
        /// would break the HTML nesting as well as the layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control3()
        {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The constructor receives the tag name string. The fieldset is created with new, not
            // through the object activator used for the controls inside it.
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser;
            // AddParsedSubObject is reached through IParserAccessor, the interface through which
            // parsed content becomes a control's children.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Builders are called one at a time in render order, so each child, including a data
            // source's parameters and handler, is complete before the next one is created.
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblCMSConnection();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__parser4 = this.@__BuildControlddlCMSConnection();
            @__parser.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__parser5);
            Velrarix.CMS.Web.Controls.CMSLink @__parser6 = this.@__BuildControlurlCMSConnection();
            @__parser.AddParsedSubObject(@__parser6);
            global::System.Web.UI.LiteralControl @__parser7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__parser7);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__parser8 = this.@__BuildControlCMSConnectionList_SqlDS();
            @__parser.AddParsedSubObject(@__parser8);
            global::System.Web.UI.LiteralControl @__parser9 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__parser9);
            global::System.Web.UI.WebControls.Label @__parser10 = this.@__BuildControllblCMSServer();
            @__parser.AddParsedSubObject(@__parser10);
            global::System.Web.UI.LiteralControl @__parser11 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__parser11);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__parser12 = this.@__BuildControlddlCMSServer();
            @__parser.AddParsedSubObject(@__parser12);
            global::System.Web.UI.LiteralControl @__parser13 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__parser13);
            Velrarix.CMS.Web.Controls.CMSLink @__parser14 = this.@__BuildControlurlCMSServer();
            @__parser.AddParsedSubObject(@__parser14);
            global::System.Web.UI.LiteralControl @__parser15 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__parser15);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__parser16 = this.@__BuildControlCMSServerList_SqlDS();
            @__parser.AddParsedSubObject(@__parser16);
            global::System.Web.UI.LiteralControl @__parser17 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__parser17);
            global::System.Web.UI.WebControls.Label @__parser18 = this.@__BuildControllblBackupCMSServer();
            @__parser.AddParsedSubObject(@__parser18);
            global::System.Web.UI.LiteralControl @__parser19 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__parser19);
            // The backup selector arrives already initialized by its builder, so adding it here
            // places its prebuilt child tree under the fieldset.
            controls_backupcmscommunicationsserveraddressdropdownlist_ascx @__parser20 = this.@__BuildControlddlBackupCMSServer();
            @__parser.AddParsedSubObject(@__parser20);
            global::System.Web.UI.LiteralControl @__parser21 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__parser21);
            global::System.Web.UI.WebControls.Label @__parser22 = this.@__BuildControllblLastContactedCMSServer();
            @__parser.AddParsedSubObject(@__parser22);
            global::System.Web.UI.LiteralControl @__parser23 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__parser23);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__parser24 = this.@__BuildControlddlLastContactedCMSServer();
            @__parser.AddParsedSubObject(@__parser24);
            global::System.Web.UI.LiteralControl @__parser25 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__parser25);
            Velrarix.CMS.Web.Controls.CMSLink @__parser26 = this.@__BuildControlurlLastContactCMSServer();
            @__parser.AddParsedSubObject(@__parser26);
            global::System.Web.UI.LiteralControl @__parser27 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__parser27);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__parser28 = this.@__BuildControlLastContactedCMSServer_SqlDS();
            @__parser.AddParsedSubObject(@__parser28);
            global::System.Web.UI.LiteralControl @__parser29 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__parser29);
            global::System.Web.UI.WebControls.Label @__parser30 = this.@__BuildControllblCommsServerLastContacted();
            @__parser.AddParsedSubObject(@__parser30);
            global::System.Web.UI.LiteralControl @__parser31 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__parser31);
            // The last-in-contact box is added as an initialized user control, like the backup
            // selector above.
            CMSTextBox @__parser32 = this.@__BuildControltxtCommsServerLastContacted();
            @__parser.AddParsedSubObject(@__parser32);
            global::System.Web.UI.LiteralControl @__parser33 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__parser33);
            global::System.Web.UI.WebControls.Label @__parser34 = this.@__BuildControllblCommsServerLastContactedIPAddress();
            @__parser.AddParsedSubObject(@__parser34);
            global::System.Web.UI.LiteralControl @__parser35 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__parser35);
            CMSTextBox @__parser36 = this.@__BuildControltxtCommsServerLastContactedIPAddress();
            @__parser.AddParsedSubObject(@__parser36);
            global::System.Web.UI.LiteralControl @__parser37 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__parser37);
            #line 15 "/app/Devices/ManagementDataEntry.ascx"
            // Caption from local resource key CommunicationsServerFieldSetText. It is assigned
            // after the children are added and does not depend on them.
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("CommunicationsServerFieldSetText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            // Reported last, after every child, so a loaded tracing helper sees the fieldset with
            // its whole subtree.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 384, 4726, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div of the first fieldset and opens a div with the same class, which wraps
        /// the miscellaneous fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
</div>
<div class=""horizontalDataEntryFieldset"">
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5110, 57, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of the second fieldset: opens its table, its first row and the caption cell
        /// for the auto-discovery setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <table>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5258, 79, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the auto-discovery row, from local resource key EnableAutoDiscoveryText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnableAutoDiscovery()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblEnableAutoDiscovery = @__ctrl;
            #line 240 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            // Set after the skin call like every other ID here; nothing in this control refers to
            // this label by string.
            @__ctrl.ID = "lblEnableAutoDiscovery";
            #line default
            #line hidden
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("EnableAutoDiscoveryText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5337, 106, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the auto-discovery caption cell and opens the cell for its check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5443, 67, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the auto-discovery check box. No AutoPostBack is set, so its state reaches the
        /// server only with the next postback caused by another control or by a button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnableAutoDiscovery()
        {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnableAutoDiscovery = @__ctrl;
            #line 251 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "chkEnableAutoDiscovery";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5510, 68, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the auto-discovery row. This is the only row of the second table written as
        /// literal markup; each later row is an HtmlTableRow server control that code can hide as a
        /// whole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5578, 56, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the SSH caption cell, placed before lblEnableSSHAccess.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5698, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the SSH access row, from local resource key EnableSSHAccessText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnableSSHAccess()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblEnableSSHAccess = @__ctrl;
            #line 258 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblEnableSSHAccess";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("EnableSSHAccessText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5720, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the SSH caption cell, after the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5818, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the SSH row as an HtmlTableCell holding whitespace, label and
        /// whitespace. The cell writes its own td tags, so the literals inside it carry whitespace
        /// only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblEnableSSHAccess();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5694, 147, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the SSH check-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5863, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SSH access check box. Like the other check boxes in this fieldset it has no
        /// AutoPostBack, so it changes nothing until the form is posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnableSSHAccess()
        {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnableSSHAccess = @__ctrl;
            #line 269 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "chkEnableSSHAccess";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5885, 65, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the SSH check-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5950, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the SSH row around chkEnableSSHAccess.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__parser2 = this.@__BuildControlchkEnableSSHAccess();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5859, 114, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection with the caption cell first and the check-box cell
        /// second, which is their column order on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control31();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the SSH row as a server-side HtmlTableRow stored in trEnableSSHAccess, so code
        /// can hide the label and check box together through the row's Visible property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrEnableSSHAccess()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trEnableSSHAccess = @__ctrl;
            #line 256 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trEnableSSHAccess";
            #line default
            #line hidden
            // Cells go straight into the Cells collection rather than through AddParsedSubObject,
            // because a table row accepts only cells as children. For the same reason no
            // whitespace literals sit between the two cells.
            this.@__BuildControl__control30(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5634, 358, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the SSH row and the API service row, added directly to the fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5992, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the API service caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6071, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the API service row, from local resource key EnableApiServiceText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnableApiService()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblEnableApiService = @__ctrl;
            #line 281 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblEnableApiService";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("EnableApiServiceText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6093, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblEnableApiService.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6193, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the API service row: whitespace, label, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblEnableApiService();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6067, 149, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the API service check-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6238, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the API service check box, stored in the inherited chkEnableApiService field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnableApiService()
        {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnableApiService = @__ctrl;
            #line 290 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "chkEnableApiService";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6260, 65, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after chkEnableApiService.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6325, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Check-box cell of the API service row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__parser2 = this.@__BuildControlchkEnableApiService();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6234, 114, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the API service caption cell and check-box cell to the row, in column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control39();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the API service row as trEnableApiService so code can show or hide it as one
        /// unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrEnableApiService()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trEnableApiService = @__ctrl;
            #line 279 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trEnableApiService";
            #line default
            #line hidden
            this.@__BuildControl__control38(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6006, 361, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the API service row and the interface timeout row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6367, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the interface timeout caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6441, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the interface timeout row, held in field lblInterfaceTO, with text from
        /// local resource key InterfaceTimeoutText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblInterfaceTO()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblInterfaceTO = @__ctrl;
            #line 305 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblInterfaceTO";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("InterfaceTimeoutText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6463, 95, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblInterfaceTO.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6558, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the interface timeout row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblInterfaceTO();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6437, 144, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the interface timeout check-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6603, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the interface timeout check box, stored in chkInterfaceTO.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkInterfaceTO()
        {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkInterfaceTO = @__ctrl;
            #line 314 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "chkInterfaceTO";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6625, 61, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after chkInterfaceTO.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6686, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Check-box cell of the interface timeout row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control50()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__parser2 = this.@__BuildControlchkInterfaceTO();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6599, 110, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the interface timeout row's two cells, caption first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control47();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control50();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the interface timeout row, stored in trInterfaceTO so code can hide it as one
        /// unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrInterfaceTO()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trInterfaceTO = @__ctrl;
            #line 303 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trInterfaceTO";
            #line default
            #line hidden
            this.@__BuildControl__control46(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6381, 347, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two consecutive whitespace literals after the interface timeout row. Both are
        /// added to the fieldset in turn and render back to back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6728, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second of the two whitespace literals, placed immediately before the live updates row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6781, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the live updates caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6855, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the live updates row, held in field lblLiveUpdates, with text from resource
        /// key EnableLiveUpdatesText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLiveUpdates()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLiveUpdates = @__ctrl;
            #line 330 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblLiveUpdates";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("EnableLiveUpdatesText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6877, 96, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblLiveUpdates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6973, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the live updates row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblLiveUpdates();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6851, 145, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the live updates check-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7018, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the live updates check box. Its field is chkEnableLiveUpdates, while its label
        /// and row use LiveUpdates without Enable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnableLiveUpdates()
        {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnableLiveUpdates = @__ctrl;
            #line 339 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "chkEnableLiveUpdates";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7040, 66, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after chkEnableLiveUpdates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7106, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Check-box cell of the live updates row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control59()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__parser2 = this.@__BuildControlchkEnableLiveUpdates();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7014, 115, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the live updates row's two cells, caption first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control56();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control59();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the live updates row, stored in trLiveUpdates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLiveUpdates()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLiveUpdates = @__ctrl;
            #line 328 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trLiveUpdates";
            #line default
            #line hidden
            this.@__BuildControl__control55(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6795, 353, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the live updates row and the SNMP policy row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7148, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the SNMP caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7221, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the SNMP policy row, from local resource key SnmpPolicyText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSnmpPolicy()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblSnmpPolicy = @__ctrl;
            #line 354 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblSnmpPolicy";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("SnmpPolicyText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7243, 88, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblSnmpPolicy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7331, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the SNMP policy row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control64()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblSnmpPolicy();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7217, 137, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the SNMP value cell, before ddlSnmpPolicy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7376, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SNMP policy list. Unlike the server lists, it enables no no-selection entry,
        /// and its properties are set from width down to data fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSnmpPolicy()
        {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlSnmpPolicy = @__ctrl;
            #line 364 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "ddlSnmpPolicy";
            #line 362 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 360 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 358 "/app/Devices/ManagementDataEntry.ascx"
            // Bound by ID to sqlSnmpPolicy, which is built two controls later in the same cell.
            @__ctrl.DataSourceID = "sqlSnmpPolicy";
            #line default
            #line hidden
            #line 357 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 356 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7398, 194, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ddlSnmpPolicy and urlSnmpPolicy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7592, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link tied to ddlSnmpPolicy by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSnmpPolicy()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlSnmpPolicy = @__ctrl;
            #line 374 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlSnmpPolicy";
            #line 372 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AssociatedDropDownList = "ddlSnmpPolicy";
            #line default
            #line hidden
            // Target record type CMSRecordType.Snmp for this link.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.Snmp;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7614, 129, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before sqlSnmpPolicy, the last control in the SNMP value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7743, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the parameterless data source for ddlSnmpPolicy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlsqlSnmpPolicy()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.sqlSnmpPolicy = @__ctrl;
            @__ctrl.ID = "sqlSnmpPolicy";
            #line 383 "/app/Devices/ManagementDataEntry.ascx"
            // Lists only SNMP rows whose PolicyType is 0, sorted by name; rows of any other policy
            // type never appear in this list.
            @__ctrl.SelectCommand = "SELECT Id, Name FROM SNMP WHERE [PolicyType] = 0 ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7765, 146, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing text that ends the SNMP value cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7911, 20, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell of the SNMP row, holding the list, its link and its data source in
        /// that order with whitespace between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control67()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__parser2 = this.@__BuildControlddlSnmpPolicy();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSLink @__parser4 = this.@__BuildControlurlSnmpPolicy();
            @__parser.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__parser5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__parser6 = this.@__BuildControlsqlSnmpPolicy();
            @__parser.AddParsedSubObject(@__parser6);
            global::System.Web.UI.LiteralControl @__parser7 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__parser7);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7372, 564, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the SNMP row's caption cell, then its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control64();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control67();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the SNMP policy row, stored in trSnmpPolicy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSnmpPolicy()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSnmpPolicy = @__ctrl;
            #line 352 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trSnmpPolicy";
            #line default
            #line hidden
            this.@__BuildControl__control63(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7162, 793, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the SNMP row and the diagnostic server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7955, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the diagnostic server caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8034, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the diagnostic server row, from local resource key DiagnosticServerText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDiagnosticServer()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblDiagnosticServer = @__ctrl;
            #line 398 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblDiagnosticServer";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("DiagnosticServerText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8056, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblDiagnosticServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8156, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the diagnostic server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control74()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblDiagnosticServer();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8030, 149, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the diagnostic server value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8201, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the diagnostic server list as a FileServerAddressDropDownList. Unlike the other
        /// lists in this control, this builder sets no DataSourceID, text field or value field, and
        /// the cell holds no data source control for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FileServerAddressDropDownList @__BuildControlddlDiagnosticServer()
        {
            Velrarix.CMS.Web.Controls.FileServerAddressDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FileServerAddressDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FileServerAddressDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FileServerAddressDropDownList();
            }
            this.ddlDiagnosticServer = @__ctrl;
            #line 407 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "ddlDiagnosticServer";
            #line 405 "/app/Devices/ManagementDataEntry.ascx"
            // Turns on the no-selection entry without setting a caption for it here, unlike
            // ddlCMSServer.
            @__ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            #line 404 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 401 "/app/Devices/ManagementDataEntry.ascx"
            // AutoPostBack submits on each change; this builder attaches no SelectedIndexChanged
            // handler.
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8223, 172, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ddlDiagnosticServer and urlDiagnosticServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8395, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link tied to ddlDiagnosticServer. It is the only link here whose builder sets
        /// no NavigationTargetRecordType, so that property keeps whatever value CMSLink starts
        /// with.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlDiagnosticServer()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlDiagnosticServer = @__ctrl;
            #line 414 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlDiagnosticServer";
            #line 412 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AssociatedDropDownList = "ddlDiagnosticServer";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8417, 107, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the diagnostic value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8524, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the diagnostic row: list, then link, with no data source control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control77()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.FileServerAddressDropDownList @__parser2 = this.@__BuildControlddlDiagnosticServer();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSLink @__parser4 = this.@__BuildControlurlDiagnosticServer();
            @__parser.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__parser5);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8197, 350, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the diagnostic row's caption cell and value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control74();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control77();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the diagnostic server row, stored in trDiagnosticServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDiagnosticServer()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trDiagnosticServer = @__ctrl;
            #line 396 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trDiagnosticServer";
            #line default
            #line hidden
            this.@__BuildControl__control73(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7969, 597, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the diagnostic row and the system log server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8566, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the system log caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control84()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8644, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the system log server row, held in field lblSystemLogServer, with text from
        /// local resource key SyslogServerText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSystemLogServer()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblSystemLogServer = @__ctrl;
            #line 423 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblSystemLogServer";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("SyslogServerText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8666, 95, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblSystemLogServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8761, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the system log row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control83()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblSystemLogServer();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8640, 144, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the system log value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control87()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8806, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the system log server list. As with ddlCMSServer, its values are address-row IDs
        /// (SystemLogServerAddress.ID), not server IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSystemLogServer()
        {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlSystemLogServer = @__ctrl;
            #line 434 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "ddlSystemLogServer";
            #line 433 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 431 "/app/Devices/ManagementDataEntry.ascx"
            // The no-selection entry is enabled without a caption being set in this builder.
            @__ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            #line 430 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 428 "/app/Devices/ManagementDataEntry.ascx"
            // Bound by ID to SystemLogServerList_SqlDS, which is built at the end of this cell.
            @__ctrl.DataSourceID = "SystemLogServerList_SqlDS";
            #line default
            #line hidden
            #line 427 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 426 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8828, 239, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the system log list and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control88()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9067, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the system log list, tied to it by the ID ddlSystemLogServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSystemLogServer()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlSystemLogServer = @__ctrl;
            #line 445 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlSystemLogServer";
            #line 443 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AssociatedDropDownList = "ddlSystemLogServer";
            #line default
            #line hidden
            // Target record type SysLogServer for this link.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.SysLogServer;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9089, 147, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before SystemLogServerList_SqlDS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9236, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second, separate IPv6Enabled parameter, this one for SystemLogServerList_SqlDS.
        /// Each IPv6-filtered data source gets its own Parameter object from its own builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control91()
        {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 470 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Name = "IPv6Enabled";
            #line default
            #line hidden
            #line 468 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that parameter to the system log data source's SelectParameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(global::System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.Parameter @__parser1 = this.@__BuildControl__control91();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the data source for ddlSystemLogServer. It is shaped like CMSServerList_SqlDS but
        /// reads SystemLogServer and SystemLogServerAddress, whose address column is Address rather
        /// than IPAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSystemLogServerList_SqlDS()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.SystemLogServerList_SqlDS = @__ctrl;
            @__ctrl.ID = "SystemLogServerList_SqlDS";
            #line 442 "/app/Devices/ManagementDataEntry.ascx"
            // A syslog server Beta with address Y lists as "Beta (Y)", with the address row's ID
            // as its value. NULL addresses are dropped. With @IPv6Enabled = 0, addresses of type
            // dbo.IP6AddressType() are dropped too; with 1 they stay. Sorting is on the combined
            // display text.
            @__ctrl.SelectCommand = "\r\n                            SELECT [SystemLogServerAddress].[ID] , ([Name] + \' (\' + [Sy" +
                "stemLogServerAddress].[Address] + \')\') AS Name\r\n                            FROM [Sy" +
                "stemLogServer]\r\n                                JOIN [SystemLogServerAddress] ON [Sys" +
                "temLogServerID]=[SystemLogServer].[ID]\r\n                            WHERE [SystemLo" +
                "gServerAddress].[Address] IS NOT NULL\r\n                                AND ((@IPv6Enab" +
                "led = 1) or (@IPv6Enabled = 0 AND [SystemLogServerAddress].[Type] != [dbo].[IP6Addres" +
                "sType]()))\r\n                            ORDER BY [Name]";
            #line default
            #line hidden
            // Uses the same inherited SqlDS_Selecting_IP6Enabled handler as CMSServerList_SqlDS,
            // so a change to that handler affects this list, the CMS server list and the soft
            // client list alike.
            @__ctrl.Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            // Declares @IPv6Enabled for this data source's command, as the query requires.
            this.@__BuildControl__control90(@__ctrl.SelectParameters);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9258, 945, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text that ends the system log value cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control92()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10203, 20, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the system log row: list, link and data source, with whitespace between
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control86()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__parser2 = this.@__BuildControlddlSystemLogServer();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSLink @__parser4 = this.@__BuildControlurlSystemLogServer();
            @__parser.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__parser5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__parser6 = this.@__BuildControlSystemLogServerList_SqlDS();
            @__parser.AddParsedSubObject(@__parser6);
            global::System.Web.UI.LiteralControl @__parser7 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__parser7);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8802, 1426, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the system log row's two cells, caption first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control83();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control86();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the system log row, stored in trSystemLogServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSystemLogServer()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSystemLogServer = @__ctrl;
            #line 421 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trSystemLogServer";
            #line default
            #line hidden
            this.@__BuildControl__control82(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8580, 1667, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the system log row and the ComIT server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control93()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10247, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the ComIT caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control96()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10337, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the ComIT server row, from local resource key ComITServerText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblComITServer()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblComITServer = @__ctrl;
            #line 457 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblComITServer";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("ComITServerText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10359, 90, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblComITServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control97()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10449, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the ComIT row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control95()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblComITServer();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10333, 139, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the ComIT value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control99()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10494, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ComIT server list. Its values are ComITServer IDs taken straight from that
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlComITServer()
        {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlComITServer = @__ctrl;
            #line 468 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "ddlComITServer";
            #line 467 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 465 "/app/Devices/ManagementDataEntry.ascx"
            // Enables the no-selection entry for the ComIT list.
            @__ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            #line 464 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 462 "/app/Devices/ManagementDataEntry.ascx"
            // Bound by ID to ComITServerList_SqlDS, built later in this cell.
            @__ctrl.DataSourceID = "ComITServerList_SqlDS";
            #line default
            #line hidden
            #line 461 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 460 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10516, 231, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ddlComITServer and urlComITServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control100()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10747, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link tied to ddlComITServer by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlComITServer()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlComITServer = @__ctrl;
            #line 478 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlComITServer";
            #line 476 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AssociatedDropDownList = "ddlComITServer";
            #line default
            #line hidden
            // Target record type ComITServer for this link.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.ComITServer;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10769, 138, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before ComITServerList_SqlDS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control101()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10907, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the parameterless data source for the ComIT list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlComITServerList_SqlDS()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.ComITServerList_SqlDS = @__ctrl;
            @__ctrl.ID = "ComITServerList_SqlDS";
            #line 487 "/app/Devices/ManagementDataEntry.ascx"
            // Returns each ComITServer row as ID and Name, sorted by Name.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [ComITServer] ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10929, 144, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text that ends the ComIT value cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11073, 20, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the ComIT row: list, link and data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control98()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__parser2 = this.@__BuildControlddlComITServer();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSLink @__parser4 = this.@__BuildControlurlComITServer();
            @__parser.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__parser5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__parser6 = this.@__BuildControlComITServerList_SqlDS();
            @__parser.AddParsedSubObject(@__parser6);
            global::System.Web.UI.LiteralControl @__parser7 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__parser7);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10490, 608, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ComIT row's two cells, caption first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control94(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control95();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control98();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the ComIT server row, stored in trComITServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrComITServer()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trComITServer = @__ctrl;
            #line 455 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trComITServer";
            #line default
            #line hidden
            #line 454 "/app/Devices/ManagementDataEntry.ascx"
            // The row starts hidden. Its children are still created and stored in their fields,
            // but nothing renders for a control whose Visible is false, so the whole row stays off
            // the page until code sets trComITServer.Visible to true.
            @__ctrl.Visible = false;
            #line default
            #line hidden
            this.@__BuildControl__control94(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10261, 856, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two consecutive whitespace literals after the ComIT row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control103()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11117, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal, right before the logoff schedule row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11173, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the logoff schedule caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control107()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11250, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the logoff schedule row, from local resource key LogoffScheduleText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLogoffSchedule()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLogoffSchedule = @__ctrl;
            #line 481 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblLogoffSchedule";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("LogoffScheduleText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11272, 96, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblLogoffSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control108()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11368, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the logoff schedule row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control106()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblLogoffSchedule();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11246, 145, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the logoff schedule value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control110()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11413, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the logoff schedule list. Its values are LogoffSchedule IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLogoffSchedule()
        {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLogoffSchedule = @__ctrl;
            #line 491 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "ddlLogoffSchedule";
            #line 489 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 502 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 500 "/app/Devices/ManagementDataEntry.ascx"
            // Bound by ID to sqlLogoffSchedule, built later in this cell.
            @__ctrl.DataSourceID = "sqlLogoffSchedule";
            #line default
            #line hidden
            #line 499 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 498 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            #line default
            #line hidden
            #line 494 "/app/Devices/ManagementDataEntry.ascx"
            // Enables the no-selection entry. All these assignments happen before binding, so
            // their order among themselves does not change the result.
            @__ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11435, 257, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ddlLogoffSchedule and urlLogoffSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control111()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11692, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link tied to ddlLogoffSchedule by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlLogoffSchedule()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlLogoffSchedule = @__ctrl;
            #line 512 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlLogoffSchedule";
            #line 510 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AssociatedDropDownList = "ddlLogoffSchedule";
            #line default
            #line hidden
            // Target record type LogoffSchedule for this link.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.LogoffSchedule;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11714, 147, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before sqlLogoffSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control112()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11861, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the parameterless data source for the logoff schedule list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlsqlLogoffSchedule()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.sqlLogoffSchedule = @__ctrl;
            @__ctrl.ID = "sqlLogoffSchedule";
            #line 518 "/app/Devices/ManagementDataEntry.ascx"
            // Returns each LogoffSchedule row as ID and Name, sorted by Name.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [LogoffSchedule] ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11883, 143, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text that ends the logoff schedule value cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control113()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12026, 20, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the logoff schedule row: list, link and data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control109()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__parser2 = this.@__BuildControlddlLogoffSchedule();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSLink @__parser4 = this.@__BuildControlurlLogoffSchedule();
            @__parser.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__parser5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__parser6 = this.@__BuildControlsqlLogoffSchedule();
            @__parser.AddParsedSubObject(@__parser6);
            global::System.Web.UI.LiteralControl @__parser7 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__parser7);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11409, 642, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the logoff schedule row's two cells, caption first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control105(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control106();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control109();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the logoff schedule row, stored in trLogoffSchedule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLogoffSchedule()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLogoffSchedule = @__ctrl;
            #line 479 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trLogoffSchedule";
            #line default
            #line hidden
            this.@__BuildControl__control105(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11187, 883, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the logoff schedule row and the soft client web server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control114()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12070, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the soft client caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control117()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12152, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the soft client web server row, from local resource key
        /// SoftClientWebServerText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSoftClientWebServer()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblSoftClientWebServer = @__ctrl;
            #line 524 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblSoftClientWebServer";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("SoftClientWebServerText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12174, 106, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblSoftClientWebServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control118()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12280, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the soft client row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control116()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblSoftClientWebServer();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12148, 155, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the soft client value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control120()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12325, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the soft client web server list. Its values are SoftClientWebServerAddress IDs,
        /// so one server with several addresses appears once per address.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSoftClientWebServer()
        {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlSoftClientWebServer = @__ctrl;
            #line 534 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "ddlSoftClientWebServer";
            #line 531 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            #line 530 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 528 "/app/Devices/ManagementDataEntry.ascx"
            // Bound by ID to SoftClientWebServer_SqlDS, built at the end of this cell.
            @__ctrl.DataSourceID = "SoftClientWebServer_SqlDS";
            #line default
            #line hidden
            #line 527 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 526 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            #line default
            #line hidden
            #line 525 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12347, 243, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the soft client list and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control121()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12590, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link tied to ddlSoftClientWebServer by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSoftClientWebServer()
        {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlSoftClientWebServer = @__ctrl;
            #line 542 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "urlSoftClientWebServer";
            #line 540 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.AssociatedDropDownList = "ddlSoftClientWebServer";
            #line default
            #line hidden
            // Target record type SoftClientWebServer for this link.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.SoftClientWebServer;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12612, 162, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before SoftClientWebServer_SqlDS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control122()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12774, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third IPv6Enabled parameter, this one for SoftClientWebServer_SqlDS, with the
        /// same name and Int32 type as the other two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control124()
        {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 590 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Name = "IPv6Enabled";
            #line default
            #line hidden
            #line 588 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that parameter to the soft client data source's SelectParameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control123(global::System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.Parameter @__parser1 = this.@__BuildControl__control124();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the data source for the soft client list, shaped like the other two address
        /// queries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSoftClientWebServer_SqlDS()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.SoftClientWebServer_SqlDS = @__ctrl;
            @__ctrl.ID = "SoftClientWebServer_SqlDS";
            #line 562 "/app/Devices/ManagementDataEntry.ascx"
            // This query filters with Address != '' rather than IS NOT NULL. Rows with an empty
            // address are dropped, and NULL addresses are dropped as well because comparing NULL
            // yields unknown. The IPv6 rule and the "Name (Address)" display work as in the other
            // two address queries.
            @__ctrl.SelectCommand = "\r\n                            SELECT [SoftClientWebServerAddress].[ID] , ([Name] + \' (\' + [" +
                "SoftClientWebServerAddress].[Address] + \')\') AS Name\r\n                            FRO" +
                "M [SoftClientWebServer]\r\n                                JOIN [SoftClientWebServerAdd" +
                "ress] ON [SoftClientWebServerID]=[SoftClientWebServer].[ID]\r\n                        " +
                "    WHERE [SoftClientWebServerAddress].[Address] != \'\'\r\n                                " +
                "    AND ((@IPv6Enabled = 1) or (@IPv6Enabled = 0 AND [SoftClientWebServerAddress].[T" +
                "ype] != [dbo].[IP6AddressType]()))\r\n                            ORDER BY [Name]";
            #line default
            #line hidden
            // Third data source sharing the inherited Selecting handler, with the same
            // remove-then-add wiring.
            @__ctrl.Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            // Declares @IPv6Enabled for this command, as the query requires.
            this.@__BuildControl__control123(@__ctrl.SelectParameters);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12796, 975, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text that ends the soft client value cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control125()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"    
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13771, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the soft client row: list, link and data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control119()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__parser2 = this.@__BuildControlddlSoftClientWebServer();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSLink @__parser4 = this.@__BuildControlurlSoftClientWebServer();
            @__parser.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__parser5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__parser6 = this.@__BuildControlSoftClientWebServer_SqlDS();
            @__parser.AddParsedSubObject(@__parser6);
            global::System.Web.UI.LiteralControl @__parser7 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__parser7);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12321, 1477, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the soft client row's two cells, caption first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control115(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control116();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control119();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the soft client web server row, stored in trSoftClientWebServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSoftClientWebServer()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSoftClientWebServer = @__ctrl;
            #line 522 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trSoftClientWebServer";
            #line default
            #line hidden
            this.@__BuildControl__control115(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12084, 1733, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two consecutive whitespace literals after the soft client row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control126()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13817, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal, right before the administration password info row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control127()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13869, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the password info caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control130()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13949, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the administration password info row, from local resource key
        /// AdminPasswordText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAdminPasswordInfo()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblAdminPasswordInfo = @__ctrl;
            #line 573 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblAdminPasswordInfo";
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("AdminPasswordText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13971, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after lblAdminPasswordInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control131()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14069, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the password info row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control129()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control130();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblAdminPasswordInfo();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13945, 147, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the password info value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control133()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14114, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only text box of the password info row. It follows the same user-control
        /// initialization as the other CMSTextBox builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtAdminPasswordInfo()
        {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            // The field is set, then the next statement initializes the box as a user control with
            // the page before its ID and other properties are set.
            this.txtAdminPasswordInfo = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAdminPasswordInfo";
            // Display-only, like the two read-only boxes in the communications fieldset.
            @__ctrl.ReadOnly = true;
            #line 585 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14136, 96, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtAdminPasswordInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control134()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14232, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the password info row around txtAdminPasswordInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control132()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__parser1);
            CMSTextBox @__parser2 = this.@__BuildControltxtAdminPasswordInfo();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14110, 145, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the password info row's two cells, caption first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control128(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control129();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control132();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the password info row, stored in trAdminPasswordInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAdminPasswordInfo()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAdminPasswordInfo = @__ctrl;
            #line 571 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trAdminPasswordInfo";
            #line default
            #line hidden
            this.@__BuildControl__control128(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13883, 391, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two consecutive whitespace literals after the password info row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control135()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14274, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal, right before the set-password button row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control136()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14332, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty first cell for the button row so the button sits under the second
        /// column; the cell has no children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control138()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14407, 9, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control140()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14455, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the set-administration-password button, stored in SetAdminPasswordBtn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FormButton @__BuildControlSetAdminPasswordBtn()
        {
            Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FormButton();
            }
            this.SetAdminPasswordBtn = @__ctrl;
            #line 1031 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "SetAdminPasswordBtn";
            #line 1029 "/app/Devices/ManagementDataEntry.ascx"
            // A click posts back without running the page's validators, so invalid values
            // elsewhere on the form do not block it.
            @__ctrl.CausesValidation = false;
            #line default
            #line hidden
            #line 1035 "/app/Devices/ManagementDataEntry.ascx"
            // Sets AmendOnly as the minimum write permission the button declares.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            #line default
            #line hidden
            // Caption from the global resource class ToolBar, key
            // SetAdministrationPasswordButtonText.
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetGlobalResourceObject("ToolBar", "SetAdministrationPasswordButtonText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14477, 254, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after SetAdminPasswordBtn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control141()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14731, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the button row and gives it class fvPwdBtn for styling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control139()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line 1026 "/app/Devices/ManagementDataEntry.ascx"
            // Attributes writes the class straight into the rendered td tag; this cell has no
            // other attributes.
            @__ctrl.Attributes["class"] = "fvPwdBtn";
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control140();
            @__parser.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.FormButton @__parser2 = this.@__BuildControlSetAdminPasswordBtn();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control141();
            @__parser.AddParsedSubObject(@__parser3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14434, 320, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the empty cell, then the button cell, so the button appears in the second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control137(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = this.@__BuildControl__control138();
            @__ctrl.Add(@__parser);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = this.@__BuildControl__control139();
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the set-password button row, stored in trSetAdminPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSetAdminPassword()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSetAdminPassword = @__ctrl;
            #line 1024 "/app/Devices/ManagementDataEntry.ascx"
            @__ctrl.ID = "trSetAdminPassword";
            #line default
            #line hidden
            this.@__BuildControl__control137(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14346, 427, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second table. It is the last child of the miscellaneous fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control142()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </table>
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14773, 24, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the miscellaneous fieldset with 33 children: a literal auto-discovery row, twelve
        /// server-side rows separated by whitespace literals, and the closing table markup; the
        /// caption is set last. Every server-side row is reachable through its own tr field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control26()
        {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // Constructor takes the tag name, as for the communications fieldset.
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__parser1);
            global::System.Web.UI.WebControls.Label @__parser2 = this.@__BuildControllblEnableAutoDiscovery();
            @__parser.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__parser4 = this.@__BuildControlchkEnableAutoDiscovery();
            @__parser.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__parser5);
            // Server-side rows are added directly to the fieldset between the literal that opened
            // the table and the literal that closes it; each row writes its own tr tags.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser6 = this.@__BuildControltrEnableSSHAccess();
            @__parser.AddParsedSubObject(@__parser6);
            global::System.Web.UI.LiteralControl @__parser7 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__parser7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser8 = this.@__BuildControltrEnableApiService();
            @__parser.AddParsedSubObject(@__parser8);
            global::System.Web.UI.LiteralControl @__parser9 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__parser9);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser10 = this.@__BuildControltrInterfaceTO();
            @__parser.AddParsedSubObject(@__parser10);
            global::System.Web.UI.LiteralControl @__parser11 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__parser11);
            global::System.Web.UI.LiteralControl @__parser12 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__parser12);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser13 = this.@__BuildControltrLiveUpdates();
            @__parser.AddParsedSubObject(@__parser13);
            global::System.Web.UI.LiteralControl @__parser14 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__parser14);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser15 = this.@__BuildControltrSnmpPolicy();
            @__parser.AddParsedSubObject(@__parser15);
            global::System.Web.UI.LiteralControl @__parser16 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__parser16);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser17 = this.@__BuildControltrDiagnosticServer();
            @__parser.AddParsedSubObject(@__parser17);
            global::System.Web.UI.LiteralControl @__parser18 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__parser18);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser19 = this.@__BuildControltrSystemLogServer();
            @__parser.AddParsedSubObject(@__parser19);
            global::System.Web.UI.LiteralControl @__parser20 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__parser20);
            // trComITServer is added like the other rows even though its builder has already
            // hidden it.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser21 = this.@__BuildControltrComITServer();
            @__parser.AddParsedSubObject(@__parser21);
            global::System.Web.UI.LiteralControl @__parser22 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__parser22);
            global::System.Web.UI.LiteralControl @__parser23 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__parser23);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser24 = this.@__BuildControltrLogoffSchedule();
            @__parser.AddParsedSubObject(@__parser24);
            global::System.Web.UI.LiteralControl @__parser25 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__parser25);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser26 = this.@__BuildControltrSoftClientWebServer();
            @__parser.AddParsedSubObject(@__parser26);
            global::System.Web.UI.LiteralControl @__parser27 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__parser27);
            global::System.Web.UI.LiteralControl @__parser28 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__parser28);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser29 = this.@__BuildControltrAdminPasswordInfo();
            @__parser.AddParsedSubObject(@__parser29);
            global::System.Web.UI.LiteralControl @__parser30 = this.@__BuildControl__control135();
            @__parser.AddParsedSubObject(@__parser30);
            global::System.Web.UI.LiteralControl @__parser31 = this.@__BuildControl__control136();
            @__parser.AddParsedSubObject(@__parser31);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__parser32 = this.@__BuildControltrSetAdminPassword();
            @__parser.AddParsedSubObject(@__parser32);
            global::System.Web.UI.LiteralControl @__parser33 = this.@__BuildControl__control142();
            @__parser.AddParsedSubObject(@__parser33);
            #line 252 "/app/Devices/ManagementDataEntry.ascx"
            // Caption from local resource key MiscellaneousFieldSetText, set after the children as
            // in the first fieldset.
            @__ctrl.Text = global::System.Convert.ToString(
                this.GetLocalResourceObject("MiscellaneousFieldSetText"), 
                global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5167, 9655, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second div. It is the last child of the whole control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control143()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
</div>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14822, 8, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the control's five top-level children: opening div, communications fieldset, div
        /// boundary, miscellaneous fieldset and closing div. Each child subtree is built completely
        /// before it is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devices_managementdataentry_ascx @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__parser1 = this.@__BuildControl__control2();
            // Children are added through AddParsedSubObject on the control itself, in render
            // order.
            @__ctrl.AddParsedSubObject(@__parser1);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__parser2 = this.@__BuildControl__control3();
            @__ctrl.AddParsedSubObject(@__parser2);
            global::System.Web.UI.LiteralControl @__parser3 = this.@__BuildControl__control25();
            @__ctrl.AddParsedSubObject(@__parser3);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__parser4 = this.@__BuildControl__control26();
            @__ctrl.AddParsedSubObject(@__parser4);
            global::System.Web.UI.LiteralControl @__parser5 = this.@__BuildControl__control143();
            @__ctrl.AddParsedSubObject(@__parser5);
        }
        
        /// <summary>
        /// The framework calls this when the control is initialized, before Init. It runs the base
        /// implementation and then builds the whole tree, so every inherited control field is set
        /// before the lifecycle events run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // Base initialization runs first, before any child is built.
            base.FrameworkInitialize();
            // Builds the tree into this same instance, which is why __BuildControlTree receives
            // the control as its parameter.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// The static initializer runs once per application domain when the type is initialized,
        /// before any instance exists. Each builder therefore sees either the cached helper method
        /// or null.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
