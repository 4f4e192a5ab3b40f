/*
 * Builds, in code, the control tree of a user control that lists the WAN links of one voice
 * service in a Telerik grid. FrameworkInitialize calls __BuildControlTree, which nests a
 * RadSplitter, a RadPane, a navigation-bar user control, a CMSGrid and a CMSSqlDataSource, each
 * made by its own builder method and stored in a field of the base class ConfiguredConnections.
 * The grid finds its rows through DataSourceID, and its seven columns are filled per row by
 * template builders whose DataBinding handlers copy fields of the current record with Eval. Every
 * builder reports the control it made to an optional tracing helper, which does nothing when the
 * helper's assembly cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// voiceservices_configuredconnections_ascx control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_configuredconnections_ascx : Velrarix.CMS.Web.VoiceServices.ConfiguredConnections {
        
        /// <summary>
        /// Static, so one value is shared by every instance and every request in the AppDomain; the
        /// constructor sets it to true on the first construction and leaves it true after that.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_configuredconnections_ascx() {
            // Ties each instance to the app-relative path of its markup file. Local resource
            // lookups such as GetLocalResourceObject("SiteColumnText") in the column builders
            // resolve against this path, so it has to match where the markup and its local
            // resources really live.
            this.AppRelativeVirtualPath = "~/VoiceServices/ConfiguredConnections.ascx";
            if ((global::ASP.voiceservices_configuredconnections_ascx.@__initialized == false)) {
                global::ASP.voiceservices_configuredconnections_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile each time the property is read; if the
        /// profile object is of another type, the read throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the current HttpApplication to the global_asax class; this throws
        /// InvalidCastException if the running application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Whitespace text placed before the pane inside the splitter. Like every LiteralControl
        /// builder in this class, it only keeps the markup's layout in the rendered HTML and has no
        /// behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            // The trailing arguments go to the tracing helper unchanged. Throughout this class the
            // last one is true for plain-text literals and false for server controls.
            this.__PageInspector_SetTraceData(@__ctrl, null, 384, 6, true);
            return @__ctrl;
        }

        /// <summary>
        /// Looks the tracing type up by its assembly-qualified name with throwOnError false, so a
        /// missing assembly gives null instead of an exception. When the type loads, GetMethod
        /// returns its public method of that name, or null if it has none.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string @helperName){var @helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);if(@helperType != null) { return @helperType.GetMethod(@helperName); } return null;}
        
        /// <summary>
        /// Resolved once, when this type is first initialized, and reused by every instance. A null
        /// here turns every trace call into a no-op for the life of the AppDomain.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Forwards all arguments as one object array to the static helper, which is why Invoke
        /// gets a null target. An exception thrown inside the helper comes back out of Invoke
        /// wrapped in a TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] @parameters) {
            if((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
            }
        }

        /// <summary>
        /// Whitespace that comes before the navigation bar inside the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 457, 10, true);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bar through HttpRuntime.WebObjectActivator when one is registered, so a
        /// dependency-injection container can supply the instance, and with new otherwise. Every
        /// server-control builder in this class follows the same two-way pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.voiceservices_voiceservicesnavigationbar_ascx __BuildControlVSNavBar() {
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::ASP.voiceservices_voiceservicesnavigationbar_ascx();
            }
            else
            {
                @__ctrl = (global::ASP.voiceservices_voiceservicesnavigationbar_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.voiceservices_voiceservicesnavigationbar_ascx)));
            }
            // Stored in the base-class field before it is configured, so code in
            // ConfiguredConnections can reach the bar once the tree is built.
            this.VSNavBar = @__ctrl;
            // A user control created with new has not been attached to a page;
            // InitializeAsUserControl ties it to this page and lets it run its own initialization,
            // the step LoadControl would otherwise take care of.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "VSNavBar";
            // Selects the ConfiguredConnections value of the bar's ButtonType enum, the one that
            // matches this control.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.ConfiguredConnections;
            this.__PageInspector_SetTraceData(@__ctrl, null, 467, 107, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the navigation bar and the grid inside the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 574, 12, true);
            return @__ctrl;
        }

        /// <summary>
        /// First child of each row's Endpoint1 cell. Setting TemplateControl to this user control,
        /// rather than leaving it to the grid item that will own the literal, is done for every
        /// top-level child of each template and for each cell's div; the children nested inside a
        /// div do not set it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1149, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the endpoint-A div, before the icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1224, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Icon image shown before endpoint A's name. Only its skin and ID are set here; no
        /// ImageUrl or other display property is assigned in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control12() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            else
            {
                @__ctrl = (global::System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            // ApplyStyleSheetSkin applies the page's stylesheet theme first, so the ID set after
            // it and any value assigned later override the skin, not the other way round.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iconA";
            this.__PageInspector_SetTraceData(@__ctrl, null, 1258, 39, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the icon and endpoint A's link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1297, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Link holding endpoint A's name. Its text is empty when built and is filled for each row
        /// by __DataBinding__control14 when the grid binds that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control14() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            else
            {
                @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "endPointALink";
            // The handler hangs on the link's DataBinding event, which fires while the grid binds
            // the row that owns this copy of the link, so each row's copy gets its own text.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1331, 88, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval here is TemplateControl.Eval, which reads the named field from the data item the
        /// page is currently binding, in this case the grid row's record from the SELECT. Called
        /// outside a data-binding pass it throws.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The cast throws InvalidCastException if the link is ever bound inside a container
            // that is not a Telerik GridItem.
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            // NameA is the alias of dA.UnitName. When gateway A has no Device row the LEFT JOIN
            // yields DBNull, and Convert.ToString turns that into an empty string, so the link
            // shows no text instead of failing.
            target.Text = global::System.Convert.ToString(this.Eval("NameA"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the endpoint-A div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1419, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the endpoint-A cell body: a div with class RadGrid_CMS_Item holding whitespace,
        /// the icon, whitespace, the name link and whitespace. The order of the Controls.Add calls
        /// is the render order, so moving a call moves that element in the HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            __ctrl1 = this.__BuildControl__control11();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            @__ctrl.Controls.Add(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl4;
            __ctrl4 = this.__BuildControl__control14();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control15();
            @__ctrl.Controls.Add(__ctrl5);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1179, 276, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the div, the last child of the Endpoint1 template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1455, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the Endpoint1 column. The grid calls it once for each data row,
        /// passing that row's cell container, so every row gets freshly built controls carrying the
        /// same IDs, laid out as whitespace, the div and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control16();
            @__ctrl.Controls.Add(__ctrl3);
        }

        /// <summary>
        /// Defines the Endpoint1 template column, whose cells show the endpoint-A icon and name
        /// link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control7() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The null second argument means no method extracts values back out of the template,
            // so two-way binding gets nothing from this column.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), null);
            @__ctrl.UniqueName = "Endpoint1";
            // Sorting this column orders by NameA, the alias of dA.UnitName in the SELECT. Its
            // UniqueName differs from its SortExpression, unlike the Site and Region columns,
            // where the two are equal.
            @__ctrl.SortExpression = "NameA";
            // The header text comes from this control's local resources under the key
            // EndPoint1ColumnText; Convert.ToString turns a null object into an empty header.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("EndPoint1ColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// First child of each row's SiteA cell, tied to this user control like the other top-level
        /// template children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 1777, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the site-A div, before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1852, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Link showing the name of gateway A's site, taken from the SiteA alias of sA.Name in the
        /// SELECT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control22() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            else
            {
                @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteALink";
            // Wires __DataBinding__control22 so each row's copy of the link gets its own text when
            // the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1886, 84, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the endpoint-A handler but reads SiteA; a gateway device with no Site
        /// row yields DBNull through the LEFT JOIN and so an empty link text.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.Text = global::System.Convert.ToString(this.Eval("SiteA"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the site-A div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1970, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Site-A cell body: a RadGrid_CMS_Item div with whitespace around a single link and no
        /// icon, in that render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            __ctrl1 = this.__BuildControl__control21();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            __ctrl2 = this.__BuildControl__control22();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control23();
            @__ctrl.Controls.Add(__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1807, 199, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the div, the last child of the SiteA template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 2006, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the SiteA column, built anew for each row: whitespace, the div and
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control20();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control24();
            @__ctrl.Controls.Add(__ctrl3);
        }

        /// <summary>
        /// Defines the SiteA template column; its UniqueName and SortExpression are both SiteA, so
        /// sorting uses the same alias the link displays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control17() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18), null);
            // Fixes the header cell width at 100 pixels; the SiteB column uses the same width and
            // the two region columns use 108.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "SiteA";
            @__ctrl.SortExpression = "SiteA";
            // Reads the same resource key as the SiteB column, so the two site headers show
            // identical text.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("SiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// First child of each row's RegionA cell, tied to this user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 2334, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the region-A div, before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 2409, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Link showing the name of gateway A's region, from the RegionA alias of rA.Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control30() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            else
            {
                @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionALink";
            // Wires __DataBinding__control30, which fills this row's copy of the link.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            this.__PageInspector_SetTraceData(@__ctrl, null, 2443, 88, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads RegionA; a device whose RegionID matches no Region row, or a missing device, gives
        /// DBNull and therefore empty text.
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.Text = global::System.Convert.ToString(this.Eval("RegionA"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the region-A div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 2531, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Region-A cell body: a RadGrid_CMS_Item div holding whitespace, the region link and
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            __ctrl1 = this.__BuildControl__control29();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            __ctrl2 = this.__BuildControl__control30();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control31();
            @__ctrl.Controls.Add(__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 2364, 203, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the div, the last child of the RegionA template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 2567, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the RegionA column, run once per data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control28();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control32();
            @__ctrl.Controls.Add(__ctrl3);
        }

        /// <summary>
        /// Defines the RegionA template column, sorted by the RegionA alias.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control25() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            // Region columns are 108 pixels wide, 8 more than the site columns.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(108D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "RegionA";
            @__ctrl.SortExpression = "RegionA";
            // Shared with the RegionB column, so both region headers read the same.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("RegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// First child of each row's Endpoint2 cell, tied to this user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 2891, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the endpoint-B div, before its icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 2966, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Icon image shown before endpoint B's name; like iconA, only its skin and ID are set
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control38() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            else
            {
                @__ctrl = (global::System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iconB";
            this.__PageInspector_SetTraceData(@__ctrl, null, 3000, 39, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between icon B and endpoint B's link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3039, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Link holding endpoint B's display name from the computed NameB column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control40() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            else
            {
                @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "endPointBLink";
            // Wires __DataBinding__control40 so each row's copy gets that row's NameB.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);
            this.__PageInspector_SetTraceData(@__ctrl, null, 3073, 88, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// NameB is not always a device name: when the WAN link has an RTP connection address, the
        /// SELECT makes it the connection name followed by the address in parentheses; otherwise it
        /// is device B's UnitName.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.Text = global::System.Convert.ToString(this.Eval("NameB"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Whitespace between endpoint B's link and the relay-address literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3161, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Literal for the relay address; unlike the links and images, no stylesheet skin is
        /// applied to it, and its text is set only during data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control42() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            else
            {
                @__ctrl = (global::System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal)));
            }
            // A Literal writes RelayAddress into the page HTML-encoded, inside the same cell as
            // endpoint B's link.
            @__ctrl.ID = "relayAddressLabel";
            // For example a stored value a&b is written to the page as a&amp;b and shows in the
            // browser as a&b.
            @__ctrl.Mode = global::System.Web.UI.WebControls.LiteralMode.Encode;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            this.__PageInspector_SetTraceData(@__ctrl, null, 3195, 87, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// RelayAddress comes from the SELECT: an empty DNSname gives RelayIPAddress or an empty
        /// string; any other DNSname, including NULL because NULL = '' is not true, takes the ELSE
        /// branch and yields DNSname itself. Convert.ToString shows a NULL result as empty text.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.Text = global::System.Convert.ToString(this.Eval("RelayAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the endpoint-B div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3282, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Endpoint-B cell body with seven children in render order: whitespace, icon B,
        /// whitespace, the name link, whitespace, the relay literal, whitespace. It is the only
        /// cell that carries two bound values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control36() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            __ctrl1 = this.__BuildControl__control37();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControl__control38();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control39();
            @__ctrl.Controls.Add(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl4;
            __ctrl4 = this.__BuildControl__control40();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control41();
            @__ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.__BuildControl__control42();
            @__ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control43();
            @__ctrl.Controls.Add(__ctrl7);
            this.__PageInspector_SetTraceData(@__ctrl, null, 2921, 397, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the div, the last child of the Endpoint2 template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 3318, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the Endpoint2 column, built once per data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control35();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control36();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control44();
            @__ctrl.Controls.Add(__ctrl3);
        }

        /// <summary>
        /// Defines the Endpoint2 template column, with its icon, name link and relay address.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control33() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34), null);
            @__ctrl.UniqueName = "Endpoint2";
            // Sorts by NameB, the computed column, so the sort order follows the text the link
            // shows, RTP names included.
            @__ctrl.SortExpression = "NameB";
            // Header text from the EndPoint2ColumnText local resource, empty when the resource
            // object is null.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("EndPoint2ColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// First child of each row's SiteB cell, tied to this user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 3640, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the site-B div, before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3715, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Link showing the name of gateway B's site, from the SiteB alias of sB.Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control50() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            else
            {
                @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteBLink";
            // Wires __DataBinding__control50 to fill each row's copy.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control50);
            this.__PageInspector_SetTraceData(@__ctrl, null, 3749, 84, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads SiteB; when NameB shows an RTP connection, gateway B may still have no device row,
        /// and then this is DBNull and the link is empty.
        /// </summary>
        public void __DataBinding__control50(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.Text = global::System.Convert.ToString(this.Eval("SiteB"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the site-B div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 3833, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Site-B cell body: a RadGrid_CMS_Item div with whitespace around the single link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control48() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            __ctrl1 = this.__BuildControl__control49();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            __ctrl2 = this.__BuildControl__control50();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control51();
            @__ctrl.Controls.Add(__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 3670, 199, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the div, the last child of the SiteB template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 3869, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the SiteB column, run once per data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control48();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control52();
            @__ctrl.Controls.Add(__ctrl3);
        }

        /// <summary>
        /// Defines the SiteB template column, 100 pixels wide and sorted by SiteB, mirroring SiteA.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control45() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control46), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "SiteB";
            @__ctrl.SortExpression = "SiteB";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("SiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// First child of each row's RegionB cell, tied to this user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 4197, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the region-B div, before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 4272, 34, true);
            return @__ctrl;
        }

        /// <summary>
        /// Link showing the name of gateway B's region, from the RegionB alias of rB.Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control58() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            else
            {
                @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionBLink";
            // Wires __DataBinding__control58 to fill each row's copy.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            this.__PageInspector_SetTraceData(@__ctrl, null, 4306, 88, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads RegionB; a missing device or region gives DBNull and so empty text, as on the A
        /// side.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));

            target.Text = global::System.Convert.ToString(this.Eval("RegionB"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the region-B div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 4394, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Region-B cell body: a RadGrid_CMS_Item div holding whitespace, the region link and
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control56() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            __ctrl1 = this.__BuildControl__control57();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            __ctrl2 = this.__BuildControl__control58();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control59();
            @__ctrl.Controls.Add(__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 4227, 203, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the div, the last child of the RegionB template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(@__ctrl, null, 4430, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the RegionB column, run once per data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control56();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control60();
            @__ctrl.Controls.Add(__ctrl3);
        }

        /// <summary>
        /// Defines the RegionB template column, 108 pixels wide and sorted by RegionB, mirroring
        /// RegionA.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control53() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(108D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "RegionB";
            @__ctrl.SortExpression = "RegionB";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("RegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The only column without a template: GridBoundColumn renders the WANPortAddress field of
        /// each row directly, so it needs no DataBinding handler of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control61() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "WANPortAddress";
            @__ctrl.UniqueName = "WANPortAddress";
            @__ctrl.SortExpression = "WANPortAddress";
            // ReadOnly keeps the column out of the grid's edit forms; DataField, UniqueName and
            // SortExpression all name the same field.
            @__ctrl.ReadOnly = true;
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("PortColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the seven columns in display order: Endpoint1, SiteA, RegionA, Endpoint2, SiteB,
        /// RegionB and then the port. Each builder returns a new column object, so the collection
        /// never shares an instance with anything else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control33();
            @__ctrl.Add(__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl5;
            __ctrl5 = this.__BuildControl__control45();
            @__ctrl.Add(__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl6;
            __ctrl6 = this.__BuildControl__control53();
            @__ctrl.Add(__ctrl6);
            global::Telerik.Web.UI.GridBoundColumn __ctrl7;
            __ctrl7 = this.__BuildControl__control61();
            @__ctrl.Add(__ctrl7);
        }

        /// <summary>
        /// Configures the master table view passed in by the grid builder. Each name in
        /// DataKeyNames is read per row as a data key and matches an alias in the SELECT, so
        /// renaming ID, IDA, IDB or NameA in the query also means changing this list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.DataKeyNames = new string[] {
        "ID",
        "IDA",
        "IDB",
        "NameA"};
            // Columns are added after the keys are set; both work on the same MasterTableView
            // instance owned by the grid.
            this.__BuildControl__control6(@__ctrl.Columns);
        }

        /// <summary>
        /// Builds the grid that shows the configured connections and wires it to its data source
        /// and to the base class's row handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid __BuildControlConfiguredConnectionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            else
            {
                @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGrid)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid)));
            }
            // Stored in the base-class field right after creation, so base-class handlers can use
            // ConfiguredConnectionsGrid once the tree exists.
            this.ConfiguredConnectionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfiguredConnectionsGrid";
            // EnableRowSelection, RowType and DataKeyName_Name are CMSGrid properties; the name
            // key NameA is one of the DataKeyNames set on the master table view.
            @__ctrl.EnableRowSelection = false;
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.WANLink;
            @__ctrl.DataKeyName_Name = "NameA";
            // The grid names its data source by ID string, which it looks up when it binds rather
            // than now, so the data source can be built after the grid and placed after it in the
            // pane.
            @__ctrl.DataSourceID = "ConfiguredConnectionsGrid_SqlDS";
            // Fills the master table view before the event wiring; the view belongs to the grid,
            // so this configures it in place.
            this.__BuildControl__control5(@__ctrl.MasterTableView);
            // Removing the handler before adding it leaves exactly one subscription even if the
            // wiring runs twice on the same grid, so the base class's ItemDataBound handler runs
            // once per item.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.ConfiguredConnectionsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.ConfiguredConnectionsGrid_ItemDataBound);
            this.__PageInspector_SetTraceData(@__ctrl, null, 586, 4322, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the grid and its data source in the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 4908, 10, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single select parameter, voiceServiceId, typed as Int32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control64() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "voiceServiceId";
            @__ctrl.Type = global::System.TypeCode.Int32;
            // A plain Parameter has no value source of its own, so it evaluates to this default
            // converted to Int32; unless the command parameter is changed before the select runs,
            // the query looks for VoiceServiceID = 0.
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the parameter built by __BuildControl__control64 to the collection passed in, here
        /// the data source's SelectParameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control64();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Builds the SQL data source that feeds the grid and wires the base class's Selecting
        /// handler to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlConfiguredConnectionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            else
            {
                @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)));
            }
            // Stored in the base-class field so ConfiguredConnections code can reach the data
            // source directly.
            this.ConfiguredConnectionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "ConfiguredConnectionsGrid_SqlDS";
            @__ctrl.SelectCommand = @"
                SELECT wl.[ID], wl.[GatewayADeviceID] as [IDA], wl.[GatewayBDeviceID] as [IDB], 
                    wl.[LinkType], wl.[WANPortAddress], dA.[UnitName] as [NameA], 
                    [NameB] = CASE WHEN rtpca.[Address] IS NOT NULL THEN (rtpc.[Name] + ' (' + rtpca.[Address] + ')') ELSE dB.[UnitName] END, 
                    dA.[Type] as [TypeA], dB.[Type] as [TypeB],
                    dA.[RegionID] as [RegionIDA], rA.[Name] as [RegionA],
                    dB.[RegionID] as [RegionIDB], rB.[Name] as [RegionB], 
                    sA.[Name] as [SiteA], sA.[ID] as [SiteIDA],  
                    sB.[Name] as [SiteB], sB.[ID] as [SiteIDB],
                    [RelayAddress] = CASE WHEN  wl.[DNSname] = '' THEN COALESCE(wl.[RelayIPAddress], '') ELSE wl.[DNSname] END,
                    wl.[RTPConnectionAddressID], rtpca.[RTPConnectionID]
                FROM [WANLink] wl
                    LEFT OUTER JOIN [Device] dA ON dA.[ID] = wl.[GatewayADeviceID]
                    LEFT OUTER JOIN [Region] rA ON dA.[RegionID] = rA.[ID]
                    LEFT OUTER JOIN [Site] sA ON dA.[SiteID] = sA.[ID]
                    LEFT OUTER JOIN [Device] dB ON dB.[ID] = wl.[GatewayBDeviceID]
                    LEFT OUTER JOIN [Region] rB ON dB.[RegionID] = rB.[ID]
                    LEFT OUTER JOIN [Site] sB ON dB.[SiteID] = sB.[ID]
                    LEFT OUTER JOIN [RTPConnectionAddress] rtpca ON rtpca.[ID] = wl.[RTPConnectionAddressID]
                    LEFT OUTER JOIN [RTPConnection] rtpc ON rtpc.[ID] = rtpca.[RTPConnectionID]
                WHERE wl.[VoiceServiceID] = @voiceServiceId
                ORDER BY [NameA]";
            // The parameter's Name matches @voiceServiceId in the query text, which is how its
            // value reaches the WHERE clause.
            this.__BuildControl__control63(@__ctrl.SelectParameters);
            // Same remove-then-add pattern as the grid's ItemDataBound, so
            // ConfiguredConnectionsGrid_SqlDS_Selecting runs once per select, before the command
            // executes, where it can change parameter values or cancel the select.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ConfiguredConnectionsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ConfiguredConnectionsGrid_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(@__ctrl, null, 4918, 2038, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that closes the pane's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 6956, 6, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pane that holds everything the control shows; it is stored in its base-class
        /// field like the grid and data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlConfiguredConnectionsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            else
            {
                @__ctrl = (global::Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane)));
            }
            this.ConfiguredConnectionsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfiguredConnectionsGridPane";
            // Children are added through IParserAccessor.AddParsedSubObject, the same path markup
            // parsing takes, so the pane handles them as parsed content. They go in markup order:
            // whitespace, nav bar, whitespace, grid, whitespace, data source, whitespace.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl1);
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx __ctrl2;
            __ctrl2 = this.__BuildControlVSNavBar();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSGrid __ctrl4;
            __ctrl4 = this.__BuildControlConfiguredConnectionsGrid();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl6;
            __ctrl6 = this.__BuildControlConfiguredConnectionsGrid_SqlDS();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(__ctrl7);
            this.__PageInspector_SetTraceData(@__ctrl, null, 390, 6590, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the pane inside the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(@__ctrl, null, 6980, 2, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the splitter; its only server child is the grid pane, framed by whitespace
        /// literals and added by the same parsed-sub-object path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter __BuildControlConfiguredConnectionsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if (System.Web.HttpRuntime.WebObjectActivator is null)
            {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            else
            {
                @__ctrl = (global::Telerik.Web.UI.RadSplitter)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter)));
            }
            // Stored in its base-class field before configuration, like the other named controls.
            this.ConfiguredConnectionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfiguredConnectionsSplitter";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            global::Telerik.Web.UI.RadPane __ctrl2;
            __ctrl2 = this.__BuildControlConfiguredConnectionsGridPane();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 313, 6691, false);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing newline placed after the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(@__ctrl, null, 7004, 2, true);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the splitter and a trailing newline straight to this control's Controls. Building
        /// the splitter builds everything below it, so every base-class field set in this class is
        /// filled once this returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.voiceservices_configuredconnections_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter __ctrl1;
            __ctrl1 = this.__BuildControlConfiguredConnectionsSplitter();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control67();
            @__ctrl.Controls.Add(__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first and the tree is built after it. The runtime calls this
            // while initializing the control, before Init, so handlers in the base class already
            // see the grid, data source, pane, splitter and navigation bar.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
