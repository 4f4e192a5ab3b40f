/*
 * Builds the control tree of the CloudBaseDataEntry user control as a two-row HTML table. Each row
 * holds a label, a dropdown, a link and a SQL data source, with literal HTML fragments between
 * them. FrameworkInitialize calls __BuildControlTree, which calls one builder per control and adds
 * each result as a child, so the order of those calls is the order of the output. Each
 * server-control builder takes its instance from HttpRuntime.WebObjectActivator when one is set
 * and otherwise creates it with new. It then stores the instance in the matching base-class field
 * and sets its properties. Every builder also passes its control to a tracing helper found by
 * reflection, and those calls do nothing when the helper type cannot be loaded.
 */
namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_cloudbasedataentry_ascx : global::Velrarix.CMS.Web.Devices.Defaults.CloudBaseDataEntry {
        
        /// <summary>
        /// Static flag that the first constructor call sets to true; it stays true for every later
        /// instance in the same application domain.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_defaults_cloudbasedataentry_ascx() {
            // Local resource lookups resolve against this path, including GetLocalResourceObject
            // in the two label builders.
            this.AppRelativeVirtualPath = "~/Devices/Defaults/CloudBaseDataEntry.ascx";
            if ((devices_defaults_cloudbasedataentry_ascx.__initialized == false)) {
                devices_defaults_cloudbasedataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile; if the configured profile is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax; any other application type makes the
        /// cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>    \r\n    <tr>\r\n        <td>");
            #line 189 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 189, 39, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Type.GetType with an assembly-qualified name returns null when the type cannot be found,
        /// and GetMethod returns null when no public method has that name. Either way the result is
        /// null, and SetTraceData then skips every call.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            System.Type containingType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");;
            return containingType != null ? containingType.GetMethod(helperName) : null;
        }

        /// <summary>
        /// The helper method is static, so it is invoked with a null target and the whole
        /// parameters array as its arguments. When the lookup failed, each builder's trace call is
        /// a no-op.
        /// </summary>
        private void __PageInspector_SetTraceData(object container, object[] parameters)
        {
            if ((__PageInspector_SetTraceDataMethod != null))
            {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// A static initializer runs once for the type, so the reflection lookup happens once
        /// rather than once per control or per request.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCloudBaseCollection() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblCloudBaseCollection = @__ctrl;
            // The page's stylesheet theme is applied before the ID and other properties are set,
            // so the explicit values assigned below take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCloudBaseCollection";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("CloudBaseCollectionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line 228 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 228, 106, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            #line 334 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 334, 33, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCloudBaseCollection() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            #line default
            #line hidden
            this.ddlCloudBaseCollection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCloudBaseCollection";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "dsCloudBaseCollection";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            #line 367 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 367, 189, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line 556 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 556, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlCloudBaseCollection() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            #line default
            #line hidden
            this.urlCloudBaseCollection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlCloudBaseCollection";
            @__ctrl.AssociatedDropDownList = "ddlCloudBaseCollection";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CloudBaseCollection;
            #line 570 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 570, 162, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line 732 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 732, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControldsCloudBaseCollection() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            #line default
            #line hidden
            this.dsCloudBaseCollection = @__ctrl;
            @__ctrl.ID = "dsCloudBaseCollection";
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [CloudBaseCollection] ORDER BY [Name]";
            #line 746 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 746, 152, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            #line 898 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 898, 50, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMACAddressRangeCollection() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            this.lblMACAddressRangeCollection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMACAddressRangeCollection";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("MACAddressRangeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line 948 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 948, 108, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>    \r\n            ");
            #line 1056 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 1056, 37, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMACAddressRangeCollection() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            #line default
            #line hidden
            this.ddlMACAddressRangeCollection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMACAddressRangeCollection";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "dsMACAddrressRangeCollection";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            #line 1093 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 1093, 202, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line 1295 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 1295, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlMACAddressRangeCollection() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            #line default
            #line hidden
            this.urlMACAddressRangeCollection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMACAddressRangeCollection";
            @__ctrl.AssociatedDropDownList = "ddlMACAddressRangeCollection";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MacAddressRange;
            #line 1309 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 1309, 170, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line 1479 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 1479, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControldsMACAddrressRangeCollection() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            #line default
            #line hidden
            this.dsMACAddrressRangeCollection = @__ctrl;
            @__ctrl.ID = "dsMACAddrressRangeCollection";
            @__ctrl.SelectCommand = "SELECT [Id], [Name] FROM [MACAddressRange] ORDER BY [Name]";
            #line 1493 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 1493, 155, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            #line 1648 "/Devices/Defaults/CloudBaseDataEntry.ascx"
            this.__PageInspector_SetTraceData(__ctrl, new object[] {
                        __ctrl, null, 1648, 38, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_defaults_cloudbasedataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctrl1);
            global::ASP.devices_defaults_cloudbasedataentry_ascx @__parser = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblCloudBaseCollection();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl4 = this.@__BuildControlddlCloudBaseCollection();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl6 = this.@__BuildControlurlCloudBaseCollection();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl8 = this.@__BuildControldsCloudBaseCollection();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblMACAddressRangeCollection();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl11);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl12 = this.@__BuildControlddlMACAddressRangeCollection();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl13);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl14 = this.@__BuildControlurlMACAddressRangeCollection();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl15);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl16 = this.@__BuildControldsMACAddrressRangeCollection();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl17);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
