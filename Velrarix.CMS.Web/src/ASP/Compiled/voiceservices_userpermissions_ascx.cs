/*
 * Builds the control tree for a voice service's user-permissions screen. A splitter's left pane
 * stacks a navigation bar, a toolbar with an Apply button, six filters, a user grid and the SQL
 * data source feeding it. Its right pane holds a tab strip and a multipage with a permissions
 * data-entry control. FrameworkInitialize starts the build: each named build method creates one
 * control, configures it and stores it in a base-class field, and its caller appends it to the
 * parent in render order. Grid cells come from per-row template methods whose binding handlers
 * read the current row through Eval.
 */
namespace ASP
{
    
    
    /// <summary>
    /// UserPermissions is the base class, so it declares the fields assigned below and the handlers
    /// wired below. The fields include VSNavBar, ApplyButton, UserPermissionsGrid,
    /// UserPermissionsGrid_SqlDS and the rest. The handlers include ApplyButton_Click, three
    /// FilterValueChanged handlers, UserPermissionsGrid_ItemDataBound and
    /// UserPermissionsGrid_SqlDS_Selecting. Those fields are assigned only during the tree build
    /// started by FrameworkInitialize, so base-class code that reads them relies on that call
    /// having run first.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_userpermissions_ascx : Velrarix.CMS.Web.VoiceServices.UserPermissions
    {
        
        /// <summary>
        /// Static, so one flag serves every instance in the application domain. The constructor
        /// sets it on the first construction, and nothing in this class reads it for any other
        /// purpose.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_userpermissions_ascx()
        {
            // Ties the instance to its .ascx path relative to the application root. It is set on
            // every construction, before the tree is built in FrameworkInitialize.
            this.AppRelativeVirtualPath = "~/VoiceServices/UserPermissions.ascx";
            // The guarded block only records that a first instance exists and holds no further
            // one-time setup, so later constructions skip nothing here.
            if ((global::ASP.voiceservices_userpermissions_ascx.__initialized == false))
            {
                global::ASP.voiceservices_userpermissions_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Reads the request's profile typed as DefaultProfile. Reading the property throws
        /// InvalidCastException if the context holds a profile of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives the request's HttpApplication typed as the site's global_asax class. The cast
        /// throws InvalidCastException if the application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            // Whitespace literals like this one carry the text between tags so the rendered HTML
            // keeps its layout. Each call creates a fresh LiteralControl, and every other
            // __BuildControl__controlN that returns a LiteralControl follows the same pattern.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // The trace call has no effect on what renders. It only forwards the new control and a
            // fixed set of values to the tracing helper, and only when that helper was found.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    1134,    6,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Looks up a public method on the TraceHelpers type by reflection. Type.GetType is called
        /// with throwOnError false, so a type or assembly that cannot be loaded yields null instead
        /// of an exception, and this method then returns null. GetMethod likewise returns null when
        /// no public method has the requested name. The only caller is the static field initializer
        /// at the end of the class, so the lookup happens once per type.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            global::System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyTo" +
                    "ken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null))
            {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Every build method reports its control here. With no helper method found the call does
        /// nothing, so rendering does not depend on the tracing assembly. Otherwise the method is
        /// invoked with a null target, as a static method, and the caller's array is passed
        /// unchanged. An exception inside the helper would come out of Invoke wrapped in
        /// TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if ((global::ASP.voiceservices_userpermissions_ascx.__PageInspector_SetTraceDataMethod != null))
            {
                global::ASP.voiceservices_userpermissions_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    1219,    10,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the voice-services navigation bar with its UserPermissions button marked active.
        /// It is stored in VSNavBar right after creation, so the field is set before any property
        /// of the bar changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.voiceservices_voiceservicesnavigationbar_ascx __BuildControlVSNavBar()
        {
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__ctrl;
            // Each named build method picks its factory the same way: when
            // HttpRuntime.WebObjectActivator is set, the control comes from that service provider,
            // otherwise from its constructor. A provider that returns null leaves @__ctrl null,
            // and the next member access throws NullReferenceException. A provider that returns an
            // object of another type makes the cast throw InvalidCastException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.voiceservices_voiceservicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.voiceservices_voiceservicesnavigationbar_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.voiceservices_voiceservicesnavigationbar_ascx();
            }
            VSNavBar = @__ctrl;
            // InitializeAsUserControl attaches the nested user control to the hosting page and
            // builds its own control tree. It runs before ID and ActiveButton are set, so the
            // nested control's inner controls already exist when those properties change.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "VSNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.UserPermissions;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    1229,    101,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("  \r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    1330,    12,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Apply button. It starts disabled, so it cannot post back while in this state.
        /// CausesValidation makes a click run the page's validators before ApplyButton_Click. The
        /// button carries AmendOnly as its minimum required write permission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            ApplyButton = @__ctrl;
            // ApplyStyleSheetSkin applies the page's stylesheet-theme skin before the explicit
            // settings that follow. Any property set below therefore overrides the skin's value
            // for that property, and every server-control builder in this class keeps the same
            // order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = true;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            // GetGlobalResourceObject looks the caption up for the current UI culture, and
            // Convert.ToString turns a null result into an empty string. A null lookup therefore
            // yields a blank caption rather than an exception, and the same conversion backs every
            // resource-driven text in this class.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps a single ApplyButton_Click subscription
            // if this setup runs twice on the same instance. The FilterValueChanged, ItemDataBound
            // and Selecting wirings below use the same pair.
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    1464,    285,    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new list whose single entry is the Apply button; the toolbar receives this
        /// list as its ToolbarComponents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> __BuildControl__control5()
        {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> __ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            // The button is built inside this list builder, so ApplyButton is assigned while the
            // toolbar is being built, before the filter bar and grid exist.
            global::Velrarix.CMS.Web.Controls.ToolbarButton c0 = this.__BuildControlApplyButton();
            __ctrl.Add(c0);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar, stores it in UserPermissionsToolbar and hands it the one-button list
        /// from __BuildControl__control5 after its skin and ID are in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlUserPermissionsToolbar()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            UserPermissionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsToolbar";
            global::System.Collections.Generic.List<global::System.Web.UI.Control> __list = this.__BuildControl__control5();
            @__ctrl.ToolbarComponents = __list;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    1342,    479,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    1821,    10,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the group filter at 120 pixels. Unlike the site, region and type filters it gets
        /// no change handler here. Like the domain filter, it feeds none of the data source's
        /// filter parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_groupfilter_ascx __BuildControlgroupFilter()
        {
            global::ASP.controls_filters_groupfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_groupfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_groupfilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_groupfilter_ascx();
            }
            groupFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "groupFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    1954,    72,    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the domain filter with the same 120-pixel width. It has no change handler and no
        /// link to the data source's filter parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_domainfilter_ascx __BuildControldomainFilter()
        {
            global::ASP.controls_filters_domainfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_domainfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_domainfilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_domainfilter_ascx();
            }
            domainFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "domainFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    2044,    74,    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the site filter with an extra null-values item labelled by the NotSeatedText
        /// resource. The query leaves Site NULL when both dbo.IsSeatedAtCMS and dbo.IsSeatedAt534N
        /// return something other than 1, and this item's label stands for that case. Value changes
        /// raise SiteFilter_FilterValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_sitefilter_ascx __BuildControlsiteFilter()
        {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_sitefilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            }
            siteFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.NullValuesItemText = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "NotSeatedText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.SiteFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.SiteFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    2136,    257,    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the region filter the same way as the site filter, for the Region column, which
        /// the query leaves NULL under the same conditions as Site. Changes raise
        /// RegionFilter_FilterValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_regionfilter_ascx __BuildControlregionFilter()
        {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_regionfilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            }
            regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.NullValuesItemText = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "NotSeatedText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.RegionFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.RegionFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    2411,    263,    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the permission filter. It wires no event, yet nine of the data source's eleven
        /// filter parameters read its properties: SelectedValue, NoFilterValue and seven permission
        /// values. Renaming any of those properties, or the ID permissionFilter, breaks the filter
        /// expression's inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_voiceservicepermissionfilter_ascx __BuildControlpermissionFilter()
        {
            global::ASP.controls_filters_voiceservicepermissionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_voiceservicepermissionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_voiceservicepermissionfilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_voiceservicepermissionfilter_ascx();
            }
            permissionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "permissionFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    2692,    82,    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user-type filter. Its SelectedValue and NoFilterValue fill {0} and {1} of the
        /// filter expression and decide whether IsTemplate limits the rows. Changes raise
        /// TypeFilter_FilterValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_usertypefilter_ascx __BuildControltypeFilter()
        {
            global::ASP.controls_filters_usertypefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_usertypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_usertypefilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_usertypefilter_ascx();
            }
            typeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "typeFilter";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.TypeFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.TypeFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    2792,    127,    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the filter bar's own FilterControls list in order: group, domain, site, region,
        /// permission, type. It adds to the list the bar already exposes instead of replacing it,
        /// so that list has to be non-null as soon as the bar is constructed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> __ctrl)
        {
            global::ASP.controls_filters_groupfilter_ascx c0 = this.__BuildControlgroupFilter();
            __ctrl.Add(c0);
            global::ASP.controls_filters_domainfilter_ascx c1 = this.__BuildControldomainFilter();
            __ctrl.Add(c1);
            global::ASP.controls_filters_sitefilter_ascx c2 = this.__BuildControlsiteFilter();
            __ctrl.Add(c2);
            global::ASP.controls_filters_regionfilter_ascx c3 = this.__BuildControlregionFilter();
            __ctrl.Add(c3);
            global::ASP.controls_filters_voiceservicepermissionfilter_ascx c4 = this.__BuildControlpermissionFilter();
            __ctrl.Add(c4);
            global::ASP.controls_filters_usertypefilter_ascx c5 = this.__BuildControltypeFilter();
            __ctrl.Add(c5);
        }
        
        /// <summary>
        /// Builds the filter bar and its six filters, storing the bar in UserPermissionsFilterBar.
        /// The data source reaches two of the filters through the paths
        /// UserPermissionsFilterBar$typeFilter and UserPermissionsFilterBar$permissionFilter.
        /// Renaming the bar or either filter therefore also means changing those ControlID strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl __BuildControlUserPermissionsFilterBar()
        {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            UserPermissionsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsFilterBar";
            this.__BuildControl__control7(@__ctrl.FilterControls);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    1831,    1159,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    2990,    10,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Top-level controls of a grid template set TemplateControl to this user control. Once a
        /// row instantiates them, Eval and resource lookups resolve against this control rather
        /// than the row. Nested children pick the setting up through their parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    3534,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    3609,    34,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Name cell's icon with ID icon. This class gives it no ImageUrl and no
        /// binding, so its look comes from the skin applied first and its ID is the way to reach it
        /// inside a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control16()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    3643,    38,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    3681,    34,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the user link of a Name cell. The template runs once per grid row, so each row
        /// gets its own CMSGridLink. The ID userLink repeats across rows, which works because each
        /// grid item forms its own naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control18()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userLink";
            // DataBinding fires when the row binds, and that is when the link's text is filled.
            // This wiring uses += alone, which suits a control that is new for every template
            // instance.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    3715,    82,    false});
            return @__ctrl;
        }

        /// <summary>
        /// Sets the link text from the row's Name. this.Eval evaluates against the page's current
        /// data item, which during grid binding is the row being bound, so the handler works from
        /// this user control even though the link sits in the grid. Casting BindingContainer to
        /// GridItem throws InvalidCastException if the link is bound outside a grid item.
        /// Convert.ToString turns a DBNull Name into an empty string.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Container;
            Container = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Web.UI.Control BindingContainer;
            BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    3797,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control14()
        {
            // Builds the Name cell's div with CSS class RadGrid_CMS_Item. It then appends the
            // children in render order: whitespace, icon, whitespace, user link, whitespace.
            // AddParsedSubObject adds each one as the next child, so reordering the calls reorders
            // the output.
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            c1.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(c1)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c2);
            global::System.Web.UI.WebControls.Image c3 = this.__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c4);
            global::Velrarix.CMS.Web.Controls.CMSGridLink c5 = this.__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c5);
            global::System.Web.UI.LiteralControl c6 = this.__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c6);
            this.__PageInspector_SetTraceData(new object[] {
                        c1,    null,    3564,    269,    false});
            return c1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    3833,    26,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Name column. The grid calls it through the BuildTemplateMethod
        /// delegate with each row's cell container, so everything it builds is new per row. The
        /// leading literal, the div and the trailing literal go into that container in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = this.__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c2);
        }
        
        /// <summary>
        /// Defines the Name column. It has no width and no DataField, takes its cells from
        /// __BuildControl__control12 and sorts by the Name field of the select list. Its header
        /// text comes from the UsersGridNameColumnText local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control11()
        {
            global::Telerik.Web.UI.GridTemplateColumn c0 = new global::Telerik.Web.UI.GridTemplateColumn();
            // The second CompiledBindableTemplateBuilder argument is null, so this template has no
            // method for extracting values back out for two-way binding. All seven column
            // templates in this class are built the same way.
            c0.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            c0.UniqueName = "Name";
            c0.SortExpression = "Name";
            c0.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("UsersGridNameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return c0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    4205,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    4280,    34,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the literal for a row's direct permission. No binding or text is attached to it
        /// here, so it renders empty as built. Its ID itemPermissionLabel is the name FindControl
        /// would use to reach it within a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control26()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemPermissionLabel";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    4314,    55,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    4369,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control24()
        {
            // Permissions cell: a RadGrid_CMS_Item div holding only the permission literal between
            // two whitespace literals.
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            c1.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(c1)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c2);
            global::System.Web.UI.WebControls.Literal c3 = this.__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c4);
            this.__PageInspector_SetTraceData(new object[] {
                        c1,    null,    4235,    170,    false});
            return c1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    4405,    26,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = this.__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c2);
        }
        
        /// <summary>
        /// Defines the 120-pixel Permissions column. DataField and SortExpression name Permission,
        /// the user's own UserVoiceServicePermission value for the service, which the query leaves
        /// NULL when no such row exists. The value with group fallback is the separate
        /// TotalPermission field, which no column here shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control21()
        {
            global::Telerik.Web.UI.GridTemplateColumn c0 = new global::Telerik.Web.UI.GridTemplateColumn();
            c0.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            c0.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            c0.UniqueName = "Permissions";
            c0.DataField = "Permission";
            c0.SortExpression = "Permission";
            c0.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("UsersGridPermissionsColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return c0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    4794,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    4869,    34,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the group-permission literal. As with itemPermissionLabel, nothing here binds it
        /// or sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control34()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemGroupPermissionLabel";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    4903,    60,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    4963,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control32()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            c1.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(c1)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c2);
            global::System.Web.UI.WebControls.Literal c3 = this.__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c4);
            this.__PageInspector_SetTraceData(new object[] {
                        c1,    null,    4824,    175,    false});
            return c1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    4999,    26,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = this.__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c2);
        }
        
