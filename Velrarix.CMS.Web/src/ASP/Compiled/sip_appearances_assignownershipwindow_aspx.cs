/*
 * Builds the page that fills a window master page with a localized title and a table of labelled
 * site, region, group and domain filters above a user drop-down, which is bound to a SQL query
 * over non-template users and guarded by two validators. The runtime calls the constructor, then
 * FrameworkInitialize, which sets the master page, theme and culture, registers two content
 * templates, adds the shared file dependencies and turns on request input validation. Each
 * template runs a chain of builder methods; each builder creates one control, stores it in an
 * inherited field, configures it and reports it to an optional trace helper. Filter changes and
 * the data source's Selecting event are routed to handlers on the base page. The dependency list
 * and the trace helper lookup are static and shared by every instance.
 */
namespace ASP {
    
    
    /// <summary>
    ///sip_appearances_assignownershipwindow_aspx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_appearances_assignownershipwindow_aspx : Velrarix.CMS.Web.Appearances.AssignOwnershipWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #pragma warning disable 0169
        #pragma warning restore 0169
        
        /// <summary>
        /// Per-type flag that limits the dependency setup in the constructor to its first run; it
        /// is only ever set to true, so it stays set for the life of the loaded type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Dependency object built once from the six paths in the constructor and handed to every
        /// instance in FrameworkInitialize. It stays null until the first constructor finishes that
        /// setup.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path on every instance, but builds the shared dependency
        /// list only while the static flag is still false. The flag is set after the list is
        /// stored, so any run that sees it as true also finds the list already assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_appearances_assignownershipwindow_aspx() {
            string[] dependencies;
            // Set on each instance, before anything else runs, so the page knows its own path;
            // relative references made during the build and by the master page resolve against
            // this path.
            this.AppRelativeVirtualPath = "~/SIP/Appearances/AssignOwnershipWindow.aspx";
            if ((global::ASP.sip_appearances_assignownershipwindow_aspx.@__initialized == false)) {
                // Six entries: the page itself, its master page and the four filter user controls
                // it embeds. When any of them changes, the runtime treats the compiled page as
                // stale.
                dependencies = new string[6];
                dependencies[0] = "~/SIP/Appearances/AssignOwnershipWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/Filters/SiteFilter.ascx";
                dependencies[3] = "~/Controls/Filters/RegionFilter.ascx";
                dependencies[4] = "~/Controls/Filters/GroupFilter.ascx";
                dependencies[5] = "~/Controls/Filters/DomainFilter.ascx";
                // The wrapped form of the list is what AddWrappedFileDependencies expects in
                // FrameworkInitialize, so the two calls must keep using the same static object.
                global::ASP.sip_appearances_assignownershipwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so that the flag is never true while the dependency object is still
                // unset.
                global::ASP.sip_appearances_assignownershipwindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. It is assigned on each instance, so the large
            // value applies to every request this page serves.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds an object that is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the application object of the request, cast to the global application
        /// class. The cast throws if the running application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides the base Master property with the window master's concrete type. The cast holds
        /// only while MasterPageFile, set in the control tree builder, names a master of that type.
        /// </summary>
        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        
        /// <summary>
        /// Produces the whitespace literal that opens the head content template. Literals are
        /// created with new directly, without going through the object activator that the other
        /// builders consult.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            // Hands the control and its position data to the trace helper. This does nothing when
            // the helper type could not be loaded, so rendering does not depend on it.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(807)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static helper by name on the trace helper type, and returns null when either
        /// the type or the method is missing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            const string TraceHelpersTypeName = "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
            // Passing false makes Type.GetType return null instead of throwing when the tracing
            // assembly is absent, which is what lets the page run without it.
            global::System.Type traceHelpersType = global::System.Type.GetType(TraceHelpersTypeName, false);
            if ((traceHelpersType != null)) {
                // GetMethod matches public methods by name only; it returns null if no such method
                // exists, and it throws if the name is overloaded.
                return traceHelpersType.GetMethod(helperName);
            }            return null;
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, and shared by all instances, so every
        /// SetTraceData call reuses this lookup instead of searching again.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Invokes the cached helper with a null target, since it is static. Each builder passes a
        /// five-element array of the control, a null, two integers and a flag.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }        }
        
        /// <summary>
        /// Builds the title text for the head template. The control is stored in the inherited
        /// Localize1 field before it is configured, so base-page code can reach it as soon as the
        /// template has been instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // When a web object activator is registered, the control comes from that service
            // provider instead of a plain constructor; every other builder with this branch works
            // the same way.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
            }            else {
                @__ctrl = new global::System.Web.UI.WebControls.Localize();
            }
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            // The text comes from the page's local resources under TitleText. Convert.ToString
            // returns an empty string when the lookup yields null, so a missing key renders an
            // empty title instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(((object)(this.GetLocalResourceObject("TitleText"))), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(813)),
                        ((int)(82)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of the head template, added after the title control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(895)),
                        ((int)(2)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Head template body. AddParsedSubObject calls run in render order: the leading
        /// whitespace, the title control, then the trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Opens the first table row and cell of the input template. Its tags are closed by the
        /// next literal, so the literals must stay paired in this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(998)),
                        ((int)(24)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the site filter, stored in the lblSite field with text from the local
        /// resource SiteText; a missing resource gives an empty caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSite() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies any style-sheet-theme skin for this control type before the properties below
            // are set, so the explicit values assigned afterwards take precedence over that skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSite";
            @__ctrl.Text = global::System.Convert.ToString(((object)(this.GetLocalResourceObject("SiteText"))), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1022)),
                        ((int)(76)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the site filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1098)),
                        ((int)(33)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the site filter user control and stores it in the inherited siteFilter field. It
        /// shows a null-values entry whose text comes from the NotSeatedText global resource, and
        /// it reports changes to the base page's site handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_sitefilter_ascx @__BuildControlsiteFilter() {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_sitefilter_ascx))));
            }            else {
                @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            }
            this.siteFilter = @__ctrl;
            // Ties the user control to this page before its properties are set, so it can load its
            // own content even though it is not yet in the control tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            @__ctrl.FilterLabel = "";
            // Adds the extra null-values entry; the region filter is the only other filter built
            // here that turns this on.
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(((object)(base.GetGlobalResourceObject("iManager", "NotSeatedText"))), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the delegate before adding it leaves exactly one subscription of this
            // handler on the control, even if the same control passes through this step twice.
            @__ctrl.FilterValueChanged -= new System.EventHandler(base.SiteFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(base.SiteFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1131)),
                        ((int)(250)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the site row and opens the region row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1381)),
                        ((int)(50)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the region filter, from the local resource RegionText, stored in the
        /// lblRegion field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRegion() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRegion = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRegion";
            @__ctrl.Text = global::System.Convert.ToString(((object)(this.GetLocalResourceObject("RegionText"))), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1431)),
                        ((int)(80)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the region caption cell and opens the cell for the region filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1511)),
                        ((int)(33)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the region filter exactly like the site filter: no label, a null-values entry
        /// with the not-seated text, and the remove-then-add subscription to the base region
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter() {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_regionfilter_ascx))));
            }            else {
                @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            }
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.FilterLabel = "";
            // Same null-values setup and resource text as the site filter, so both filters show
            // the same wording for that entry.
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(((object)(base.GetGlobalResourceObject("iManager", "NotSeatedText"))), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new System.EventHandler(base.RegionFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(base.RegionFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1544)),
                        ((int)(256)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the region row and opens the group row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1800)),
                        ((int)(50)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the group filter, from the local resource GroupText, stored in the lblGroup
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = global::System.Convert.ToString(((object)(this.GetLocalResourceObject("GroupText"))), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1850)),
                        ((int)(78)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the group caption cell and opens its filter cell on the same line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1928)),
                        ((int)(19)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the group filter. Unlike site and region, it does not enable a null-values entry,
        /// so it lists only the values the control itself provides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_groupfilter_ascx @__BuildControlgroupFilter() {
            global::ASP.controls_filters_groupfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_groupfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_groupfilter_ascx))));
            }            else {
                @__ctrl = new global::ASP.controls_filters_groupfilter_ascx();
            }
            this.groupFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "groupFilter";
            @__ctrl.FilterLabel = "";
            @__ctrl.FilterValueChanged -= new System.EventHandler(base.GroupFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(base.GroupFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(1947)),
                        ((int)(127)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the group row and opens the domain row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2074)),
                        ((int)(40)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the domain filter, from the local resource DomainText, stored in the
        /// lblDomain field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDomain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblDomain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDomain";
            @__ctrl.Text = global::System.Convert.ToString(((object)(this.GetLocalResourceObject("DomainText"))), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2114)),
                        ((int)(80)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the domain caption cell and opens the domain filter cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2194)),
                        ((int)(19)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the domain filter with no null-values entry and the remove-then-add subscription
        /// to the base page's domain handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_domainfilter_ascx @__BuildControldomainFilter() {
            global::ASP.controls_filters_domainfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_domainfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_domainfilter_ascx))));
            }            else {
                @__ctrl = new global::ASP.controls_filters_domainfilter_ascx();
            }
            this.domainFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "domainFilter";
            @__ctrl.FilterLabel = "";
            @__ctrl.FilterValueChanged -= new System.EventHandler(base.DomainFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(base.DomainFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2213)),
                        ((int)(130)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the domain row and opens the user row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2343)),
                        ((int)(40)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the user drop-down, from the local resource UserText, stored in the lblUser
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUser() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUser";
            @__ctrl.Text = global::System.Convert.ToString(((object)(this.GetLocalResourceObject("UserText"))), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2383)),
                        ((int)(76)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the user caption cell and opens the cell that holds the drop-down, its validators
        /// and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2459)),
                        ((int)(33)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user drop-down, stored in the ddlUser field, which both validators and the
        /// base page refer to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlUser() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUser";
            // Adds the no-selection entry. The required validator recognizes that entry through
            // its InitialValue, so a user who leaves the list untouched fails validation.
            @__ctrl.EnableNoSelectionItem = true;
            // The data source is found by its ID at data-binding time, not at construction, which
            // is why it can be built later in the same template. Renaming User_SqlDS means this
            // value has to change with it.
            @__ctrl.DataSourceID = "User_SqlDS";
            // Name and ID must match column names returned by the select command; the query
            // returns the user's ID and Name under exactly these names.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2492)),
                        ((int)(171)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the drop-down and the required validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2663)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a real user choice in ddlUser, stored in the valRequiredUser field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredUser() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRequiredUser";
            // Refers to the drop-down by its ID, which has to match the ID set in the drop-down
            // builder for the validator to find its target.
            @__ctrl.ControlToValidate = "ddlUser";
            // With client script off, the check runs only on the server, when the page validates
            // during a postback.
            @__ctrl.EnableClientScript = false;
            // Validation fails when the selected value equals this resource value. For example, if
            // the no-selection entry carries that same value and the user submits without
            // choosing, the error message below is reported.
            @__ctrl.InitialValue = global::System.Convert.ToString(((object)(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"))), global::System.Globalization.CultureInfo.CurrentCulture);
            // Message text from the Error global resource set under NoUser; a missing entry yields
            // an empty message.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(((object)(base.GetGlobalResourceObject("Error", "NoUser"))), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2677)),
                        ((int)(269)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the required validator and the custom validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2946)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom validator stored in the validExceptionThrown field. No validation handler is
        /// attached here, so its outcome depends on code outside this class setting its state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.validExceptionThrown = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validExceptionThrown";
            // Excludes this validator from the page theme's skins, so the theme applied through
            // Theme does not change how it looks.
            @__ctrl.EnableTheming = false;
            // Dynamic display reserves no space while the validator is valid; its message takes up
            // room only when it is shown.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(2960)),
                        ((int)(131)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the data source control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3091)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// SQL data source feeding ddlUser, stored in the User_SqlDS field; it renders no markup of
        /// its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlUser_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.User_SqlDS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "User_SqlDS";
            // All joins are left outer joins, so users with no seat-map row still appear, with
            // null SiteID and RegionID. A user with several map rows appears once per row. The {0}
            // slot sits right after the IsTemplate condition.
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
            // Selecting fires before each query runs, giving the handler a chance to inspect or
            // cancel the command. The remove-then-add pair keeps a single subscription.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.User_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.User_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(3105)),
                        ((int)(898)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the user cell and row, ending the table body of the input template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        ((int)(4003)),
                        ((int)(28)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input template body. The calls add literals and controls in render order; each literal
        /// opens or closes the cells around the control that follows. For example, the first
        /// literal opens a row and cell, lblSite fills it, the next literal closes it and opens the
        /// next cell, and siteFilter fills that one. Moving a call breaks the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblSite();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.controls_filters_sitefilter_ascx @__ctrl4 = this.@__BuildControlsiteFilter();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblRegion();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::ASP.controls_filters_regionfilter_ascx @__ctrl8 = this.@__BuildControlregionFilter();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::ASP.controls_filters_groupfilter_ascx @__ctrl12 = this.@__BuildControlgroupFilter();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllblDomain();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::ASP.controls_filters_domainfilter_ascx @__ctrl16 = this.@__BuildControldomainFilter();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblUser();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl20 = this.@__BuildControlddlUser();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl22 = this.@__BuildControlvalRequiredUser();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl24 = this.@__BuildControlvalidExceptionThrown();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl26 = this.@__BuildControlUser_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl27);
        }
        
        /// <summary>
        /// Sets up the whole page. The master page and theme have to be assigned at this early
        /// stage, because the runtime reads them before the PreInit stage ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.sip_appearances_assignownershipwindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            // Runs before the templates are registered, so the culture is in place before any
            // resource lookups in the builders.
            this.InitializeCulture();
            // Each template is tied to a content placeholder ID on the master page; the master
            // instantiates it later into that placeholder.
            base.AddContentTemplate("headContentPH", new global::System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlheadContent));
            base.AddContentTemplate("inputContentPH", new global::System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlmainContent));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own top-level content is just whitespace; all visible content comes from
            // the two templates.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Builds the control tree, registers file dependencies and enables input validation. It
        /// runs on every request, after the constructor has filled the shared dependency object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base framework setup comes first, so the page is initialized before its tree is
            // built.
            this.@__BuildControlTree(this);
            // Uses the static object built in the constructor, so every instance registers the
            // same dependencies.
            this.AddWrappedFileDependencies(global::ASP.sip_appearances_assignownershipwindow_aspx.@__fileDependencies);
            // Turns on request validation, so suspicious input in form, query string or cookie
            // values raises an error when those collections are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash that identifies this page type to the runtime. It is the same for
        /// every instance and every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -390419785;
        }
        
        /// <summary>
        /// Request handling passes straight through to the base page pipeline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
