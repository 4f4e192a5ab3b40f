/*
 * Builds the fixed control tree for a data-entry form that picks a voice service, an RTP
 * connection address, a port and a codec. FrameworkInitialize calls __BuildControlTree, which adds
 * an opening div literal, the fsGeneral fieldset and a closing div literal.
 * __BuildControlfsGeneral then calls one builder per child in markup order and adds each result,
 * so the order of those calls is the render order. Each builder stores its control in a field
 * inherited from RTPConnectionsDataEntry, sets its ID and properties, and reports it to an
 * optional tracing helper that is looked up by reflection once per type.
 */
namespace ASP {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Velrarix.CMS.Web.Controls;
    
    
    /// <summary>
    /// Derives from RTPConnectionsDataEntry, which declares the control fields assigned below and
    /// the SqlDS_Selecting_IP6Enabled handler. This class only builds and wires the controls; any
    /// behaviour beyond that comes from the base class.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class sip_rtpconnectionsdataentry_ascx : Velrarix.CMS.Web.SIP.RTPConnectionsDataEntry {
        
        private static bool __initialized;
        
        /// <summary>
        /// Resolved once, when the type is first used, by the static initializer. It stays null
        /// when the tracing assembly cannot be loaded, and every trace call below then does
        /// nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_rtpconnectionsdataentry_ascx() {
            // The app-relative path is the key GetLocalResourceObject uses to find this control's
            // local resources. It must be set before FrameworkInitialize builds the tree, because
            // the label texts are read at that point.
            this.AppRelativeVirtualPath = "~/SIP/RTPConnectionsDataEntry.ascx";
            if ((global::ASP.sip_rtpconnectionsdataentry_ascx.__initialized == false)) {
                global::ASP.sip_rtpconnectionsdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. Any other profile type raises
            // InvalidCastException when this property is read.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global_asax ApplicationInstance {
            // Casts the running HttpApplication to global_asax. This only succeeds when the
            // application object is of that type.
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Emits the opening div of the form ahead of the fieldset. The div is closed by the
        /// literal from __BuildControl__control23, so the two must be edited together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

<div class=""horizontalDataEntryFieldset"">
    ");
            // Passes the new control and the values in this array to the tracing helper unchanged.
            // The trailing flag is true for every literal in this class and false for the other
            // controls.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        186,
                        51,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks the helper type up with throwOnError false, so a missing or unloadable assembly
        /// yields null instead of an exception. GetMethod returns null when no public method has
        /// the given name, so callers must allow for a null result either way.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the resolved method as a static method, with a null target and the array as its
        /// argument list. When the method was never resolved, this returns without doing anything.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens the table and its first row and cell. Together with the literals that follow, this
        /// splits the table markup across many fragments; the closing tags are in
        /// __BuildControl__control22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        329,
                        79,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the voice-service row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVoiceService() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered an object activator with HttpRuntime, the
            // control comes from that service provider. Otherwise it is constructed directly. The
            // same choice is made for every server control in this class except the fieldset.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVoiceService = @__ctrl;
            // Applies the page's stylesheet theme skin before any property is set, so the explicit
            // values assigned afterwards take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVoiceService";
            // Reads the caption from the local resource file. Convert.ToString turns a missing
            // (null) resource into an empty string instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("VoiceServiceText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        408,
                        92,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        500,
                        67,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voice-service drop-down, bound by ID to GroupCall_SqlDS, with Name shown as
        /// text and ID as the value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlVoiceService() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVoiceService";
            // With AutoPostBack on, changing the selection posts the page back at once rather than
            // waiting for a submit.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            // This is a plain ID string. Renaming the data source control without updating it
            // breaks the binding.
            @__ctrl.DataSourceID = "GroupCall_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.EnableNoSelectionItem = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        567,
                        222,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        789,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a voice-service choice. The check targets ddlVoiceService through its ID
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalVoiceService() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valVoiceService";
            @__ctrl.ControlToValidate = "ddlVoiceService";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoVoiceService"), System.Globalization.CultureInfo.CurrentCulture);
            // A selected value equal to this resource string counts as no choice. For example, if
            // the resource value is "-1" and the user leaves the drop-down on "-1", validation
            // fails with the NoVoiceService message. A missing resource gives an empty
            // InitialValue instead.
            @__ctrl.InitialValue = System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        811,
                        275,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1086,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a link tied to ddlVoiceService by its ID, with the VoiceService record type as
        /// its navigation target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlVoiceService() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlVoiceService";
            @__ctrl.AssociatedDropDownList = "ddlVoiceService";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VoiceService;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1108,
                        141,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1249,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the rows for ddlVoiceService. It has no ApplyStyleSheetSkin call because it
        /// renders nothing itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlGroupCall_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.GroupCall_SqlDS = @__ctrl;
            @__ctrl.ID = "GroupCall_SqlDS";
            // Returns every voice service whose Mode differs from the value of
            // dbo.VoiceServiceARD(), sorted by Name. Under SQL comparison rules, rows with a NULL
            // Mode also fail the != test and are left out.
            @__ctrl.SelectCommand = @"
                                SELECT [ID], [Name]
                                FROM [VoiceService]
                                WHERE [Mode] != dbo.VoiceServiceARD()
                                ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1271,
                        389,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the voice-service row and opens the RTP connection row and its first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1660,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the RTP connection row, whose text comes from the
        /// RTPConnectionAddressText local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRtpConnection() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblRtpConnection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRtpConnection";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RTPConnectionAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1742,
                        101,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1843,
                        49,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RTP connection-address drop-down, bound by ID to RTPConnectionAddress_SqlDS.
        /// It posts back on change, and its text and value come from the Name and ID columns of
        /// that query.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlRTPConnectionAddress() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRTPConnectionAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRTPConnectionAddress";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataSourceID = "RTPConnectionAddress_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.EnableNoSelectionItem = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1892,
                        241,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2133,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires an RTP connection address. It treats the same no-selection resource value as
        /// empty, as the voice-service validator does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRTPConnectionAddress() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRTPConnectionAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRTPConnectionAddress";
            @__ctrl.ControlToValidate = "ddlRTPConnectionAddress";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoRTPConnection"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.InitialValue = System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2155,
                        292,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2447,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the connection-address drop-down, tied to it by ID and given the
        /// RTPConnection record type as its navigation target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlRTPConnection() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlRTPConnection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlRTPConnection";
            @__ctrl.AssociatedDropDownList = "ddlRTPConnectionAddress";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.RTPConnection;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2469,
                        151,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2620,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the IPv6Enabled query parameter. No default value is set here, so the value
        /// comes from whatever the data source supplies at select time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter @__parm;
            @__parm = new System.Web.UI.WebControls.Parameter();
            @__parm.Name = "IPv6Enabled";
            // The value is converted to Int32 before it reaches the query, where it is compared
            // with 1 and 0.
            @__parm.Type = System.TypeCode.Int32;
            return @__parm;
        }
        
