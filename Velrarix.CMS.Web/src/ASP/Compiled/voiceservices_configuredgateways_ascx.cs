/*
 * Builds the control tree of a user control that shows, inside a splitter pane under a navigation
 * bar, a sortable grid of the gateway devices configured for one voice service.
 * FrameworkInitialize calls __BuildControlTree, which works down through the splitter, the pane,
 * the navigation bar, the grid with its five columns and a SQL data source. Each builder creates
 * one control, sets its properties and adds it to its parent in markup order. The grid finds its
 * rows through the data source's ID, and that data source runs one query filtered by a
 * voiceServiceId parameter. Link text in each row is filled by DataBinding handlers through Eval,
 * and most builders also pass their control to a tracing helper that is located once by reflection
 * and skipped when absent.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///VoiceServices_ConfiguredGateways_ascx 的类。
    ///</summary>
    /// <remarks>
    ///此类在修改后可以重新生成。
    ///</remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_configuredgateways_ascx : global::Velrarix.CMS.Web.VoiceServices.ConfiguredGateways {
        
        /// <summary>
        /// Shared by every instance because it is static. The first constructor call sets it to
        /// true and nothing here resets it, so it stays true for the life of the type in its
        /// application domain.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_configuredgateways_ascx() {
            // The app-relative virtual path ties this instance to its markup location. ASP.NET
            // uses it, among other things, to find the local resources that the column builders
            // read with GetLocalResourceObject, so it must be set before those builders run.
            this.AppRelativeVirtualPath = "~/VoiceServices/ConfiguredGateways.ascx";
            // The test and the assignment are not locked. Two threads building the first instances
            // at once may both enter, but both only write true, so the end state does not depend
            // on which one runs first.
            if ((global::ASP.voiceservices_configuredgateways_ascx.@__initialized == false)) {
                global::ASP.voiceservices_configuredgateways_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 的自动属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile on every read. A profile object of any
            // other type makes the cast throw InvalidCastException instead of returning null.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的自动属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running HttpApplication to global_asax on every read. The direct cast
                // throws InvalidCastException if the application object is of another type, rather
                // than yielding null.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The newline and indent between the splitter's opening tag and the pane are kept as a
            // LiteralControl, so the rendered HTML keeps the markup's whitespace.
            // __BuildControlConfiguredGatewaysSplitter adds it as the splitter's first child.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 1 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 1 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Hands the new control and the fixed values of this array to the tracing helper
            // unchanged. When no helper was found, the call does nothing, so building and
            // rendering the control never depend on it.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        375,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the public method named helperName on the tracing helper type, or null.
        /// Type.GetType is called with throwOnError false, so an assembly that cannot be loaded
        /// yields null instead of an exception, and with ignoreCase false, so the name must match
        /// exactly. Type.GetMethod also returns null when no public method of that name exists, and
        /// it throws AmbiguousMatchException if several overloads share the name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // An assembly-qualified name includes the version, culture and public key token. If
            // the runtime cannot bind to an assembly matching them, the lookup gives null and
            // tracing stays off for the whole type.
            global::System.Type t = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Null here covers both a missing assembly and a missing type; either way no method is
            // looked up.
            if ((t != null)) {
                return t.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the array to the helper as a static call, since the target passed to Invoke is
        /// null. Invoke spreads the array elements as the helper's arguments, so their count and
        /// types must fit its signature. Any exception thrown inside the helper comes back wrapped
        /// in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            // The static field is filled once by its initializer when the type is first used. Null
            // means the helper was not found, and the trace data is then dropped without error.
            if ((object.ReferenceEquals(global::ASP.voiceservices_configuredgateways_ascx.@__PageInspector_SetTraceDataMethod, null) == false)) {
                global::ASP.voiceservices_configuredgateways_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the pane's opening tag and the navigation bar. It becomes the
            // pane's first child, so the rendered HTML matches the markup layout.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 6 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 6 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        445,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested navigation-bar user control, exposes it through the VSNavBar field
        /// and marks the ConfiguredGateways button as the active one. It is the second child added
        /// to the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__BuildControlVSNavBar() {
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__ctrl;
            // When the application has registered a WebObjectActivator, the control is requested
            // from it, which lets a dependency-injection container build it; otherwise it is
            // constructed with new. The other builders for web server controls make the same
            // choice, while literals, HTML divs, grid columns and the parameter are always built
            // with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.voiceservices_voiceservicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.voiceservices_voiceservicesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.voiceservices_voiceservicesnavigationbar_ascx();
            }
            
            #line 7 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Stores the instance in the field before its ID and properties are set. Code working
            // with VSNavBar therefore refers to the same object that ends up in the pane.
            this.VSNavBar = @__ctrl;
            
            #line default
            #line hidden
            // Ties the nested user control to this page and runs its own framework initialization,
            // which builds its child controls. It comes before the property assignments below so
            // that the nav bar is fully set up when they run.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 7 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The ID must be unique among the controls of this user control, because lookups by ID
            // and the client IDs rendered in the page are derived from it.
            @__ctrl.ID = "VSNavBar";
            
            #line default
            #line hidden
            
            #line 7 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Selects the ConfiguredGateways member of the nav bar's ButtonType enum, so this
            // page's entry is the one the navigation bar treats as active.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.ConfiguredGateways;

            
            #line default
            #line hidden
            
            #line 7 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        455,
                        104,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace, including two leading spaces, between the navigation bar and the grid.
            // It becomes the pane's third child and keeps the markup's spacing in the output.
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n        ");
            
            #line 8 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 8 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        559,
                        12,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opening whitespace of the Name column's row template. __BuildControl__control8 makes
            // it the first child of every row cell it fills.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 33 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 33 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Makes this user control the template owner of the literal. Even though the literal
            // lives inside a grid row, it then resolves paths and resources against this control.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 33 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the template literal. It is sent each time a row's template is
            // instantiated, not only once per page.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1090,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace before the icon image inside the Name cell's div. It is the div's first
            // child.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line default
            #line hidden
            
            #line 40 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 40 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1165,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the image shown in front of each device name. Because it is built inside the row
        /// template, each row gets its own instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            
            #line default
            #line hidden
            // Applies the page's stylesheet-theme skin first, so that any property set after it in
            // this builder overrides the skin value rather than being overwritten by it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 41 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Only the ID is assigned; this builder sets no image URL. Any code that fills it per
            // row has to find it inside the row by the ID icon, so renaming the ID breaks that
            // lookup.
            @__ctrl.ID = "icon";
            
            #line default
            #line hidden
            
            #line 41 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1199,
                        38,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the icon image and the device link inside the Name cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line default
            #line hidden
            
            #line 42 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 42 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1237,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link that shows the device name in the Name column. Its text is not set
        /// here; it is filled per row by __DataBinding__control14 when the grid binds that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control14() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line default
            #line hidden
            // Skin first, so that the ID and the binding handler set below take effect on top of
            // any stylesheet-theme values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 43 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Every row's Name cell has a link with the ID deviceLink. Each row has its own
            // template instance, so the same ID repeats once per row.
            @__ctrl.ID = "deviceLink";
            
            #line default
            #line hidden
            
            #line 43 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Attaches the handler that sets the link text. It runs during the grid's data
            // binding, once for each row's link.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control14);

            
            #line default
            #line hidden
            
            #line 43 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1271,
                        84,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the device link's text from the Name value of the row being bound. Eval reads from
        /// the current data item of the binding context, so this works only while the grid is
        /// binding rows. Called outside data binding, Eval throws InvalidOperationException.
        /// Convert.ToString turns a null or DBNull value into an empty string, so a device without
        /// a name shows an empty link.
        /// </summary>
        public void @__DataBinding__control14(object sender, global::System.EventArgs e) {
            // The cast holds because this handler is attached only to the CMSGridLink created in
            // __BuildControl__control14.
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // BindingContainer is the grid item that owns this template instance; the cast assumes
            // the link always sits inside a GridItem.
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 43 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace inside the Name cell's div, after the device link. It is the
            // div's last child.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 44 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 44 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1355,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that wraps one row's Name cell. Its children are a literal, the icon
        /// image, a literal, the device link and a closing literal, added in that order so they
        /// render in markup order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 34 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Setting this control as the div's template owner makes it resolve paths against this
            // user control, as the literals in the template do.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 35 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // The children are built and added one by one. Reordering these pairs changes the
            // rendered order of the icon and the link.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4;
            // This builds and wires the device link, including its DataBinding handler, before it
            // is attached to the div.
            @__ctrl4 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line 36 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the whole div. It is sent after all five children have been added.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1120,
                        271,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closing whitespace of the Name column's template, after the div. It is the
            // template's third and last child.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
            
            #line 46 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 46 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner is this control, matching the other template literals.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 46 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1391,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The template body for the Name column. The grid calls it once per row with that row's
        /// cell container, so every row gets fresh copies of the opening literal, the div with its
        /// image and link, and the closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the first grid column, which shows the device name through a template. Sorting
        /// and column lookups use the name Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control7() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 32 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Wraps __BuildControl__control8 as the item template so that the grid can instantiate
            // it per row. The null second argument means the template supplies no values back for
            // two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), null);

            
            #line default
            #line hidden
            
            #line 45 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The unique name lets code find this column in the grid's Columns collection. It must
            // differ from the names of the other four columns.
            @__ctrl.UniqueName = "Name";
            
            #line default
            #line hidden
            
            #line 45 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Sorting by this column orders by Name, which is the alias given to d.[UnitName] in
            // both SELECT parts of the query. Renaming that alias breaks sorting here.
            @__ctrl.SortExpression = "Name";

            
            #line default
            #line hidden
            
            #line 32 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The header text comes from this control's local resources under the key
            // GatewaysGridNameColumnText. It is read when the column is built and converted to a
            // string in the current culture.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GatewaysGridNameColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Channel column. It is a bound column, so the grid writes the field value
        /// directly into the cell without a template or a binding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control17() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            
            #line 48 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Fixes the header cell at 74 pixels wide.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(74D, System.Web.UI.WebControls.UnitType.Pixel);

            
            #line default
            #line hidden
            
            #line 48 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Unique name Channel, distinct from Name, Type, Site and Region, so lookups by name
            // find exactly this column.
            @__ctrl.UniqueName = "Channel";
            
            #line default
            #line hidden
            
            #line 48 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Channel is an alias in the query: in the first SELECT it is the LANChannel channel
            // number, and in the second it is the channel group number. For example, a row from
            // DeviceChannelGroup with GroupNumber 4 shows 4 in this column.
            @__ctrl.DataField = "Channel";
            
            #line default
            #line hidden
            
            #line 48 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Marking the column read-only keeps it out of the grid's edit forms.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 48 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Sorting uses the Channel alias, so it mixes channel numbers and group numbers in one
            // ordering.
            @__ctrl.SortExpression = "Channel";

            
            #line default
            #line hidden
            
            #line 48 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Header text comes from the local resource key GatewaysGridChannelColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GatewaysGridChannelColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opening whitespace of the Type column's row template.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 53 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 53 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The literal resolves against this user control while living inside a grid row.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 53 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2012,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace before the typeText literal inside the Type cell's div.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line default
            #line hidden
            
            #line 59 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 59 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2087,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal that holds one row's type text. It is a web server control, so it
        /// goes through WebObjectActivator when one is registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control23() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 60 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Only the ID is assigned and no text is set in this builder. Any code that fills the
            // literal per row has to find it inside the row by the ID typeText.
            @__ctrl.ID = "typeText";
            
            #line default
            #line hidden
            
            #line 60 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2121,
                        43,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the typeText literal, closing the Type cell's div.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 61 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 61 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2164,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div for one row's Type cell, holding an opening literal, the typeText literal
        /// and a closing literal, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 54 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner set to this control, as for the other row divs.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 55 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // The children are added in markup order, so the type text renders between the two
            // whitespace literals.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line 56 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the Type cell's div, sent after its three children have been added.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2042,
                        158,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closing whitespace of the Type column's template.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
            
            #line 64 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 64 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner for the closing literal.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 64 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2200,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The template body for the Type column. It is called once per row and adds a literal, the
        /// div with the typeText literal, and a closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the third column, the Type template column. The Channel bound column sits before
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control18() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 51 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Wraps __BuildControl__control19 as the per-row template, with no two-way extraction.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);

            
            #line default
            #line hidden
            
            #line 49 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Fixes the header cell at 52 pixels wide, the narrowest of the sized columns.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(52D, System.Web.UI.WebControls.UnitType.Pixel);

            
            #line default
            #line hidden
            
            #line 49 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Unique name Type. It is used to find this column in the Columns collection.
            @__ctrl.UniqueName = "Type";
            
            #line default
            #line hidden
            
            #line 49 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Sorts by Type, which maps to d.[Type] in both SELECT parts of the query.
            @__ctrl.SortExpression = "Type";

            
            #line default
            #line hidden
            
            #line 49 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Header text comes from the local resource key GatewaysGridTypeColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GatewaysGridTypeColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opening whitespace of the Site column's row template.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 70 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 70 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner for the opening literal of the Site template.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 70 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2557,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace before the site link inside the Site cell's div.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line default
            #line hidden
            
            #line 76 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 76 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2632,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link that shows a device's site name. Its text is set per row by
        /// __DataBinding__control31.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control31() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line default
            #line hidden
            // The skin is applied before the ID and the handler, so those assignments win over any
            // stylesheet-theme values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 77 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Each row's Site cell gets its own link with the ID siteLink.
            @__ctrl.ID = "siteLink";
            
            #line default
            #line hidden
            
            #line 77 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Attaches the handler that fills the link text while the row is bound.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control31);

            
            #line default
            #line hidden
            
            #line 77 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2666,
                        82,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text from the row's Site value via Eval, which works only during data
        /// binding. In the first SELECT of the query, Site comes through a LEFT OUTER JOIN, so it
        /// can be DBNull; Convert.ToString then yields an empty string and the link shows no text.
        /// </summary>
        public void @__DataBinding__control31(object sender, global::System.EventArgs e) {
            // The cast holds because this handler is attached only in __BuildControl__control31.
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The cast assumes the link is inside a GridItem, which the Site template guarantees.
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 77 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = System.Convert.ToString(this.Eval("Site"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the site link, closing the Site cell's div.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 78 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 78 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2748,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div for one row's Site cell, holding a literal, the site link and a closing
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 71 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner for the Site cell's div.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 72 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // Children are added in markup order: the leading whitespace, then the link, then the
            // trailing whitespace.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line 73 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the Site cell's div, sent after its three children have been added.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2587,
                        197,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closing whitespace of the Site column's template.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
            
            #line 81 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 81 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner for the closing literal of the Site template.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 81 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2784,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The template body for the Site column. It is called once per row with that row's cell
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the fourth column, the Site template column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control26() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 68 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Wraps __BuildControl__control27 as the per-row template, with no two-way extraction.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control27), null);

            
            #line default
            #line hidden
            
            #line 66 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Header width of 100 pixels, the same as the Region column.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);

            
            #line default
            #line hidden
            
            #line 66 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Unique name Site, distinct from the other four column names.
            @__ctrl.UniqueName = "Site";
            
            #line default
            #line hidden
            
            #line 66 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Sorts by the Site alias, which is s.[Name] in both SELECT parts. Rows whose Site is
            // null are placed by the data source's null ordering.
            @__ctrl.SortExpression = "Site";

            
            #line default
            #line hidden
            
            #line 66 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Header text comes from the local resource key GatewaysGridSiteColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GatewaysGridSiteColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opening whitespace of the Region column's row template.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 87 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 87 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner for the opening literal of the Region template.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 87 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3122,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace before the region link inside the Region cell's div.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line default
            #line hidden
            
            #line 93 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 93 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3197,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link that shows a device's region name. Its text is set per row by
        /// __DataBinding__control39.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control39() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line default
            #line hidden
            // Skin first, so that the settings below override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 94 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Each row's Region cell has its own link with the ID regionLink.
            @__ctrl.ID = "regionLink";
            
            #line default
            #line hidden
            
            #line 94 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Attaches the per-row text handler, which runs during the grid's data binding.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control39);

            
            #line default
            #line hidden
            
            #line 94 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3231,
                        86,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text from the row's Region value. As with Site, the first SELECT
        /// left-joins Region, so a device without a region gives DBNull, which converts to an empty
        /// string. Eval throws InvalidOperationException when used outside data binding.
        /// </summary>
        public void @__DataBinding__control39(object sender, global::System.EventArgs e) {
            // The cast holds because only __BuildControl__control39 attaches this handler.
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The cast assumes the Region template sits inside a GridItem.
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 94 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = System.Convert.ToString(this.Eval("Region"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the region link, closing the Region cell's div.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 95 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 95 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3317,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div for one row's Region cell, with the same three-child layout as the Site
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 88 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner for the Region cell's div.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 89 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // Children are added in markup order: the leading whitespace, the region link, the
            // trailing whitespace.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line 90 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the Region cell's div, sent once its three children are in place.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3152,
                        201,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closing whitespace of the Region column's template.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
            
            #line 98 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 98 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Template owner for the closing literal of the Region template.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 98 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3353,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The template body for the Region column. It is called once per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the fifth and last column, the Region template column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control34() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 85 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Wraps __BuildControl__control35 as the per-row template, with no two-way extraction.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35), null);

            
            #line default
            #line hidden
            
            #line 83 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Header width of 100 pixels, matching Site.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);

            
            #line default
            #line hidden
            
            #line 83 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Unique name Region, the last of the five distinct column names.
            @__ctrl.UniqueName = "Region";
            
            #line default
            #line hidden
            
            #line 83 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Sorts by the Region alias, which is r.[Name] in both parts of the query.
            @__ctrl.SortExpression = "Region";

            
            #line default
            #line hidden
            
            #line 83 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Header text comes from the local resource key GatewaysGridRegionColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GatewaysGridRegionColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master table's column collection. The order of the Add calls is the
        /// left-to-right order in the grid: Name, Channel, Type, Site, Region.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            // Each column is fully configured before it is added, including its template, names
            // and header text.
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridBoundColumn @__ctrl2;
            // Channel is the only bound column; the other four use templates.
            @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Configures the grid's master table: first its data keys, then its columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 18 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The grid keeps ID and Name as data keys for each row, so handlers can read them from
            // the row without a cell lookup. Both names must be columns of the query result, which
            // they are as the aliases ID and Name; for a device with ID 7, its key ID reads 7.
            @__ctrl.DataKeyNames = new string[] {
                        "ID",
                        "Name"};

            
            #line default
            #line hidden
            // Columns are added to the MasterTableView's own collection, so they belong to the
            // grid's top-level table.
            this.@__BuildControl__control6(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the grid, exposes it through the ConfiguredGatewaysGrid field, sets its options,
        /// builds its master table and attaches the ItemDataBound handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlConfiguredGatewaysGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            
            #line 11 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The field is set before any properties, so it refers to the same instance that the
            // pane receives.
            this.ConfiguredGatewaysGrid = @__ctrl;
            
            #line default
            #line hidden
            // Skin before the declared settings, so each setting below overrides the stylesheet
            // theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 11 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The grid's ID, which must be unique among the controls of this user control.
            @__ctrl.ID = "ConfiguredGatewaysGrid";
            
            #line default
            #line hidden
            
            #line 11 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Row selection is turned off for this grid.
            @__ctrl.EnableRowSelection = false;
            
            #line default
            #line hidden
            
            #line 11 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Sets the grid's row type to CMSRecordType.Device.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Device;

            
            #line default
            #line hidden
            
            #line 11 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The grid looks up its data source by this ID when it binds, not at this point. The
            // data source is added to the pane after the grid, and that order works because the
            // lookup happens later; the string must match the ID set in
            // __BuildControlConfiguredGatewaysGrid_SqlDS.
            @__ctrl.DataSourceID = "ConfiguredGatewaysGrid_SqlDS";

            
            #line default
            #line hidden
            // Data keys and columns are set on MasterTableView after the grid-level properties and
            // before the event wiring.
            this.@__BuildControl__control5(@__ctrl.MasterTableView);
            
            #line 11 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Removing the handler before adding it means this builder leaves at most one
            // subscription of ConfiguredGatewaysGrid_ItemDataBound, even if that delegate was
            // already attached.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.ConfiguredGatewaysGrid_ItemDataBound);
            
            #line default
            #line hidden
            
            #line 11 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // ItemDataBound fires for each grid item after it has been bound, which lets the
            // handler adjust a row once its data is in place.
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.ConfiguredGatewaysGrid_ItemDataBound);

            
            #line default
            #line hidden
            
            #line 11 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the grid, sent after its table, columns and handler are all set.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        571,
                        2965,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the grid and its data source in the pane.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 102 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 102 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3536,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control44() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 107 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The name appears without the at sign; the data source maps it to @voiceServiceId in
            // the command.
            @__ctrl.Name = "voiceServiceId";
            
            #line default
            #line hidden
            
            #line 107 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The value is converted to a 32-bit integer before the query runs, so a value that is
            // not numeric fails the conversion instead of reaching the database.
            @__ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            
            #line 107 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Used when no other value is supplied. The string 0 becomes the integer 0, so the
            // query filters on voice service ID 0.
            @__ctrl.DefaultValue = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the data source's SelectParameters with the single voiceServiceId parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the SQL data source that feeds the grid, exposes it through the
        /// ConfiguredGatewaysGrid_SqlDS field, sets its query and parameter, and attaches its
        /// Selecting handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlConfiguredGatewaysGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 104 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The field is assigned before the ID and the query are set, so it refers to the
            // instance added to the pane.
            this.ConfiguredGatewaysGrid_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            
            #line 104 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Must equal the grid's DataSourceID, or the grid will not find its rows.
            @__ctrl.ID = "ConfiguredGatewaysGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 104 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The CTE keeps, for each device and voice service linked through LANChannel, the
            // lowest SubVoiceService ID; the first SELECT takes that pair's channel number, keeps
            // only gateway devices that are not deskstation devices, and left-joins Device, Region
            // and Site, so those columns can be null. The second SELECT adds devices with channel
            // groups on the voice service, using inner joins that drop devices without a region or
            // site. UNION then removes duplicate rows. Example: device 7 on sub services 12 and 15
            // of voice service 3 shows service 12's channel.
            @__ctrl.SelectCommand = "\r\n                WITH [PrimarySubVoiceService] as\r\n                (\r\n                    SELECT MIN(svs2.[ID]) as [SubVoiceServiceID], lc2.[DeviceID], svs2.[VoiceServiceID]\r\n                    FROM [SubVoiceService] svs2\r\n                    JOIN [LANChannel] lc2 on lc2.[SubVoiceServiceID] = svs2.[ID]  \r\n                    GROUP BY lc2.[DeviceID],svs2.[VoiceServiceID]\r\n                )\r\n                SELECT psvs.[DeviceID] as [ID], d.[UnitName] as [Name], lc.[ChannelNumber] as [Channel], d.[Type],\r\n                    s.[ID] as [SiteID], s.[Name] AS [Site], \r\n                    r.[ID] as [RegionID], r.[Name] AS [Region] \r\n                FROM [PrimarySubVoiceService] psvs\r\n                    LEFT OUTER JOIN [Device] d on d.[ID] = psvs.[DeviceID]\r\n                    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]\r\n                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n                    JOIN [LANChannel] lc on lc.[SubVoiceServiceID] = psvs.[SubVoiceServiceID] AND lc.[DeviceID] = psvs.[DeviceID]\r\n                    JOIN [GatewayDevice] gd on gd.[DeviceID] = psvs.[DeviceID]\r\n                WHERE psvs.[VoiceServiceID] = @voiceServiceId AND gd.[DeviceID] NOT IN (SELECT [DeviceID] FROM [DeskstationDevice])\r\n                UNION\r\n                SELECT d.[ID], d.[UnitName] AS [Name], cg.[GroupNumber] AS [Channel], d.[Type],\r\n\t\t\t\t\ts.[ID] as [SiteID], s.[Name] as [Site], \r\n\t\t\t\t\tr.[ID] as [RegionID], r.[Name] as [Region] \r\n                FROM [DeviceChannelGroup] cg\r\n                    INNER JOIN [Device] d ON d.[ID] = cg.[DeviceID]\r\n                    INNER JOIN [Region] r ON r.[ID] = d.[RegionID]\r\n                    INNER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n\t\t\t\tWHERE cg.[VoiceServiceID] = @voiceServiceId";

            
            #line default
            #line hidden
            // Parameters are added after the command text; both are read only when a select runs.
            this.@__BuildControl__control43(@__ctrl.SelectParameters);
            
            #line 104 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Removing before adding keeps at most one subscription of
            // ConfiguredGatewaysGrid_SqlDS_Selecting from this builder.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ConfiguredGatewaysGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 104 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Selecting fires before the command runs, so the handler can change parameter values
            // or cancel the select.
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ConfiguredGatewaysGrid_SqlDS_Selecting);

            
            #line default
            #line hidden
            
            #line 104 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the data source, sent after its command, parameter and handler are
            // set.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3546,
                        2117,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace before the pane's closing tag. It is the pane's last child.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 111 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 111 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5663,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pane and fills it in markup order with whitespace, the navigation bar,
        /// whitespace, the grid, whitespace, the data source and closing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlConfiguredGatewaysGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line 4 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The pane is exposed through the ConfiguredGatewaysGridPane field before any
            // properties are set.
            this.ConfiguredGatewaysGridPane = @__ctrl;
            
            #line default
            #line hidden
            // Skin before the ID, so the ID assignment is not affected by the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 4 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The pane's ID, which must be unique among the controls of this user control.
            @__ctrl.ID = "ConfiguredGatewaysGridPane";
            
            #line default
            #line hidden
            // Each child is fully built by its own builder before being added, so the nav bar, the
            // grid and the data source are configured when they join the pane.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlVSNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl4;
            // The grid is added to the pane before its data source; the DataSourceID lookup
            // happens at bind time, so this order still lets it find the data source.
            @__ctrl4 = this.@__BuildControlConfiguredGatewaysGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl6;
            // The data source becomes a child of the pane, in the same container as the grid that
            // refers to it by ID.
            @__ctrl6 = this.@__BuildControlConfiguredGatewaysGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line 4 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the pane, sent after all seven children are in place.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        381,
                        5306,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace after the pane, before the splitter's closing tag.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 113 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 113 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5687,
                        2,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the splitter, the outermost server control of the tree, and fills it with
        /// whitespace, the pane and closing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlConfiguredGatewaysSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            
            #line 2 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The splitter is exposed through the ConfiguredGatewaysSplitter field before its ID
            // is set.
            this.ConfiguredGatewaysSplitter = @__ctrl;
            
            #line default
            #line hidden
            // Skin before the declared ID.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 2 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // The splitter's ID, which must be unique among the controls of this user control.
            @__ctrl.ID = "ConfiguredGatewaysSplitter";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadPane @__ctrl2;
            // Building the pane here builds its whole subtree as well, so the splitter receives a
            // complete pane.
            @__ctrl2 = this.@__BuildControlConfiguredGatewaysGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line 2 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            // Trace data for the splitter, sent after its three children have been added.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        307,
                        5404,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Final newline after the splitter. It is the last child of this user control.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 122 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            
            #line default
            #line hidden
            
            #line 122 "/Velrarix.CMS.Web/VoiceServices/ConfiguredGateways.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5711,
                        2,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two top-level children, the splitter subtree and a trailing literal, to this
        /// user control in markup order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.voiceservices_configuredgateways_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl1;
            // Building the splitter builds the entire nested tree, including the grid columns and
            // the data source.
            @__ctrl1 = this.@__BuildControlConfiguredGatewaysSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Runs once per instance during construction of the control, so the child controls exist
        /// before the Init event and postback processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call comes first so that framework setup is in place before the tree is
            // added.
            base.FrameworkInitialize();
            // Passes this instance as the parent, so every top-level child is added directly to
            // this user control.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Runs once per type when the type is first used, so the reflection lookup is not repeated
        /// for each instance or request. A null result leaves tracing off for the rest of the
        /// application domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.voiceservices_configuredgateways_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