        /// <summary>
        /// Defines the 128-pixel GroupPermission column. Its field is the highest Permission among
        /// the user's groups for this service. A user whose groups grant 1 and 3 gets 3; a user
        /// with no group permission row gets NULL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control29()
        {
            global::Telerik.Web.UI.GridTemplateColumn c0 = new global::Telerik.Web.UI.GridTemplateColumn();
            c0.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            c0.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(128D, global::System.Web.UI.WebControls.UnitType.Pixel);
            c0.UniqueName = "GroupPermission";
            c0.DataField = "GroupPermission";
            c0.SortExpression = "GroupPermission";
            c0.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("UserGridGroupPermissionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return c0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    5327,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    5402,    34,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Site cell's link. Like userLink, it is created per row and filled only by its
        /// DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control42()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    5436,    82,    false});
            return @__ctrl;
        }

        /// <summary>
        /// Sets the link text from the row's Site. The query gives the device's site when
        /// dbo.IsSeatedAtCMS is 1, else the SB534N-mapped site when dbo.IsSeatedAt534N is 1, else
        /// NULL. Convert.ToString renders NULL as empty text.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Container;
            Container = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Web.UI.Control BindingContainer;
            BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(this.Eval("Site"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    5518,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control40()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            c1.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(c1)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c2);
            global::Velrarix.CMS.Web.Controls.CMSGridLink c3 = this.__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c4);
            this.__PageInspector_SetTraceData(new object[] {
                        c1,    null,    5357,    197,    false});
            return c1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    5554,    26,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = this.__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c2);
        }
        
        /// <summary>
        /// Defines the 90-pixel Site column, sorted by the query's Site alias. It has no DataField,
        /// and UniqueName Site is the key for reaching the column or its cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control37()
        {
            global::Telerik.Web.UI.GridTemplateColumn c0 = new global::Telerik.Web.UI.GridTemplateColumn();
            c0.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);
            c0.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Pixel);
            c0.UniqueName = "Site";
            c0.SortExpression = "Site";
            c0.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("UsersGridSiteColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return c0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    5889,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    5964,    34,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control50()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control50);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    5998,    86,    false});
            return @__ctrl;
        }

        /// <summary>
        /// Sets the link text from the row's Region. The query picks it with the same precedence as
        /// Site: the device's region first, the SB534N mapping second, NULL otherwise.
        /// </summary>
        public void __DataBinding__control50(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Container;
            Container = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Web.UI.Control BindingContainer;
            BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(this.Eval("Region"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    6084,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control48()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            c1.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(c1)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c2);
            global::Velrarix.CMS.Web.Controls.CMSGridLink c3 = this.__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c4);
            this.__PageInspector_SetTraceData(new object[] {
                        c1,    null,    5919,    201,    false});
            return c1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    6120,    26,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = this.__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c2);
        }
        
        /// <summary>
        /// Defines the 130-pixel Region column, sorted by the query's Region alias, with header
        /// text from the UsersGridRegionColumnText local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control45()
        {
            global::Telerik.Web.UI.GridTemplateColumn c0 = new global::Telerik.Web.UI.GridTemplateColumn();
            c0.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control46), null);
            c0.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            c0.UniqueName = "Region";
            c0.SortExpression = "Region";
            c0.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("UsersGridRegionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return c0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    6457,    30,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    6532,    34,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Device cell's icon. Only its Visible property is bound, and this class sets
        /// no ImageUrl on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control58()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceIcon";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    6566,    83,    false});
            return @__ctrl;
        }

        /// <summary>
        /// Shows the device icon only when IsSeatedAtCMS is true. The unboxing cast needs a boxed
        /// bool: a DBNull or integer value throws InvalidCastException during row binding. The
        /// function behind IsSeatedAtCMS therefore has to yield a non-null bit.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Image Container;
            Container = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.Control BindingContainer;
            BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            Container.Visible = ((bool)(this.Eval("IsSeatedAtCMS")));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    6649,    34,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control60()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control60);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    6683,    127,    false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the device link from UnitName and hides it unless IsSeatedAtCMS is true. The
        /// query's UnitName tests IsSeatedAt534N first, so a row where both flags are 1 shows this
        /// link with the SB534N-branch text. A row with neither flag gets NULL text on a hidden
        /// link.
        /// </summary>
        public void __DataBinding__control60(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Container;
            Container = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Web.UI.Control BindingContainer;
            BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            Container.Text = System.Convert.ToString(this.Eval("UnitName"), System.Globalization.CultureInfo.CurrentCulture);
            Container.Visible = ((bool)(this.Eval("IsSeatedAtCMS")));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    6810,    34,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the intercom label. Its text is read once from the SB534NIntercom global resource
        /// at build time; only its visibility depends on the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control62()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "sb534DeviceLabel";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "SB534NIntercom"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    6844,    140,    false});
            return @__ctrl;
        }

        /// <summary>
        /// Shows the intercom label when IsSeatedAt534 is true, under the same unboxing rule as
        /// IsSeatedAtCMS. The link and the label get their visibility independently, so a row with
        /// both flags true shows both.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Literal Container;
            Container = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.Control BindingContainer;
            BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            Container.Visible = ((bool)(this.Eval("IsSeatedAt534")));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    6984,    30,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Device cell: the icon and link, visible by IsSeatedAtCMS, then the intercom
        /// label, visible by IsSeatedAt534. A row with both flags false renders only the div and
        /// its whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control56()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            c1.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(c1)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control57();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c2);
            global::System.Web.UI.WebControls.Image c3 = this.__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c4);
            global::Velrarix.CMS.Web.Controls.CMSGridLink c5 = this.__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c5);
            global::System.Web.UI.LiteralControl c6 = this.__BuildControl__control61();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c6);
            global::System.Web.UI.WebControls.Literal c7 = this.__BuildControl__control62();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c7);
            global::System.Web.UI.LiteralControl c8 = this.__BuildControl__control63();
            ((global::System.Web.UI.IParserAccessor)(c1)).AddParsedSubObject(c8);
            this.__PageInspector_SetTraceData(new object[] {
                        c1,    null,    6487,    533,    false});
            return c1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    7020,    26,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.HtmlControls.HtmlGenericControl c1 = this.__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control64();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c2);
        }
        
        /// <summary>
        /// Defines the 108-pixel Device column. UniqueName is Device, but sorting uses UnitName,
        /// the field its link shows, so sorting this column orders rows by unit name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control53()
        {
            global::Telerik.Web.UI.GridTemplateColumn c0 = new global::Telerik.Web.UI.GridTemplateColumn();
            c0.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), null);
            c0.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(108D, global::System.Web.UI.WebControls.UnitType.Pixel);
            c0.UniqueName = "Device";
            c0.SortExpression = "UnitName";
            c0.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("UsersGridDeviceColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return c0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens a centered RadGrid_CMS_Item div as raw HTML text. Its closing tag is in the
            // literal from __BuildControl__control71, with the two in-use images between them. The
            // two literals have to change together to keep the rendered markup balanced.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    7408,    109,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control68()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            // These images sit at the top level of the template, so they set TemplateControl
            // themselves. In the other columns, controls inherit it from a server-side div.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgInUseOnTurretKey";
            // URL and tooltip come from the Grid global resources, so both are fixed per culture
            // and only visibility varies by row.
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("Grid", "InUse_OnTurretKeyImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("Grid", "InUse_OnTurretKeyTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control68);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    7517,    248,    false});
            return @__ctrl;
        }

        public void __DataBinding__control68(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Image Container;
            Container = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.Control BindingContainer;
            BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            // Shows the turret-key icon when InUseOnTurretKey is true. The query wraps this flag
            // in CAST(... AS BIT) over a CASE that yields 0 or 1, so it is never NULL and the
            // unboxing cast does not fail on it.
            Container.Visible = ((bool)(this.Eval("InUseOnTurretKey")));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    7765,    34,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control70()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgInUseOnUserChannel";
            @__ctrl.ImageUrl = System.Convert.ToString(base.GetGlobalResourceObject("Grid", "InUse_OnUserChannelImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("Grid", "InUse_OnUserChannelTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control70);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    7799,    256,    false});
            return @__ctrl;
        }

        public void __DataBinding__control70(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Image Container;
            Container = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.Control BindingContainer;
            BindingContainer = ((global::Telerik.Web.UI.GridItem)(Container.BindingContainer));
            // Shows the user-channel icon when the user has a UserChannel row for this service.
            // Like the turret-key flag, the query makes it a non-null BIT.
            Container.Visible = ((bool)(this.Eval("InUseOnUserChannel")));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    8055,    62,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the InUse column. It adds, in order, the opening div literal, the
        /// turret-key image, whitespace, the user-channel image and the closing literal to each
        /// row's cell container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control67();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.WebControls.Image c1 = this.__BuildControl__control68();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control69();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c2);
            global::System.Web.UI.WebControls.Image c3 = this.__BuildControl__control70();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control71();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c4);
        }
        
        /// <summary>
        /// Defines the 60-pixel InUse column, whose cells hold the two in-use icons. It has no
        /// DataField and takes its header from the VoiceServicesGridKeyInUseColumnText local
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control65()
        {
            global::Telerik.Web.UI.GridTemplateColumn c0 = new global::Telerik.Web.UI.GridTemplateColumn();
            c0.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control66), null);
            c0.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            c0.UniqueName = "InUse";
            c0.SortExpression = "Sort Expression for InUse column added in the code!";
            c0.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("VoiceServicesGridKeyInUseColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return c0;
        }
        
        /// <summary>
        /// Adds the seven template columns in display order: Name, Permissions, GroupPermission,
        /// Site, Region, Device, InUse. The collection keeps insertion order, so reordering these
        /// calls reorders the grid's columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::Telerik.Web.UI.GridColumnCollection __ctrl)
        {
            global::Telerik.Web.UI.GridTemplateColumn c0 = this.__BuildControl__control11();
            __ctrl.Add(c0);
            global::Telerik.Web.UI.GridTemplateColumn c1 = this.__BuildControl__control21();
            __ctrl.Add(c1);
            global::Telerik.Web.UI.GridTemplateColumn c2 = this.__BuildControl__control29();
            __ctrl.Add(c2);
            global::Telerik.Web.UI.GridTemplateColumn c3 = this.__BuildControl__control37();
            __ctrl.Add(c3);
            global::Telerik.Web.UI.GridTemplateColumn c4 = this.__BuildControl__control45();
            __ctrl.Add(c4);
            global::Telerik.Web.UI.GridTemplateColumn c5 = this.__BuildControl__control53();
            __ctrl.Add(c5);
            global::Telerik.Web.UI.GridTemplateColumn c6 = this.__BuildControl__control65();
            __ctrl.Add(c6);
        }
        
        /// <summary>
        /// Configures the master table view with seven data key names, then its columns. Each key
        /// name must be a field of the select list, and all seven are (RowVersion is vsp.[rv] AS
        /// RowVersion). The grid keeps these values per row, so handlers can read a row's ID,
        /// permissions, Mode, RowVersion and IsTemplate by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::Telerik.Web.UI.GridTableView __ctrl)
        {
            __ctrl.DataKeyNames = new string[] {
                        "ID",
                        "Name",
                        "Permission",
                        "GroupPermission",
                        "Mode",
                        "RowVersion",
                        "IsTemplate"};
            this.__BuildControl__control10(__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the users grid for rows of the User record type and stores it in
        /// UserPermissionsGrid. DataSourceID is a name resolved when the grid binds, so the data
        /// source can be built after the grid, as it is here. It only has to carry the ID
        /// UserPermissionsGrid_SqlDS and be reachable from the grid. ItemDataBound routes each
        /// bound item to UserPermissionsGrid_ItemDataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid __BuildControlUserPermissionsGrid()
        {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            UserPermissionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.User;
            @__ctrl.DataSourceID = "UserPermissionsGrid_SqlDS";
            this.__BuildControl__control9(@__ctrl.MasterTableView);
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.UserPermissionsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.UserPermissionsGrid_ItemDataBound);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    3000,    5274,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    8274,    10,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control74()
        {
            global::System.Web.UI.WebControls.ControlParameter p1 = new global::System.Web.UI.WebControls.ControlParameter();
            // FilterParameters are numbered by position, so this first one, the type filter's
            // SelectedValue, fills {0}. The $ in ControlID steps from the filter bar into its
            // child control.
            p1.ControlID = "UserPermissionsFilterBar$typeFilter";
            p1.PropertyName = "SelectedValue";
            return p1;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control75()
        {
            global::System.Web.UI.WebControls.ControlParameter p2 = new global::System.Web.UI.WebControls.ControlParameter();
            // {1} is the type filter's NoFilterValue. When SelectedValue equals it, ({0}={1}) is
            // true and IsTemplate does not restrict rows. Otherwise only rows whose IsTemplate
            // equals the selection pass.
            p2.ControlID = "UserPermissionsFilterBar$typeFilter";
            p2.PropertyName = "NoFilterValue";
            return p2;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control76()
        {
            global::System.Web.UI.WebControls.ControlParameter p3 = new global::System.Web.UI.WebControls.ControlParameter();
            // {2} is the permission filter's selection, compared with {3}, {4}, {5}, {6} and {7}
            // to decide which permission alternative can pass a row.
            p3.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p3.PropertyName = "SelectedValue";
            return p3;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control77()
        {
            global::System.Web.UI.WebControls.ControlParameter p4 = new global::System.Web.UI.WebControls.ControlParameter();
            // {3} is NoFilterValue; when the selection equals it, the first alternative holds and
            // the permission part passes every row.
            p4.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p4.PropertyName = "NoFilterValue";
            return p4;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control78()
        {
            global::System.Web.UI.WebControls.ControlParameter p5 = new global::System.Web.UI.WebControls.ControlParameter();
            // {4} is AnyPermissionValue, which passes rows whose HasPermission is 1, meaning their
            // TotalPermission differs from the deny value.
            p5.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p5.PropertyName = "AnyPermissionValue";
            return p5;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control79()
        {
            global::System.Web.UI.WebControls.ControlParameter p6 = new global::System.Web.UI.WebControls.ControlParameter();
            // {5} is CanListenValue, which passes rows whose direct Permission equals {8} or {10}.
            p6.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p6.PropertyName = "CanListenValue";
            return p6;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control80()
        {
            global::System.Web.UI.WebControls.ControlParameter p7 = new global::System.Web.UI.WebControls.ControlParameter();
            // {6} is CanTalkValue, which passes rows whose direct Permission equals {9} or {10}.
            p7.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p7.PropertyName = "CanTalkValue";
            return p7;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control81()
        {
            global::System.Web.UI.WebControls.ControlParameter p8 = new global::System.Web.UI.WebControls.ControlParameter();
            // {7} is NoPermissionValue, which passes rows with HasPermission 0.
            p8.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p8.PropertyName = "NoPermissionValue";
            return p8;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control82()
        {
            global::System.Web.UI.WebControls.ControlParameter p9 = new global::System.Web.UI.WebControls.ControlParameter();
            // {8} is ListenOnlyValue, used only as a Permission value inside the CanListen
            // alternative.
            p9.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p9.PropertyName = "ListenOnlyValue";
            return p9;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control83()
        {
            global::System.Web.UI.WebControls.ControlParameter p10 = new global::System.Web.UI.WebControls.ControlParameter();
            // {9} is TalkOnlyValue, used only inside the CanTalk alternative.
            p10.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p10.PropertyName = "TalkOnlyValue";
            return p10;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control84()
        {
            global::System.Web.UI.WebControls.ControlParameter p11 = new global::System.Web.UI.WebControls.ControlParameter();
            // {10} is TalkListenValue, accepted by both the CanListen and the CanTalk
            // alternatives.
            p11.ControlID = "UserPermissionsFilterBar$permissionFilter";
            p11.PropertyName = "TalkListenValue";
            return p11;
        }
        
        /// <summary>
        /// Adds the eleven filter parameters in index order, {0} through {10}. Inserting or
        /// removing one shifts every later slot of the filter expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ControlParameter c0 = this.__BuildControl__control74();
            __ctrl.Add(c0);
            global::System.Web.UI.WebControls.ControlParameter c1 = this.__BuildControl__control75();
            __ctrl.Add(c1);
            global::System.Web.UI.WebControls.ControlParameter c2 = this.__BuildControl__control76();
            __ctrl.Add(c2);
            global::System.Web.UI.WebControls.ControlParameter c3 = this.__BuildControl__control77();
            __ctrl.Add(c3);
            global::System.Web.UI.WebControls.ControlParameter c4 = this.__BuildControl__control78();
            __ctrl.Add(c4);
            global::System.Web.UI.WebControls.ControlParameter c5 = this.__BuildControl__control79();
            __ctrl.Add(c5);
            global::System.Web.UI.WebControls.ControlParameter c6 = this.__BuildControl__control80();
            __ctrl.Add(c6);
            global::System.Web.UI.WebControls.ControlParameter c7 = this.__BuildControl__control81();
            __ctrl.Add(c7);
            global::System.Web.UI.WebControls.ControlParameter c8 = this.__BuildControl__control82();
            __ctrl.Add(c8);
            global::System.Web.UI.WebControls.ControlParameter c9 = this.__BuildControl__control83();
            __ctrl.Add(c9);
            global::System.Web.UI.WebControls.ControlParameter c10 = this.__BuildControl__control84();
            __ctrl.Add(c10);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control86()
        {
            global::System.Web.UI.WebControls.Parameter parm;
            parm = new global::System.Web.UI.WebControls.Parameter();
            parm.Name = "voiceServiceId";
            parm.Type = System.TypeCode.Int32;
            parm.DefaultValue = "0";
            return parm;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control85(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.Parameter c0 = this.__BuildControl__control86();
            __ctrl.Add(c0);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlUserPermissionsGrid_SqlDS()
        {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // In the select below, UserGroupPermission takes the MAX group Permission per user and
            // service. GroupVoiceServicePermission is inner-joined, so a user without a group
            // permission row gets a NULL GroupPermission. TotalPermission is COALESCE(direct,
            // group, dbo.PermissionsDenyPermission()): a direct row wins even over a higher group
            // value. HasPermission is 0 exactly when TotalPermission equals the deny value.
            // Example: direct NULL, groups 1 and 3 give 3.
            UserPermissionsGrid_SqlDS = @__ctrl;
            // In the select below, Site, SiteID, Region and RegionID test dbo.IsSeatedAtCMS first
            // and take the device's site and region. They then fall back to the SB534N_SiteID
            // mapping, and otherwise NULL. UnitName tests dbo.IsSeatedAt534N first, so when both
            // are 1, Site follows the device but UnitName takes the SB534N branch.
            // VoiceServiceAppearanceKeys counts only keys on services where
            // dbo.VoiceServiceIsGroupCall returns 0, grouped to one row per user.
            @__ctrl.ID = "UserPermissionsGrid_SqlDS";
            // CROSS JOIN with VoiceService, limited by the WHERE to vs.[ID] = @voiceServiceId,
            // pairs every user with that one service. The left joins then attach the user's direct
            // and group permission, key and channel use, seat device, site and region. The text
            // holds {0} after the WHERE condition, which is not valid SQL, plus '{1}' in the
            // UnitName branch. The command has to pass through composite formatting before it
            // reaches the server.
            @__ctrl.SelectCommand = " \r\n" +
                "                WITH [UserGroupPermission] AS\r\n" +
                "                (\r\n" +
                "                    SELECT usr.[ID], MAX(gvsp.[Permission]) as [GroupPermission], gvsp.[VoiceServiceID]\r\n" +
                "                    FROM [User] usr\r\n" +
                "                    LEFT OUTER JOIN [GroupMembers] gm ON usr.[ID] = gm.[UserID]\r\n" +
                "                    JOIN [GroupVoiceServicePermission] gvsp ON gvsp.[GroupID] = gm.[GroupID]\r\n" +
                "                    GROUP BY usr.[ID], gvsp.[VoiceServiceID]\r\n" +
                "                ),\r\n" +
                "                [VoiceServiceAppearanceKeys] AS\r\n" +
                "                (\r\n" +
                "\t                SELECT vske.[VoiceServiceID], ke.[UserID] \r\n" +
                "\t\t\t\t\tFROM [VoiceServiceKeyEntry] vske\r\n" +
                "\t                JOIN [KeyEntry] ke ON ke.[ID] = vske.[KeyEntryID]\r\n" +
                "\t\t\t\t\tJOIN [VoiceService] vs ON vs.[ID] = vske.[VoiceServiceID]\r\n" +
                "\t\t\t\t\tWHERE dbo.VoiceServiceIsGroupCall(vs.[Mode]) = 0 AND vske.[VoiceServiceID] = @voiceServiceId\r\n" +
                "\t                GROUP BY ke.[UserID], vske.[VoiceServiceID]\r\n" +
                "                ),\r\n" +
                "\t\t\t\t[UserSpeakerChannels] AS\r\n" +
                "\t\t\t\t(\r\n" +
                "\t\t\t\t\tSELECT uc.[UserID], uc.[VoiceServiceID]\r\n" +
                "\t\t\t\t\tFROM [UserChannel] uc\r\n" +
                "\t\t\t\t\tWHERE uc.[VoiceServiceID] = @voiceServiceId\r\n" +
                "\t\t\t\t)\r\n" +
                "                SELECT usr.[ID], usr.[Name], usr.[IsTemplate], \r\n" +
                "                    vs.[Mode], vsp.[Permission], ugp.[GroupPermission], vsp.[rv] AS RowVersion, \r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[Name] ELSE NULL END) END) AS [Site], \r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[ID] ELSE NULL END) END) AS [SiteID],\r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[Name] ELSE NULL END) END) AS [Region], \r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[ID] ELSE NULL END) END) AS [RegionID], \r\n" +
                "                    (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN '{1}' ELSE (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN d.[UnitName] ELSE NULL END) END) AS [UnitName], \r\n" +
                "                    d.[ID] as [DeviceId], d.[Type] as [DeviceType], \r\n" +
                "                    dbo.[IsSeatedAtCMS](usr.[ID]) AS [IsSeatedAtCMS],\r\n" +
                "                    dbo.[IsSeatedAt534N](usr.[ID]) AS [IsSeatedAt534],\r\n" +
                "                    COALESCE(vsp.[Permission], ugp.[GroupPermission], dbo.PermissionsDenyPermission()) AS [TotalPermission],\r\n" +
                "                    (CASE WHEN COALESCE(vsp.[Permission], ugp.[GroupPermission], dbo.PermissionsDenyPermission()) = dbo.PermissionsDenyPermission() THEN 0 ELSE 1 END) AS [HasPermission],\r\n" +
                "\t\t\t\t\tCAST((CASE WHEN ISNULL(vske.[VoiceServiceID], 0) = 0 THEN 0 ELSE 1 END) AS BIT) [InUseOnTurretKey],\r\n" +
                "\t\t\t\t\tCAST((CASE WHEN ISNULL(usc.[VoiceServiceID], 0) = 0 THEN 0 ELSE 1 END) AS BIT) [InUseOnUserChannel]\r\n" +
                "                FROM [User] usr\r\n" +
                "                    CROSS JOIN [VoiceService] vs\r\n" +
                "                    LEFT OUTER JOIN [UserGroupPermission] ugp ON ugp.[ID] = usr.[ID] AND ugp.[VoiceServiceID] = @voiceServiceId\r\n" +
                "                    LEFT OUTER JOIN [UserVoiceServicePermission] vsp on usr.[id] = vsp.[UserId] AND vsp.[VoiceServiceID] = @voiceServiceId\r\n" +
                "                    LEFT OUTER JOIN [VoiceServiceAppearanceKeys] vske ON vske.[VoiceServiceID] = @voiceServiceId AND vske.[UserID] = usr.[ID]\r\n" +
                "\t\t\t\t\tLEFT OUTER JOIN [UserSpeakerChannels] usc ON usc.[VoiceServiceID] = @voiceServiceId AND usc.[UserID] = usr.[ID]\r\n" +
                "                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON usr.[ID] = map.[UserID]\r\n" +
                "                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n" +
                "                    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]\r\n" +
                "                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID] \r\n" +
                "                    LEFT OUTER JOIN [Region] sb534r ON usr.[SB534N_SiteID] = sb534r.[SB534N_ID]\r\n" +
                "                    LEFT OUTER JOIN [Site] sb534s ON usr.[SB534N_SiteID] = sb534s.[SB534N_ID]\r\n" +
                "                WHERE vs.[ID] = @voiceServiceId {0}\r\n" +
                "                ORDER BY usr.[Name]";
            // The filter is a format string whose {n} slots take the FilterParameters values by
            // position, and it then filters the selected rows. With the type filter at
            // NoFilterValue, {0}={1} holds and every IsTemplate value passes. With the permission
            // filter at CanListenValue only {2}={5} applies, so a row passes when Permission is
            // {8} or {10}. Permission here is the direct value, so a NULL Permission passes
            // AnyPermission or NoPermission only through HasPermission.
            @__ctrl.FilterExpression = "\r\n" +
                "                ([IsTemplate]={0} OR {0}={1}) AND\r\n" +
                "                ({2}={3} OR \r\n" +
                "                ({2}={4} AND [HasPermission]=1) OR \r\n" +
                "                ({2}={7} AND [HasPermission]=0) OR\r\n" +
                "                ({2}={5} AND ([Permission]={8} OR [Permission]={10})) OR\r\n" +
                "                ({2}={6} AND ([Permission]={9} OR [Permission]={10})))";
            // Filter parameters go into FilterParameters and select parameters into
            // SelectParameters, two separate collections. Only the order inside FilterParameters
            // fixes the {n} numbering.
            this.__BuildControl__control73(@__ctrl.FilterParameters);
            this.__BuildControl__control85(@__ctrl.SelectParameters);
            // Selecting fires before each select. Its event arguments expose the command and a
            // Cancel flag to UserPermissionsGrid_SqlDS_Selecting.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UserPermissionsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UserPermissionsGrid_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    8284,    6291,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    14575,    6,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the left splitter pane and fills it in render order: navigation bar, toolbar,
        /// filter bar, grid, data source. The data source renders nothing and comes last, which
        /// works because the grid looks it up by ID only when it binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlUserPermissionsGridPane()
        {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else
            {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            UserPermissionsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsGridPane";
            // Scrolling Both lets the pane scroll horizontally and vertically, so a grid larger
            // than the pane stays reachable.
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.Both;
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c0);
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx c1 = this.__BuildControlVSNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            global::Velrarix.CMS.Web.Controls.ToolbarControl c3 = this.__BuildControlUserPermissionsToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c4);
            global::Velrarix.CMS.Web.Controls.FilterBarControl c5 = this.__BuildControlUserPermissionsFilterBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c5);
            global::System.Web.UI.LiteralControl c6 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c6);
            global::Velrarix.CMS.Web.Controls.CMSGrid c7 = this.__BuildControlUserPermissionsGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c7);
            global::System.Web.UI.LiteralControl c8 = this.__BuildControl__control72();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c8);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource c9 = this.__BuildControlUserPermissionsGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c9);
            global::System.Web.UI.LiteralControl c10 = this.__BuildControl__control87();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c10);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    1140,    13459,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    14599,    6,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the split bar and stores it in UserPermissionsSplitBar. The splitter builder adds
        /// it between the grid pane and the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar __BuildControlUserPermissionsSplitBar()
        {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else
            {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            UserPermissionsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsSplitBar";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    14605,    67,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    14672,    6,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control90()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    14739,    10,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control91()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    14806,    14,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// The single tab names PageViewID GeneralPage, the ID given to the page view in
        /// __BuildControlGeneralPage. The tab selects that view by this string, so the two have to
        /// match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control93()
        {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else
            {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("VoiceServicesPermissionsGeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    14974,    123,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(global::Telerik.Web.UI.RadTabCollection __ctrl)
        {
            global::Telerik.Web.UI.RadTab c0 = this.__BuildControl__control93();
            __ctrl.Add(c0);
        }
        
        /// <summary>
        /// Builds the tab strip with its one tab. MultiPageID names UserPermissionsMultiPage, which
        /// is built after the tab strip in the same panel. The link is by ID, so build order does
        /// not matter but the names must agree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlUserPermissionsTabStrip()
        {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            UserPermissionsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsTabStrip";
            @__ctrl.MultiPageID = "UserPermissionsMultiPage";
            this.__BuildControl__control92(@__ctrl.Tabs);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    14820,    341,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15161,    14,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control95()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15246,    18,    true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control96()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15321,    29,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the permissions data-entry user control shown in the General view and stores it
        /// in PermissionsDEC. Like the other nested user controls, it is initialized against the
        /// hosting page before its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_permissionsdataentry_ascx __BuildControlPermissionsDEC()
        {
            global::ASP.controls_permissionsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_permissionsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_permissionsdataentry_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_permissionsdataentry_ascx();
            }
            PermissionsDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PermissionsDEC";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    15350,    70,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control97()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15420,    18,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the General page view and stores it in GeneralPage. Its ID is the one the tab's
        /// PageViewID names, and its only server control is the permissions data-entry control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage()
        {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control96();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c0);
            global::ASP.controls_permissionsdataentry_ascx c1 = this.__BuildControlPermissionsDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control97();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    15264,    199,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15463,    14,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the multipage that the tab strip targets by the ID UserPermissionsMultiPage; its
        /// single view is GeneralPage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlUserPermissionsMultiPage()
        {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            UserPermissionsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsMultiPage";
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control95();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c0);
            global::Velrarix.CMS.Web.Controls.CMSPageView c1 = this.__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control98();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    15175,    328,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control99()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15503,    10,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the tab strip and multipage in a Panel stored in UserPermissionsFormPanel, so both
        /// sit under one container in the right pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlUserPermissionsFormPanel()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            UserPermissionsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsFormPanel";
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control91();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c0);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip c1 = this.__BuildControlUserPermissionsTabStrip();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control94();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage c3 = this.__BuildControlUserPermissionsMultiPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control99();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c4);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    14749,    776,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15525,    6,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the right splitter pane holding the form panel. Unlike the grid pane, it sets no
        /// Scrolling value here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlUserPermissionsFormPane()
        {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else
            {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            UserPermissionsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsFormPane";
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control90();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.WebControls.Panel c1 = this.__BuildControlUserPermissionsFormPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control100();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    14678,    871,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control101()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15549,    2,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the root splitter: grid pane, split bar and form pane, with whitespace literals
        /// between them. Every descendant is built inside this call, so all fields such as
        /// UserPermissionsGrid, UserPermissionsGrid_SqlDS and PermissionsDEC are assigned by the
        /// time it returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter __BuildControlUserPermissionsSplitter()
        {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else
            {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            UserPermissionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsSplitter";
            global::System.Web.UI.LiteralControl c0 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c0);
            global::Telerik.Web.UI.RadPane c1 = this.__BuildControlUserPermissionsGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::System.Web.UI.LiteralControl c2 = this.__BuildControl__control88();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            global::Telerik.Web.UI.RadSplitBar c3 = this.__BuildControlUserPermissionsSplitBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c3);
            global::System.Web.UI.LiteralControl c4 = this.__BuildControl__control89();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c4);
            global::Telerik.Web.UI.RadPane c5 = this.__BuildControlUserPermissionsFormPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c5);
            global::System.Web.UI.LiteralControl c6 = this.__BuildControl__control101();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(c6);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,    null,    1069,    14504,    false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102()
        {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,    null,    15573,    2,    true});
            return __ctrl;
        }
        
        /// <summary>
        /// Attaches the root splitter and a trailing newline to this user control, which arrives as
        /// __ctrl. The two AddParsedSubObject calls make them its first and second children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.voiceservices_userpermissions_ascx __ctrl)
        {
            global::Telerik.Web.UI.RadSplitter c0 = this.__BuildControlUserPermissionsSplitter();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c0);
            global::System.Web.UI.LiteralControl c1 = this.__BuildControl__control102();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(c1);
        }
        
        /// <summary>
        /// Runs the base initialization and then builds the whole tree. ASP.NET calls
        /// FrameworkInitialize while setting up the control, before its Init event, so the child
        /// controls and the base-class fields exist for every later lifecycle stage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when the class's static fields are first initialized. A null value means
        /// the tracing helper is unavailable, and every __PageInspector_SetTraceData call then does
        /// nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.voiceservices_userpermissions_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