        /// <summary>
        /// Fills the data source's SelectParameters collection. It is called before the Selecting
        /// handler is attached, so the parameter exists whenever that handler runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __parm;
            __parm = this.__BuildControl__control14();
            @__ctrl.Add(__parm);
        }
        
        /// <summary>
        /// Builds the data source that lists RTP connection addresses, optionally hiding IPv6 ones,
        /// for ddlRTPConnectionAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlRTPConnectionAddress_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.RTPConnectionAddress_SqlDS = @__ctrl;
            @__ctrl.ID = "RTPConnectionAddress_SqlDS";
            @__ctrl.SelectCommand = @"
                                SELECT rca.[ID] , (rc.[Name] + ' (' + rca.[Address] + ')') AS Name
                                FROM [RTPConnection] rc
                                    INNER JOIN [RTPConnectionAddress] rca ON rca.[RTPConnectionID] = rc.[ID]
                                WHERE rca.[Address] IS NOT NULL
                                    AND ((@IPv6Enabled = 1) OR (@IPv6Enabled = 0 AND [rca].[Type] != [dbo].[IP6AddressType]()))
                                ORDER BY [Name]";
            this.__BuildControl__control13(@__ctrl.SelectParameters);
            // Removing the delegate before adding it keeps a single subscription even if this
            // builder runs again on the same instance, so the handler never fires twice per
            // select.
            @__ctrl.Selecting -= new SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2642,
                        894,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the connection row and opens the port row and its first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3536,
                        104,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPort() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPort";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PortText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3640,
                        76,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3716,
                        49,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the port input as a CMSNumericTextBox, 270 pixels wide like the three drop-downs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox __BuildControltxtPort() {
            CMSNumericTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtPort = @__ctrl;
            // Initializes the numeric box as a user control against the page, in place of the skin
            // call used for the standard web controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPort";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3765,
                        74,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3839,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a port. The range and pattern validators that follow pass on empty input, so
        /// only this one rejects a blank box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredPort() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredPort";
            // All three port validators point at txtPort by this ID string, so renaming the text
            // box means updating each of them.
            @__ctrl.ControlToValidate = "txtPort";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3861,
                        94,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3955,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks the port value against a range, with the bounds set outside this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator __BuildControlvalRangePort() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangePort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangePort";
            @__ctrl.ControlToValidate = "txtPort";
            // Values are compared as integers. Text that cannot be converted to an integer fails
            // this check.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3977,
                        98,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4075,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks the port text against a regular expression. The whole input must match the
        /// pattern for validation to pass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlevenNumberVal() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.evenNumberVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "evenNumberVal";
            @__ctrl.ControlToValidate = "txtPort";
            @__ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";
            // The message comes from the Error global resource under OddNumError. If the resource
            // is missing, the message is an empty string.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "OddNumError"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4097,
                        243,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the port row and opens the codec row and its first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4340,
                        82,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCodec() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCodec";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CodecText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4422,
                        78,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4500,
                        27,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the codec drop-down. Unlike the other two drop-downs, it has no data source, no
        /// AutoPostBack and no required validator, so any items it shows come from elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlCodec() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCodec";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4527,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the codec row and the table opened in __BuildControl__control3, and ends the
        /// content inside the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
            </tr>
        </table>
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4600,
                        48,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fieldset that holds the whole table. Each child builder also stores its
        /// control in a base-class field, so those fields are filled as a side effect of this
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsGeneral() {
            // Constructed directly with its tag name rather than through the object activator, and
            // no skin is applied to it.
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsGeneral = @__ctrl;
            @__ctrl.ID = "fsGeneral";
            // Children are added in markup order, alternating literal fragments with controls.
            // Reordering these pairs moves controls between table cells or breaks the table's tag
            // nesting.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl4 = this.__BuildControlddlVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6 = this.__BuildControlvalVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl8 = this.__BuildControlurlVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl10 = this.__BuildControlGroupCall_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllblRtpConnection();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl14 = this.__BuildControlddlRTPConnectionAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl16 = this.__BuildControlvalRTPConnectionAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl18 = this.__BuildControlurlRTPConnection();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl19);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl20 = this.__BuildControlRTPConnectionAddress_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControllblPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl23);
            CMSNumericTextBox __ctrl24 = this.__BuildControltxtPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl26 = this.__BuildControlvalRequiredPort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.RangeValidator __ctrl28 = this.__BuildControlvalRangePort();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl30 = this.__BuildControlevenNumberVal();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31 = this.__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32 = this.__BuildControllblCodec();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33 = this.__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl33);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl34 = this.__BuildControlddlCodec();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35 = this.__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl35);
            // The legend text is set after all children are added. It is read from the GeneralText
            // local resource, and a missing resource yields an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GeneralText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        237,
                        4436,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div opened in __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
</div>

");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4673,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the opening div, the fieldset and the closing div to this control, in that order.
        /// That order is the order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(sip_rtpconnectionsdataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl2;
            __ctrl2 = this.__BuildControlfsGeneral();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the tree during framework initialization, after the base class has set itself up.
        /// Every child control therefore exists before later page lifecycle stages such as view
        /// state loading or data binding run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
