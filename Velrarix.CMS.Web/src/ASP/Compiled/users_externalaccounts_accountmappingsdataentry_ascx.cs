/*
 * Builds the child-control tree for the account-mapping data-entry user control at
 * ~/Users/ExternalAccounts/AccountMappingsDataEntry.ascx, as a subclass of
 * AccountMappingsDataEntry. FrameworkInitialize calls __BuildControlTree, which appends two
 * CMSFieldSet groups to the control. The first holds a five-row table of labelled filters for
 * site, region, device type, group and domain. The second holds the user, user-name, account-type,
 * account and Active Directory domain rows. Each builder creates one control, stores named
 * controls in fields inherited from the base class, applies skin, resource text and properties,
 * wires handlers to base-class methods, and then builds and appends its own children in rendering
 * order. Each builder that returns a control also reports that control and its character span to a
 * static trace method that is looked up once by reflection; the report does nothing when that
 * lookup failed.
 */
namespace ASP {
    using Velrarix.CMS.Web;
    
    
    /// <summary>
    /// Control class for the data-entry markup. It adds only tree construction and two typed
    /// context accessors. The fields it fills and the handlers it wires are members of
    /// AccountMappingsDataEntry, because this class is not partial and declares none of them.
    /// DebuggerNonUserCode makes debuggers step over its code.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class users_externalaccounts_accountmappingsdataentry_ascx : Velrarix.CMS.Web.Users.ExternalAccounts.AccountMappingsDataEntry {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. It starts false, and the
        /// constructor sets it to true on the first construction only. Later constructions find it
        /// already true and leave it alone.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets the app-relative virtual path of the markup this class represents. Web Forms
        /// resolves local resources, such as the GetLocalResourceObject keys read by the label
        /// builders, against the control's own virtual path.
        /// </summary>
        public users_externalaccounts_accountmappingsdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/ExternalAccounts/AccountMappingsDataEntry.ascx";
            // The test and the assignment are not atomic, so two first constructions on different
            // threads can both enter the block. The outcome is the same, because the only effect
            // is to store true.
            if ((global::ASP.users_externalaccounts_accountmappingsdataentry_ascx.@__initialized == false)) {
                global::ASP.users_externalaccounts_accountmappingsdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException when the
        /// configured profile object is not a DefaultProfile, and a null profile passes through as
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running HttpApplication as the site's global_asax class. The cast
        /// throws when the application instance is of any other type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returns the fixed HTML that opens the filter table, its first row and the first cell,
        /// which the site label fills next. The text contains no request data, so the same literal
        /// is produced on every request.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 27 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Trace report. It passes the control, a null second argument, the control's start and
            // length in the markup text, and true, which the literal builders pass and the
            // server-control builders replace with false. The length 33 is the character count of
            // the literal above (2+7+2+4+4+2+8+4). 857 plus 33 gives 890, which is exactly where
            // the site label's report begins.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        857,
                        33,
                        true});
            return @__ctrl;
        }
        /// <summary>
        /// Looks up a public static helper by name on the type given by the assembly-qualified
        /// string. It returns null when that type cannot be loaded, so callers must treat null as
        /// tracing being off rather than as an error.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments make a missing type or assembly return null instead of
            // throwing, and they make the type-name match case-sensitive.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Without this test, GetMethod would be called on a null type and throw while the
            // static field initializes, which would make the whole class unusable.
            if ((helperType != null)) {
                // With a bare name, GetMethod searches public members only and returns null when
                // no such method exists. It throws AmbiguousMatchException if the type has several
                // overloads with that name.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Forwards one trace report to the helper found at type load. Because every builder calls
        /// this unconditionally, the single null check here is what turns tracing off for all of
        /// them at once.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_externalaccounts_accountmappingsdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // The helper is static, hence the null target. Any exception thrown inside it
                // arrives wrapped in TargetInvocationException, and nothing here catches it, so a
                // failing helper stops tree construction.
                global::ASP.users_externalaccounts_accountmappingsdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Creates the label for the site filter row. Labels, lists, filters, validators, links,
        /// data sources, rows and text boxes all follow the same creation step: they come from
        /// HttpRuntime.WebObjectActivator when one is registered, and from the parameterless
        /// constructor otherwise.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblSite() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // A registered activator lets a dependency-injection container supply controls. The
            // cast below requires GetService to return an instance of exactly the requested type
            // or a subclass of it.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                // Path used when no activator is registered, which is the default state of
                // HttpRuntime.
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 38 "..\q"
            // The inherited field is assigned before any property is set, so base-class code that
            // reads lblSite sees the same object that ends up in the tree.
            this.lblSite = @__ctrl;
            
            #line default
            #line hidden
            // The theme skin is applied before ID and Text are set, so the explicit values below
            // override whatever the skin supplies for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSite";
            
            #line 38 "..\q"
            // Text comes from the local resource key SiteText. Convert.ToString turns a missing,
            // null resource into an empty string rather than throwing, and it formats with
            // CurrentCulture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SiteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Server controls end their report with false. 890 plus 76 gives 966, the start of the
            // literal that follows this label.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        890,
                        76,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that receives the site filter. 966 plus 33
        /// gives 999, where the filter's span begins.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 44 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        966,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the site filter user control. User controls are attached to the page with
        /// InitializeAsUserControl, whereas the plain web controls here get ApplyStyleSheetSkin
        /// instead.
        /// </summary>
        private global::ASP.controls_filters_sitefilter_ascx @__BuildControlsiteFilter() {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_sitefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            }
            
            #line 50 "..\q"
            // Stored in the inherited siteFilter field before initialization, so the field is
            // never left pointing at an unconfigured instance after this method returns.
            this.siteFilter = @__ctrl;
            
            #line default
            #line hidden
            // Attaches the user control to this control's page before its ID and properties are
            // assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            #line 51 "..\q"
            @__ctrl.FilterLabel = "";
            #line 52 "..\q"
            // Turns on the filter's item for records with no value. The site, region and
            // device-type filters all set this and share the same caption, while the group and
            // domain filters set neither.
            @__ctrl.EnableNullValuesItem = true;
            #line 53 "..\q"
            // The caption comes from global resource class iManager, key NotSeatedText, and
            // becomes an empty string if that resource is missing.
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 55 "..\q"
            // Removing the handler before adding it keeps exactly one subscription of this
            // base-class handler, even if this builder ran twice on the same object. Removing a
            // handler that is not attached does nothing.
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.SiteFilter_FilterValueChanged);
            
            #line default
            #line hidden
            #line 55 "..\q"
            // After this line, every FilterValueChanged raised by the site filter calls
            // SiteFilter_FilterValueChanged on this control.
            @__ctrl.FilterValueChanged += new System.EventHandler(this.SiteFilter_FilterValueChanged);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        999,
                        250,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the site row and opens the region row's first cell. This 50-character span
        /// (2+8+5+2+4+5+2+4+4+2+8+4) takes the trace from 1249 to 1299, the region label's start.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 59 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1249,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Region row label. It uses the same creation, skin and resource sequence as the site
        /// label, with span 1299 to 1379.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblRegion() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 63 "..\q"
            this.lblRegion = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRegion";
            
            #line 63 "..\q"
            // Local resource key RegionText; a missing key gives an empty label.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RegionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1299,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the cell for the region filter; 1379 plus 33 gives 1412.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 69 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1379,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Region filter user control. Apart from its field, ID and handler, its settings match the
        /// site filter's, including the null-values item.
        /// </summary>
        private global::ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter() {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_regionfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            }
            
            #line 75 "..\q"
            this.regionFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            #line 76 "..\q"
            @__ctrl.FilterLabel = "";
            #line 77 "..\q"
            @__ctrl.EnableNullValuesItem = true;
            #line 78 "..\q"
            // Same iManager NotSeatedText caption as the site filter, so the three value-less
            // items read alike.
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 80 "..\q"
            // Single-subscription pattern, as for the site filter, here for
            // RegionFilter_FilterValueChanged.
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.RegionFilter_FilterValueChanged);
            
            #line default
            #line hidden
            #line 80 "..\q"
            @__ctrl.FilterValueChanged += new System.EventHandler(this.RegionFilter_FilterValueChanged);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1412,
                        256,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the region row and opens the device-type row. Its text is identical to the literal
        /// between the site and region rows; only its span differs, 1668 to 1718.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 84 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1668,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the device-type row, with span 1718 to 1806.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblDeviceType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 89 "..\q"
            this.lblDeviceType = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDeviceType";
            
            #line 89 "..\q"
            // Text from local resource key DeviceTypeText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("DeviceTypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1718,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the device-type filter cell; 1806 plus 33 gives 1839.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 95 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1806,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Device-type filter, configured like the site and region filters. Its 267-character span
        /// runs from 1839 to 2106.
        /// </summary>
        private global::ASP.controls_filters_devicetypefilter_ascx @__BuildControldeviceTypeFilter() {
            global::ASP.controls_filters_devicetypefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_devicetypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_devicetypefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_devicetypefilter_ascx();
            }
            
            #line 101 "..\q"
            this.deviceTypeFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "deviceTypeFilter";
            #line 102 "..\q"
            @__ctrl.FilterLabel = "";
            #line 103 "..\q"
            @__ctrl.EnableNullValuesItem = true;
            #line 104 "..\q"
            // Third use of the iManager NotSeatedText caption, for this filter's null-values item.
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 106 "..\q"
            // Single subscription of DeviceTypeFilter_FilterValueChanged, by removing and then
            // adding it.
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.DeviceTypeFilter_FilterValueChanged);
            
            #line default
            #line hidden
            #line 106 "..\q"
            @__ctrl.FilterValueChanged += new System.EventHandler(this.DeviceTypeFilter_FilterValueChanged);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1839,
                        267,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the device-type row and opens the group row, spanning 2106 to 2156.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 110 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2106,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Group row label, with span 2156 to 2234.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 115 "..\q"
            this.lblGroup = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            
            #line 115 "..\q"
            // Text from local resource key GroupText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GroupText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2156,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Switches from the label cell to the filter cell without the newline and indentation the
        /// earlier rows use. It is therefore 19 characters (5+2+8+4), from 2234 to 2253.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 121 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2234,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Group filter user control. Unlike the three filters above it, it enables no null-values
        /// item, so only its FilterLabel, ID and change handler are set.
        /// </summary>
        private global::ASP.controls_filters_groupfilter_ascx @__BuildControlgroupFilter() {
            global::ASP.controls_filters_groupfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_groupfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_groupfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_groupfilter_ascx();
            }
            
            #line 124 "..\q"
            this.groupFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "groupFilter";
            #line 125 "..\q"
            @__ctrl.FilterLabel = "";
            
            #line default
            #line hidden
            #line 127 "..\q"
            // Single subscription of GroupFilter_FilterValueChanged.
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.GroupFilter_FilterValueChanged);
            
            #line default
            #line hidden
            #line 127 "..\q"
            @__ctrl.FilterValueChanged += new System.EventHandler(this.GroupFilter_FilterValueChanged);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2253,
                        127,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the group row directly after the filter, with no indentation line, and opens the
        /// domain row. The span is 40 characters, from 2380 to 2420.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 130 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2380,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Domain row label, with span 2420 to 2500.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblDomain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 135 "..\q"
            this.lblDomain = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDomain";
            
            #line 135 "..\q"
            // Text from local resource key DomainText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("DomainText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2420,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Short cell switch like the group row's, from 2500 to 2519.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 141 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2500,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Domain filter user control. Like the group filter, it has no null-values item.
        /// </summary>
        private global::ASP.controls_filters_domainfilter_ascx @__BuildControldomainFilter() {
            global::ASP.controls_filters_domainfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_domainfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_domainfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_domainfilter_ascx();
            }
            
            #line 144 "..\q"
            this.domainFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "domainFilter";
            #line 145 "..\q"
            @__ctrl.FilterLabel = "";
            
            #line default
            #line hidden
            #line 147 "..\q"
            // Single subscription of DomainFilter_FilterValueChanged.
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.DomainFilter_FilterValueChanged);
            
            #line default
            #line hidden
            #line 147 "..\q"
            @__ctrl.FilterValueChanged += new System.EventHandler(this.DomainFilter_FilterValueChanged);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2519,
                        130,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the table inside the first fieldset. 2649 plus 28 gives 2677,
        /// after which only the fieldset's closing tag remains in its span.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 150 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2649,
                        28,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first fieldset and its whole filter table. The fieldset is constructed
        /// directly, with its tag name, instead of through the activator. Children are appended
        /// through IParserAccessor.AddParsedSubObject in the order they are built, and that order
        /// is the rendering order: literal, label, literal and filter for each of the site, region,
        /// device-type, group and domain rows, then the closing literal.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsUserFiltering() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            
            #line 25 "..\q"
            // Stored in the inherited fsUserFiltering field before any child is built.
            this.fsUserFiltering = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "fsUserFiltering";
            // AddParsedSubObject is reached through the interface, so each call goes through the
            // fieldset's own handling of parsed children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 27 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl2;
            
            #line default
            #line hidden
            
            #line 27 "..\q"
            @__ctrl2 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            #line 27 "..\q"
            // Each child is completely built, with ID, properties and handlers, before it is
            // appended. So when a child joins the tree it already carries the ID that data-source
            // and validator lookups rely on.
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 38 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl3;
            
            #line default
            #line hidden
            
            #line 38 "..\q"
            @__ctrl3 = this.@__BuildControllblSite();
            
            #line default
            #line hidden
            #line 38 "..\q"
            // The label is appended between the two literals that open and close its cell;
            // swapping these appends would move the text outside the cell.
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 44 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl4;
            
            #line default
            #line hidden
            
            #line 44 "..\q"
            @__ctrl4 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            #line 44 "..\q"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 50 "..\q"
            global::ASP.controls_filters_sitefilter_ascx @__ctrl5;
            
            #line default
            #line hidden
            
            #line 50 "..\q"
            @__ctrl5 = this.@__BuildControlsiteFilter();
            
            #line default
            #line hidden
            #line 50 "..\q"
            // The site filter is appended inside the cell opened by the preceding literal; the
            // next literal closes that cell and row.
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 59 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl6;
            
            #line default
            #line hidden
            
            #line 59 "..\q"
            @__ctrl6 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            #line 59 "..\q"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 63 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl7;
            
            #line default
            #line hidden
            
            #line 63 "..\q"
            @__ctrl7 = this.@__BuildControllblRegion();
            
            #line default
            #line hidden
            #line 63 "..\q"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 69 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl8;
            
            #line default
            #line hidden
            
            #line 69 "..\q"
            @__ctrl8 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            #line 69 "..\q"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 75 "..\q"
            global::ASP.controls_filters_regionfilter_ascx @__ctrl9;
            
            #line default
            #line hidden
            
            #line 75 "..\q"
            @__ctrl9 = this.@__BuildControlregionFilter();
            
            #line default
            #line hidden
            #line 75 "..\q"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 84 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl10;
            
            #line default
            #line hidden
            
            #line 84 "..\q"
            @__ctrl10 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            #line 84 "..\q"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 89 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl11;
            
            #line default
            #line hidden
            
            #line 89 "..\q"
            @__ctrl11 = this.@__BuildControllblDeviceType();
            
            #line default
            #line hidden
            #line 89 "..\q"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 95 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl12;
            
            #line default
            #line hidden
            
            #line 95 "..\q"
            @__ctrl12 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            #line 95 "..\q"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 101 "..\q"
            global::ASP.controls_filters_devicetypefilter_ascx @__ctrl13;
            
            #line default
            #line hidden
            
            #line 101 "..\q"
            @__ctrl13 = this.@__BuildControldeviceTypeFilter();
            
            #line default
            #line hidden
            #line 101 "..\q"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 110 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl14;
            
            #line default
            #line hidden
            
            #line 110 "..\q"
            @__ctrl14 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            #line 110 "..\q"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 115 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl15;
            
            #line default
            #line hidden
            
            #line 115 "..\q"
            @__ctrl15 = this.@__BuildControllblGroup();
            
            #line default
            #line hidden
            #line 115 "..\q"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 121 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl16;
            
            #line default
            #line hidden
            
            #line 121 "..\q"
            @__ctrl16 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            #line 121 "..\q"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 124 "..\q"
            global::ASP.controls_filters_groupfilter_ascx @__ctrl17;
            
            #line default
            #line hidden
            
            #line 124 "..\q"
            @__ctrl17 = this.@__BuildControlgroupFilter();
            
            #line default
            #line hidden
            #line 124 "..\q"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 130 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl18;
            
            #line default
            #line hidden
            
            #line 130 "..\q"
            @__ctrl18 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            #line 130 "..\q"
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 135 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl19;
            
            #line default
            #line hidden
            
            #line 135 "..\q"
            @__ctrl19 = this.@__BuildControllblDomain();
            
            #line default
            #line hidden
            #line 135 "..\q"
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 141 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl20;
            
            #line default
            #line hidden
            
            #line 141 "..\q"
            @__ctrl20 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            #line 141 "..\q"
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            
            #line 144 "..\q"
            global::ASP.controls_filters_domainfilter_ascx @__ctrl21;
            
            #line default
            #line hidden
            
            #line 144 "..\q"
            @__ctrl21 = this.@__BuildControldomainFilter();
            
            #line default
            #line hidden
            #line 144 "..\q"
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            
            #line 150 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl22;
            
            #line default
            #line hidden
            
            #line 150 "..\q"
            @__ctrl22 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            #line 150 "..\q"
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            
            #line 32 "..\q"
            // The legend text is set only after all children are in place. A missing
            // UserFilteringFieldSetText resource gives an empty legend.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserFilteringFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // The fieldset's span covers its whole tag: 745 plus 1957 gives 2702, where the
            // newline literal between the two fieldsets begins.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        745,
                        1957,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline between the two fieldsets, from 2702 to 2704. The second fieldset's span begins
        /// at 2704.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 155 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2702,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the table inside the second fieldset. 2789 plus 15 gives 2804, the start of the
        /// user row. The 85 characters from 2704 to 2789 are the fieldset's own opening tag.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 160 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n<table>\r\n    ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2789,
                        15,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label in the user row's first cell.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblUser() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 164 "..\q"
            this.lblUser = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUser";
            
            #line 164 "..\q"
            // Local resource key UserNameText. The user-name row's label reads the same key, so
            // both rows show the same caption.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2849,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the user row. It is a server-side HtmlTableCell, because only such cells
        /// can belong to the server-side row's Cells collection.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            // The td tag name passed to the constructor is the element that renders.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 164 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            
            #line default
            #line hidden
            
            #line 164 "..\q"
            @__ctrl2 = this.@__BuildControllblUser();
            
            #line default
            #line hidden
            #line 164 "..\q"
            // The label is the cell's only child, so the cell renders just the td element around
            // it.
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // Cell span 2845 to 2934: the label's 2849 to 2929, plus 4 characters for the opening
            // td tag and 5 for the closing one.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2845,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline and indentation before the user list inside the second cell.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 166 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2948,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// User selection list. It is bound to User_SqlDS, shows each row's Name and posts back the
        /// row's ID.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlUser() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 167 "..\q"
            // Stored in the inherited ddlUser field, which base-class handlers use to read the
            // selection.
            this.ddlUser = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUser";
            #line 168 "..\q"
            // Adds a no-selection entry. The validator built next compares the list's value with
            // the Default_NoSelectionValue resource, so an unselected list fails validation only
            // if this entry carries that same value.
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            #line 169 "..\q"
            // Each selection change posts the page back. During that postback, the
            // SelectedIndexChanged subscription below runs the base-class handler.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            #line 170 "..\q"
            // The data source is found by ID when the list binds, not at this point. That is why
            // User_SqlDS can be built later in the same cell, as it is.
            @__ctrl.DataSourceID = "User_SqlDS";
            
            #line default
            #line hidden
            #line 171 "..\q"
            // Name and ID must be column names in the data source's result. Its SELECT returns
            // u.[ID] and u.[Name].
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            #line 172 "..\q"
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            #line 174 "..\q"
            // Single subscription of ddlUser_SelectedIndexChanged, by removing and then adding it.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlUser_SelectedIndexChanged);
            
            #line default
            #line hidden
            #line 174 "..\q"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlUser_SelectedIndexChanged);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2962,
                        245,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the user list and its validator.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 176 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3207,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator that blocks submission while no user is chosen in ddlUser.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredUser() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 177 "..\q"
            // Stored in the inherited valRequiredUser field, so base-class code can enable,
            // disable or query it.
            this.valRequiredUser = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredUser";
            #line 178 "..\q"
            // Names the target list by its ID string. Renaming ddlUser means updating this value
            // and the link's AssociatedDropDownList as well.
            @__ctrl.ControlToValidate = "ddlUser";
            
            #line default
            #line hidden
            #line 179 "..\q"
            // Validation fails when the list's selected value, trimmed, equals this resource
            // value, trimmed. That is how an untouched list is detected. A missing resource makes
            // the value empty.
            @__ctrl.InitialValue = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 180 "..\q"
            // Error text from global resource class Error, key NoUser.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoUser"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3221,
                        242,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the validator and the link.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 186 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3463,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link tied to the list by the ID string ddlUser, with its target record type set to User.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlUserForDdl() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            
            #line 187 "..\q"
            this.urlUserForDdl = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlUserForDdl";
            #line 190 "..\q"
            // CMSRecordType.User is also used by urlUser in the user-name row; the domain link
            // uses ActiveDirectoryDomain instead.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.User;
            
            #line default
            #line hidden
            #line 189 "..\q"
            // Must stay identical to ddlUser's ID.
            @__ctrl.AssociatedDropDownList = "ddlUser";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3477,
                        123,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the data source control.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 192 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3600,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for ddlUser. Unlike the visible controls, it is not skinned. It attaches
        /// User_SqlDS_Selecting, which runs before each select that the list's binding triggers.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlUser_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 193 "..\q"
            // Stored in the inherited User_SqlDS field; the string ID set next is what ddlUser's
            // DataSourceID resolves against.
            this.User_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "User_SqlDS";
            #line 194 "..\q"
            // The query returns one row per user and seat mapping. Because the joins are left
            // outer joins, users with no mapping stay in the result with null SiteID and RegionID,
            // and a user with several mappings repeats. Template users are excluded, and rows sort
            // by Name. The {0} slot after the template condition takes extra filter terms, and
            // until it is replaced the text is not valid SQL. Aliases ur and us are joined on
            // SB534N_SiteID but not selected, so they affect only terms placed in that slot and
            // how many rows each user yields.
            @__ctrl.SelectCommand = @"
                    SELECT u.[ID], u.[Name], s.[ID] as [SiteID], r.[ID] as [RegionID]
                    FROM [User] u 
                        LEFT OUTER JOIN [UserDeviceSeatMap] map ON u.[ID] = map.[UserID] 
                        LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID] 
                        LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]
                        LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]
                        LEFT OUTER JOIN [Region] ur ON u.[SB534N_SiteID] = ur.[SB534N_ID]
                        LEFT OUTER JOIN [Site] us ON u.[SB534N_SiteID] = us.[SB534N_ID]
                    WHERE u.[IsTemplate] = 0 {0}
                    ORDER BY u.[Name]";
            
            #line default
            #line hidden
            #line 206 "..\q"
            // Single subscription of User_SqlDS_Selecting, the base-class handler for this data
            // source's Selecting event.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.User_SqlDS_Selecting);
            
            #line default
            #line hidden
            #line 206 "..\q"
            // After this line, every select this data source performs first raises Selecting to
            // that handler, which receives the command and can cancel the select.
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.User_SqlDS_Selecting);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3614,
                        898,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the indentation before the second cell ends.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 214 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4512,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the user row. In order, it holds the list, its validator, the link and
        /// the list's data source, each preceded by a whitespace literal. No naming container lies
        /// between the list, the validator and the data source, which their ID lookups depend on.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 166 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl2;
            
            #line default
            #line hidden
            
            #line 166 "..\q"
            @__ctrl2 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            #line 166 "..\q"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 167 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            
            #line default
            #line hidden
            
            #line 167 "..\q"
            @__ctrl3 = this.@__BuildControlddlUser();
            
            #line default
            #line hidden
            #line 167 "..\q"
            // The list is appended before the validator and the link that refer to it by ID.
            // Lookups by ID happen later, so the order matters for rendering only.
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 176 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl4;
            
            #line default
            #line hidden
            
            #line 176 "..\q"
            @__ctrl4 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            #line 176 "..\q"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 177 "..\q"
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            
            #line default
            #line hidden
            
            #line 177 "..\q"
            @__ctrl5 = this.@__BuildControlvalRequiredUser();
            
            #line default
            #line hidden
            #line 177 "..\q"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 186 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl6;
            
            #line default
            #line hidden
            
            #line 186 "..\q"
            @__ctrl6 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            #line 186 "..\q"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 187 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl7;
            
            #line default
            #line hidden
            
            #line 187 "..\q"
            @__ctrl7 = this.@__BuildControlurlUserForDdl();
            
            #line default
            #line hidden
            #line 187 "..\q"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 192 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl8;
            
            #line default
            #line hidden
            
            #line 192 "..\q"
            @__ctrl8 = this.@__BuildControl__control22();
            
            #line default
            #line hidden
            #line 192 "..\q"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 193 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl9;
            
            #line default
            #line hidden
            
            #line 193 "..\q"
            @__ctrl9 = this.@__BuildControlUser_SqlDS();
            
            #line default
            #line hidden
            #line 193 "..\q"
            // The data source renders nothing visible, so its position last in the cell affects
            // only its place in the control tree.
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 214 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl10;
            
            #line default
            #line hidden
            
            #line 214 "..\q"
            @__ctrl10 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            #line 214 "..\q"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            // Cell span 2944 to 4527: the inner content ends at 4522, and the closing td adds 5
            // characters.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2944,
                        1583,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the user row's two cells, label cell first, through the row's Cells collection
        /// instead of AddParsedSubObject. It makes no trace report of its own, because each cell
        /// reports itself.
        /// </summary>
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line default
            #line hidden
            
            #line 164 "..\q"
            @__ctrl2 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            #line 164 "..\q"
            // The label cell is added first, so it renders as the left column.
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 165 "..\q"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            
            #line default
            #line hidden
            
            #line 165 "..\q"
            @__ctrl3 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            #line 165 "..\q"
            // The value cell is added second, so it becomes the right column.
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// User row as a server-side HtmlTableRow, stored in trUser. Unlike the plain-text rows,
        /// the whole row can be reached from base-class code, for example through its Visible
        /// property.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUser() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            #line 163 "..\q"
            // The field is assigned before the cells exist. A read of trUser.Cells during this
            // method would see an empty row.
            this.trUser = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "trUser";
            
            #line default
            #line hidden
            
            #line 164 "..\q"
            // The cells are added after the ID is set, so they join a row that is already
            // identified.
            this.@__BuildControl__control16(@__ctrl.Cells);
            
            #line default
            #line hidden
            // Row span 2804 to 4538, which is where the following whitespace literal starts.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2804,
                        1734,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the user row and the user-name row, 6 characters from 4538 to 4544.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 216 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4538,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the user-name row.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblUserName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 221 "..\q"
            this.lblUserName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            
            #line 221 "..\q"
            // Same local resource key, UserNameText, as lblUser.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4593,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the user-name row, spanning 4589 to 4682 (84 characters of label plus 9
        /// characters of td tags).
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 221 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            
            #line default
            #line hidden
            
            #line 221 "..\q"
            @__ctrl2 = this.@__BuildControllblUserName();
            
            #line default
            #line hidden
            #line 221 "..\q"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4589,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace opening the value cell.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 223 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4696,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the user's name. It is a user control in the ASP namespace, so it is
        /// initialized with InitializeAsUserControl rather than skinned.
        /// </summary>
        private global::ASP.CMSTextBox @__BuildControltxtUserName() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            
            #line 224 "..\q"
            // Stored in the inherited txtUserName field.
            this.txtUserName = @__ctrl;
            
            #line default
            #line hidden
            // The box is attached to the page before its ID and ReadOnly are assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserName";
            #line 226 "..\q"
            // ReadOnly is set after initialization. No validator in this tree targets this box.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4710,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and its link.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 229 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4783,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to a User record. Unlike urlUserForDdl, it names no associated list, so nothing set
        /// here ties it to a selection.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlUser() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            
            #line 230 "..\q"
            this.urlUser = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlUser";
            #line 232 "..\q"
            // Same record type as the link beside ddlUser.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.User;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4797,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the indentation before the value cell ends.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 234 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4881,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the user-name row, holding whitespace, the text box, whitespace, the link
        /// and whitespace. Its span runs from 4692 to 4896, where 4891 is the end of the content
        /// and 5 more characters close the cell.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 223 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl2;
            
            #line default
            #line hidden
            
            #line 223 "..\q"
            @__ctrl2 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            #line 223 "..\q"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 224 "..\q"
            global::ASP.CMSTextBox @__ctrl3;
            
            #line default
            #line hidden
            
            #line 224 "..\q"
            @__ctrl3 = this.@__BuildControltxtUserName();
            
            #line default
            #line hidden
            #line 224 "..\q"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 229 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl4;
            
            #line default
            #line hidden
            
            #line 229 "..\q"
            @__ctrl4 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            #line 229 "..\q"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 230 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl5;
            
            #line default
            #line hidden
            
            #line 230 "..\q"
            @__ctrl5 = this.@__BuildControlurlUser();
            
            #line default
            #line hidden
            #line 230 "..\q"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 234 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl6;
            
            #line default
            #line hidden
            
            #line 234 "..\q"
            @__ctrl6 = this.@__BuildControl__control30();
            
            #line default
            #line hidden
            #line 234 "..\q"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            // 4692 plus 204 gives 4896; the 11 characters up to the row's end at 4907 are a
            // newline, indentation and the closing tr.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4692,
                        204,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the user-name row's label cell and then its value cell through the row's Cells
        /// collection.
        /// </summary>
        private void @__BuildControl__control25(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line default
            #line hidden
            
            #line 221 "..\q"
            @__ctrl2 = this.@__BuildControl__control26();
            
            #line default
            #line hidden
            #line 221 "..\q"
            // The label cell goes first, so it renders as the left column.
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 222 "..\q"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            
            #line default
            #line hidden
            
            #line 222 "..\q"
            @__ctrl3 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            #line 222 "..\q"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// User-name row, held in trUserName, so code can reach the whole row.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUserName() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            #line 220 "..\q"
            // Stored in the inherited trUserName field before its cells are built.
            this.trUserName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "trUserName";
            
            #line default
            #line hidden
            
            #line 221 "..\q"
            // The same cell-filling pattern as the user row.
            this.@__BuildControl__control25(@__ctrl.Cells);
            
            #line default
            #line hidden
            // 4544 plus 363 gives 4907, where the plain-text account-type row starts.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4544,
                        363,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the account-type row as plain text, not as a server row. So only the row's
        /// controls, and not the row itself, can be reached from code.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 238 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4907,
                        24,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the account-type row.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblAccountType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 244 "..\q"
            this.lblAccountType = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAccountType";
            
            #line 244 "..\q"
            // Local resource key AccountTypeText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AccountTypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Span 4931 to 5032.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4931,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Switches from the label cell to the list cell, 19 characters from 5032 to 5051.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 250 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5032,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Account-type list. This builder sets only its skin and ID: it declares no data source,
        /// no items, no postback and no handler here.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAccountType() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 253 "..\q"
            // Stored in the inherited ddlAccountType field, which is the only handle code has on
            // this list.
            this.ddlAccountType = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The 65-character span covers a tag that carries just its ID, matching the minimal
            // setup in this builder.
            @__ctrl.ID = "ddlAccountType";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5051,
                        65,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the account-type row and opens the account row, 40 characters from 5116 to 5156.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 259 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5116,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the account row.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblAccount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 264 "..\q"
            this.lblAccount = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAccount";
            
            #line 264 "..\q"
            // Local resource key AccountText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AccountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5156,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the account cell with indentation, from 5238 to 5271.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 270 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5238,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Account text box, a user control. The validator below names it by ID.
        /// </summary>
        private global::ASP.CMSTextBox @__BuildControltxtAccount() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            
            #line 276 "..\q"
            // Stored in the inherited txtAccount field.
            this.txtAccount = @__ctrl;
            
            #line default
            #line hidden
            // Attached to the page before the ID is set. No ReadOnly is set, so the box stays
            // editable, unlike txtUserName.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAccount";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5271,
                        56,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and its validator.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 280 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5327,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field validator for txtAccount.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredAccount() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 281 "..\q"
            // Stored in the inherited validRequiredAccount field.
            this.validRequiredAccount = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredAccount";
            #line 282 "..\q"
            // Names the text box by its ID. This string must match txtAccount's ID.
            @__ctrl.ControlToValidate = "txtAccount";
            
            #line default
            #line hidden
            #line 283 "..\q"
            // No InitialValue is set, so the default empty value applies, and the check fails when
            // the box's value is empty or only whitespace. The error text comes from global
            // resource class Error, key NoAccountError.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoAccountError"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5341,
                        174,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the account row and leaves indentation before the server-side domain row. The span
        /// is 32 characters, from 5515 to 5547.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 287 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5515,
                        32,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Active Directory domain row.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblActiveDirectoryDomain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 290 "..\q"
            this.lblActiveDirectoryDomain = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblActiveDirectoryDomain";
            
            #line 290 "..\q"
            // Local resource key ActiveDirectoryDomainText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ActiveDirectoryDomainText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5609,
                        110,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the domain row, from 5605 to 5724.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 290 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            
            #line default
            #line hidden
            
            #line 290 "..\q"
            @__ctrl2 = this.@__BuildControllblActiveDirectoryDomain();
            
            #line default
            #line hidden
            #line 290 "..\q"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5605,
                        119,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace opening the domain value cell.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 292 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5738,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Domain selection list, bound to ActiveDirectoryDomainList_SqlDS.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlActiveDirectoryDomain() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 293 "..\q"
            // Stored in the inherited ddlActiveDirectoryDomain field.
            this.ddlActiveDirectoryDomain = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlActiveDirectoryDomain";
            #line 295 "..\q"
            // Posts back on every change. This builder attaches no SelectedIndexChanged handler,
            // so the postback itself is the only effect wired here.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            #line 294 "..\q"
            // No-selection entry, which the validator below rejects through the shared
            // Default_NoSelectionValue resource.
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            #line 296 "..\q"
            // Resolved by ID when the list binds. The data source is built later in this same
            // cell.
            @__ctrl.DataSourceID = "ActiveDirectoryDomainList_SqlDS";
            
            #line default
            #line hidden
            #line 297 "..\q"
            // Name and ID match the two columns returned by the domain query.
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            #line 298 "..\q"
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5752,
                        246,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the list and its validator.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 300 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5998,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator for the domain list.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredActiveDirectoryDomain() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 301 "..\q"
            // Stored in the inherited validRequiredActiveDirectoryDomain field.
            this.validRequiredActiveDirectoryDomain = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredActiveDirectoryDomain";
            #line 302 "..\q"
            // Must match ddlActiveDirectoryDomain's ID.
            @__ctrl.ControlToValidate = "ddlActiveDirectoryDomain";
            
            #line default
            #line hidden
            #line 303 "..\q"
            // Error text from class Error, key NoActiveDirectoryDomain. Here ErrorMessage is set
            // before InitialValue, the reverse of the user validator; these are independent
            // assignments, so the order does not change the result.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoActiveDirectoryDomain"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 304 "..\q"
            // The same rule as the user list: the value equal to this resource means nothing is
            // selected, and a missing resource makes the value empty.
            @__ctrl.InitialValue = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6012,
                        295,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the domain link.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 307 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6307,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the selected Active Directory domain.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlActiveDirectoryDomain() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            
            #line 308 "..\q"
            this.urlActiveDirectoryDomain = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlActiveDirectoryDomain";
            #line 309 "..\q"
            // Refers to the domain list by its ID string.
            @__ctrl.AssociatedDropDownList = "ddlActiveDirectoryDomain";
            
            #line default
            #line hidden
            #line 310 "..\q"
            // The only link here that uses the ActiveDirectoryDomain record type.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.ActiveDirectoryDomain;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6321,
                        168,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the domain data source.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 312 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6489,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Domain data source with a fixed query. It has no {0} slot and no Selecting handler
        /// attached.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlActiveDirectoryDomainList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 313 "..\q"
            // Stored in the inherited ActiveDirectoryDomainList_SqlDS field.
            this.ActiveDirectoryDomainList_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ActiveDirectoryDomainList_SqlDS";
            #line 314 "..\q"
            // Returns every domain's ID and Name, sorted by Name. An empty table gives a list that
            // holds only the no-selection entry.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [ActiveDirectoryDomain] ORDER BY [Name]";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6503,
                        164,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the indentation before the domain value cell ends.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 316 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6667,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the domain row, holding the list, the validator, the link and the data
        /// source, each preceded by whitespace. The span runs from 5734 to 6682.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 292 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl2;
            
            #line default
            #line hidden
            
            #line 292 "..\q"
            @__ctrl2 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            #line 292 "..\q"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 293 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            
            #line default
            #line hidden
            
            #line 293 "..\q"
            @__ctrl3 = this.@__BuildControlddlActiveDirectoryDomain();
            
            #line default
            #line hidden
            #line 293 "..\q"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 300 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl4;
            
            #line default
            #line hidden
            
            #line 300 "..\q"
            @__ctrl4 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            #line 300 "..\q"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 301 "..\q"
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            
            #line default
            #line hidden
            
            #line 301 "..\q"
            @__ctrl5 = this.@__BuildControlvalidRequiredActiveDirectoryDomain();
            
            #line default
            #line hidden
            #line 301 "..\q"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 307 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl6;
            
            #line default
            #line hidden
            
            #line 307 "..\q"
            @__ctrl6 = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            #line 307 "..\q"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 308 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl7;
            
            #line default
            #line hidden
            
            #line 308 "..\q"
            @__ctrl7 = this.@__BuildControlurlActiveDirectoryDomain();
            
            #line default
            #line hidden
            #line 308 "..\q"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 312 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl8;
            
            #line default
            #line hidden
            
            #line 312 "..\q"
            @__ctrl8 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            #line 312 "..\q"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 313 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl9;
            
            #line default
            #line hidden
            
            #line 313 "..\q"
            @__ctrl9 = this.@__BuildControlActiveDirectoryDomainList_SqlDS();
            
            #line default
            #line hidden
            #line 313 "..\q"
            // The data source is appended after the list that names it, which works because the
            // list looks it up only when binding.
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 316 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl10;
            
            #line default
            #line hidden
            
            #line 316 "..\q"
            @__ctrl10 = this.@__BuildControl__control44();
            
            #line default
            #line hidden
            #line 316 "..\q"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5734,
                        948,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the domain row's label cell and then its value cell.
        /// </summary>
        private void @__BuildControl__control37(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line default
            #line hidden
            
            #line 290 "..\q"
            @__ctrl2 = this.@__BuildControl__control38();
            
            #line default
            #line hidden
            #line 290 "..\q"
            // The label cell is added first, so it renders as the left column.
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 291 "..\q"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            
            #line default
            #line hidden
            
            #line 291 "..\q"
            @__ctrl3 = this.@__BuildControl__control39();
            
            #line default
            #line hidden
            #line 291 "..\q"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Domain row, held in trActiveDirectoryDomain, so the whole row can be reached from code.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrActiveDirectoryDomain() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            #line 289 "..\q"
            // Stored in the inherited field before its cells are built.
            this.trActiveDirectoryDomain = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "trActiveDirectoryDomain";
            
            #line default
            #line hidden
            
            #line 290 "..\q"
            // Same cell-filling pattern as the other server-side rows.
            this.@__BuildControl__control37(@__ctrl.Cells);
            
            #line default
            #line hidden
            // 5547 plus 1146 gives 6693, where the literal that closes the table begins.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5547,
                        1146,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table in the second fieldset, 12 characters from 6693 to 6705.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 318 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</table>\r\n");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6693,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second fieldset. Unlike fsUserFiltering, it gets no ID and is stored in no
        /// field, so code can reach it only by walking the control tree. Its table mixes
        /// server-side rows (user, user name, domain) with plain-text rows (account type, account).
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control14() {
            // Constructed directly with its tag name, not through the activator.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 155 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl2;
            
            #line default
            #line hidden
            
            #line 155 "..\q"
            @__ctrl2 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            #line 155 "..\q"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 163 "..\q"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            
            #line default
            #line hidden
            
            #line 163 "..\q"
            // The user row is appended directly after the table's opening literal, so it renders
            // as the table's first row.
            @__ctrl3 = this.@__BuildControltrUser();
            
            #line default
            #line hidden
            #line 163 "..\q"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 216 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl4;
            
            #line default
            #line hidden
            
            #line 216 "..\q"
            @__ctrl4 = this.@__BuildControl__control24();
            
            #line default
            #line hidden
            #line 216 "..\q"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 220 "..\q"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            
            #line default
            #line hidden
            
            #line 220 "..\q"
            // The user-name row follows as the second row.
            @__ctrl5 = this.@__BuildControltrUserName();
            
            #line default
            #line hidden
            #line 220 "..\q"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 238 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl6;
            
            #line default
            #line hidden
            
            #line 238 "..\q"
            @__ctrl6 = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            #line 238 "..\q"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 244 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl7;
            
            #line default
            #line hidden
            
            #line 244 "..\q"
            @__ctrl7 = this.@__BuildControllblAccountType();
            
            #line default
            #line hidden
            #line 244 "..\q"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 250 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl8;
            
            #line default
            #line hidden
            
            #line 250 "..\q"
            @__ctrl8 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            #line 250 "..\q"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 253 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl9;
            
            #line default
            #line hidden
            
            #line 253 "..\q"
            @__ctrl9 = this.@__BuildControlddlAccountType();
            
            #line default
            #line hidden
            #line 253 "..\q"
            // The account-type list sits inside the plain-text row opened by the preceding
            // literals.
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 259 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl10;
            
            #line default
            #line hidden
            
            #line 259 "..\q"
            @__ctrl10 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            #line 259 "..\q"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 264 "..\q"
            global::System.Web.UI.WebControls.Label @__ctrl11;
            
            #line default
            #line hidden
            
            #line 264 "..\q"
            @__ctrl11 = this.@__BuildControllblAccount();
            
            #line default
            #line hidden
            #line 264 "..\q"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 270 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl12;
            
            #line default
            #line hidden
            
            #line 270 "..\q"
            @__ctrl12 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            #line 270 "..\q"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 276 "..\q"
            global::ASP.CMSTextBox @__ctrl13;
            
            #line default
            #line hidden
            
            #line 276 "..\q"
            @__ctrl13 = this.@__BuildControltxtAccount();
            
            #line default
            #line hidden
            #line 276 "..\q"
            // The account box is appended before its validator, within the same plain-text row.
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 280 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl14;
            
            #line default
            #line hidden
            
            #line 280 "..\q"
            @__ctrl14 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            #line 280 "..\q"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 281 "..\q"
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl15;
            
            #line default
            #line hidden
            
            #line 281 "..\q"
            @__ctrl15 = this.@__BuildControlvalidRequiredAccount();
            
            #line default
            #line hidden
            #line 281 "..\q"
            // The validator follows the box; the literal after it closes the account row.
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 287 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl16;
            
            #line default
            #line hidden
            
            #line 287 "..\q"
            @__ctrl16 = this.@__BuildControl__control36();
            
            #line default
            #line hidden
            #line 287 "..\q"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 289 "..\q"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl17;
            
            #line default
            #line hidden
            
            #line 289 "..\q"
            @__ctrl17 = this.@__BuildControltrActiveDirectoryDomain();
            
            #line default
            #line hidden
            #line 289 "..\q"
            // The domain row is the last row before the table is closed.
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 318 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl18;
            
            #line default
            #line hidden
            
            #line 318 "..\q"
            @__ctrl18 = this.@__BuildControl__control45();
            
            #line default
            #line hidden
            #line 318 "..\q"
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 154 "..\q"
            // Legend text from local resource key GeneralFieldSetText, set after all children are
            // appended; a missing key gives an empty legend.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GeneralFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Fieldset span 2704 to 6730, which is where the trailing newline literal starts.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2704,
                        4026,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline after the second fieldset, 6730 to 6732.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 322 "..\q"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6730,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the control's four top-level children in order: the filter fieldset, a newline,
        /// the general fieldset and a trailing newline. The parameter is this same instance, passed
        /// in by FrameworkInitialize.
        /// </summary>
        private void @__BuildControlTree(global::ASP.users_externalaccounts_accountmappingsdataentry_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2;
            
            #line 23 "..\q"
            // Building the first fieldset also builds and stores every filter control and label
            // inside it.
            @__ctrl2 = this.@__BuildControlfsUserFiltering();
            
            #line default
            #line hidden
            #line 23 "..\q"
            // The first fieldset becomes the control's first child.
            @__ctrl.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // Alias of the same control. Appending through it is identical to appending through
            // @__ctrl.
            global::ASP.users_externalaccounts_accountmappingsdataentry_ascx @__parser1 = @__ctrl;
            
            #line 155 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl3;
            
            #line default
            #line hidden
            
            #line 155 "..\q"
            @__ctrl3 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            #line 155 "..\q"
            // The newline between the two fieldsets.
            @__parser1.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 154 "..\q"
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl8;
            
            #line default
            #line hidden
            
            #line 154 "..\q"
            @__ctrl8 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            #line 154 "..\q"
            // The second fieldset, with the user and account rows, becomes the third child.
            @__parser1.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 322 "..\q"
            global::System.Web.UI.LiteralControl @__ctrl9;
            
            #line default
            #line hidden
            
            #line 322 "..\q"
            @__ctrl9 = this.@__BuildControl__control46();
            
            #line default
            #line hidden
            #line 322 "..\q"
            // The trailing newline is the last child.
            @__parser1.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Called by the framework to set up the control. The base call runs first, and the tree is
        /// built immediately after, so the inherited fields point at live controls before lifecycle
        /// events such as Init reach base-class code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs before any child exists.
            base.FrameworkInitialize();
            // After this call, every inherited control field assigned in the builders holds its
            // control.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Looked up once when the class's static fields initialize, and shared by every instance.
        /// Null means the helper type or method was not found, and every trace report is then
        /// skipped.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.users_externalaccounts_accountmappingsdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
