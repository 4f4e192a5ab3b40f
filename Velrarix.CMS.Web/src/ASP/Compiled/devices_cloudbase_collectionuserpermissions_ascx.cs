/*
 * Builds the control tree of a screen that lists users with their own, group and effective
 * permission on one collection, plus where each user is seated, next to a form for editing them.
 * FrameworkInitialize calls __BuildControlTree, which builds a splitter. Each builder calls its
 * children's builders in display order, stores its control in an inherited field where there is
 * one, wires inherited event handlers, and returns the control for its parent to add. Grid cells
 * come from template methods run once per row, and their DataBinding handlers read row fields
 * through Eval. Each control is also offered to an optional trace hook that is looked up once by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Devices.CloudBase;
using Telerik.Web.UI;
using System.Globalization;
namespace ASP
{
    /// <summary>
    /// Derives from CollectionUserPermissions and adds construction only. Fields such as
    /// ApplyButton, UserPermissionsGrid and UserPermissionsGrid_SqlDS are not declared here, so
    /// they are inherited, and they are filled while the tree is built. Base-class code can
    /// therefore rely on them only after FrameworkInitialize has run, for example from Init or Load
    /// onwards, and never from the constructor.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class devices_cloudbase_collectionuserpermissions_ascx : Velrarix.CMS.Web.Devices.CloudBase.CollectionUserPermissions
    {

        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain rather than
        /// kept per control. It becomes true on the first construction and stays true for the life
        /// of the domain.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Sets the app-relative virtual path, which the runtime uses to find this control's local
        /// resources. The GetLocalResourceObject calls for the six column headers and the General
        /// tab text depend on it, so the path must match the control's real location or those
        /// lookups will not find their entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public devices_cloudbase_collectionuserpermissions_ascx()
        {
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/CollectionUserPermissions.ascx";
            if (!__initialized)
            {
                __initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws InvalidCastException when
        /// a different profile type is configured. A null profile passes through the cast and comes
        /// back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Gives typed access to the running application object. The cast succeeds only when
        /// Context.ApplicationInstance is a global_asax, or null, which passes through unchanged.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Makes the first child of the splitter, the whitespace that comes before the grid pane.
        /// Like every LiteralControl here, it writes its Text to the response exactly as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control2()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 2 "Devices\CloudBase\CollectionUserPermissions.ascx"
  
    
#line default
#line hidden
            // Created directly rather than through WebObjectActivator. Plain text nodes carry no
            // behaviour worth supplying from a container, and the same holds for every other
            // LiteralControl builder here.
            __ctrl = new System.Web.UI.LiteralControl();

#line 2 "Devices\CloudBase\CollectionUserPermissions.ascx"
    __ctrl.Text = "\r\n    ";

#line default
#line hidden
            // Hands the new control, a null and three fixed values to the trace hook. When no
            // trace method was found at type initialization, the call does nothing, so rendering
            // does not depend on the hook. The same call closes almost every builder in this
            // class.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1287,
                        6,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Finds a public method by name on a helper type named by an assembly-qualified string.
        /// Type.GetType(string) returns null when the type cannot be found, and this method then
        /// returns null. GetMethod also returns null for an unknown method name. A null result
        /// makes every trace call a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            var helpersType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            // Doing the null test here lets a missing helper assembly turn tracing off quietly,
            // without an exception escaping into static initialization.
            if (helpersType != null) { return helpersType.GetMethod(helperName); } return null;
        }

        /// <summary>
        /// Forwards the argument array to the cached method as a static call, which is why the
        /// target passed to Invoke is null. With no cached method it returns at once. An exception
        /// thrown inside the invoked method reaches the builder wrapped in
        /// TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(global::System.Object[] parameters)
        {
            if (__PageInspector_SetTraceDataMethod != null) { __PageInspector_SetTraceDataMethod.Invoke(null, parameters); }
        }

        /// <summary>
        /// The first whitespace literal inside the grid pane, placed ahead of the CloudBase
        /// navigation bar. The grid pane adds it as its first parsed child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control3()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 7 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
        
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 7 "Devices\CloudBase\CollectionUserPermissions.ascx"
        __ctrl.Text = "\r\n        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1354,
                        10,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Creates the top navigation bar. When a WebObjectActivator is registered, the instance
        /// comes from it so that a dependency-injection container can supply it. Otherwise the bar
        /// is constructed directly. If the activator returns null, the cast keeps null and the next
        /// member access throws NullReferenceException. Every activator-aware builder below follows
        /// the same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private devices_cloudbase_cloudbasenavigationbar_ascx __BuildControlCloudBaseNavBar()
        {
            devices_cloudbase_cloudbasenavigationbar_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((devices_cloudbase_cloudbasenavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_cloudbase_cloudbasenavigationbar_ascx))));
            }
            else
            {
                __ctrl = new devices_cloudbase_cloudbasenavigationbar_ascx();
            }

#line 8 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Stores the instance in the inherited field before it is initialized and configured, so
// base-class code and the control tree hold the same object.
this.CloudBaseNavBar = __ctrl;

#line default
#line hidden
            // InitializeAsUserControl attaches the nested user control to this page and builds
            // that control's own children. A user control created with new has no children until
            // this runs. It must come before the control is used or rendered.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "CloudBaseNavBar";

#line 8 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Marks the Collections button as active in the top bar, placing this screen under the Collections
// area of CloudBase.
__ctrl.ActiveButton = Velrarix.CMS.Web.Devices.CloudBase.CloudBaseNavigationBar.ButtonType.Collections;

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1364,
                        100,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the two navigation bars, added to the grid pane just after the top
        /// bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control4()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 9 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
        
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 9 "Devices\CloudBase\CollectionUserPermissions.ascx"
        __ctrl.Text = "\r\n        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1464,
                        10,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the second navigation bar, which covers collections, with the same activator
        /// fallback and field assignment as the top bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private devices_cloudbase_collectionsnavigationbar_ascx __BuildControlCollectionsNavBar()
        {
            devices_cloudbase_collectionsnavigationbar_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((devices_cloudbase_collectionsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_cloudbase_collectionsnavigationbar_ascx))));
            }
            else
            {
                __ctrl = new devices_cloudbase_collectionsnavigationbar_ascx();
            }

#line 10 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.CollectionsNavBar = __ctrl;

#line default
#line hidden
            // The nested user control builds its children here, before its ID and active button
            // are set below.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "CollectionsNavBar";

#line 10 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Marks the user-permissions entry as active in the collections bar, so the two bars together
// place this screen at Collections, then user permissions.
__ctrl.ActiveButton = Velrarix.CMS.Web.Devices.CloudBase.CollectionsNavigationBar.ButtonType.CollectionUserPermissions;

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1474,
                        118,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the collections bar and the toolbar in the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control5()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 11 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
        
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 11 "Devices\CloudBase\CollectionUserPermissions.ascx"
        __ctrl.Text = "\r\n        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1592,
                        10,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the toolbar's single Apply button. It starts disabled, so it cannot be clicked
        /// until other code enables it. FullAccess is set as its minimum required write permission.
        /// Clicks go to the inherited ApplyButton_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton()
        {
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line 12 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.ApplyButton = __ctrl;

#line default
#line hidden
            // ApplyStyleSheetSkin applies the page's stylesheet-theme skin before the explicit
            // values below are set, so Enabled, Text and the permission setting override anything
            // the skin sets.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ApplyButton";

#line 12 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Disabled on every fresh build. A postback that needs the button enabled has to enable it again
// on that request, or restore it from view state.
__ctrl.Enabled = false;

#line default
#line hidden

#line 12 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;

#line default
#line hidden

#line 12 "Devices\CloudBase\CollectionUserPermissions.ascx"
// The caption comes from the global resource class ToolBar under key ApplyButtonText and is
// converted using the current culture. A null resource value turns into an empty caption, because
// Convert.ToString maps null to an empty string.
__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

#line 12 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Removing the handler before adding it means this button never holds more than one
// ApplyButton_Click subscription. On a new button the removal has no effect. The same pair is used
// for every event wired here.
__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);

#line default
#line hidden

#line 12 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1724,
                        261,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Puts the Apply button in a list rather than adding it as a child. The toolbar receives
        /// the list through ToolbarComponents, so the button is not among the toolbar's parsed
        /// children. Any new toolbar button belongs in this list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control6()
        {
            System.Collections.Generic.List<System.Web.UI.Control> __ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            // Building the button here also assigns the inherited ApplyButton field, so that field
            // is set only once the toolbar builder has called this method.
            Velrarix.CMS.Web.Controls.ToolbarButton __t1 = __BuildControlApplyButton();

#line 13 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t1);

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Builds the toolbar that holds the Apply button. Its components list is assigned after it
        /// is skinned and has its ID. The toolbar itself is added to the grid pane between the
        /// collections bar and the filter bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlUserPermissionsToolbar()
        {
            Velrarix.CMS.Web.Controls.ToolbarControl __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }

#line 14 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsToolbar = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsToolbar";

#line 15 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Assigning the list calls __BuildControl__control6, which builds the Apply button. That is the
// only place the button is created.
__ctrl.ToolbarComponents = __BuildControl__control6();

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1602,
                        455,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the toolbar and the filter bar inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control7()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 19 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
        
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 19 "Devices\CloudBase\CollectionUserPermissions.ascx"
        __ctrl.Text = "\r\n        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2057,
                        10,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the first filter in the bar, the group filter. Like every filter here it is fixed
        /// at 120 pixels. Unlike the site, region and type filters, no change handler is wired to
        /// it in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private controls_filters_groupfilter_ascx __BuildControlgroupFilter()
        {
            controls_filters_groupfilter_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((controls_filters_groupfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_groupfilter_ascx))));
            }
            else
            {
                __ctrl = new controls_filters_groupfilter_ascx();
            }

#line 21 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.groupFilter = __ctrl;

#line default
#line hidden
            // The nested filter user control builds its own children before its ID and width are
            // set.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "groupFilter";

#line 21 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2190,
                        72,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Builds the domain filter, second in the bar. It is 120 pixels wide and has no change
        /// handler wired here. Neither the group nor the domain filter feeds the data source's
        /// filter parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private controls_filters_domainfilter_ascx __BuildControldomainFilter()
        {
            controls_filters_domainfilter_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((controls_filters_domainfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_domainfilter_ascx))));
            }
            else
            {
                __ctrl = new controls_filters_domainfilter_ascx();
            }

#line 22 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.domainFilter = __ctrl;

#line default
#line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "domainFilter";

#line 22 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2280,
                        74,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Builds the site filter. It adds an extra entry for null values, labelled with the
        /// iManager resource NotSeatedText, which matches the NULL Site the query gives a user
        /// seated neither at a CMS device nor at a 534N site. Changing its value raises the
        /// inherited SiteFilter_FilterValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private controls_filters_sitefilter_ascx __BuildControlsiteFilter()
        {
            controls_filters_sitefilter_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_sitefilter_ascx))));
            }
            else
            {
                __ctrl = new controls_filters_sitefilter_ascx();
            }

#line 23 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.siteFilter = __ctrl;

#line default
#line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "siteFilter";

#line 23 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Must be enabled for NullValuesItemText to matter; with it off, no null-values entry is offered.
__ctrl.EnableNullValuesItem = true;

#line default
#line hidden

#line 23 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 23 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Label for the null-values entry. A null resource value becomes an empty label, because of
// Convert.ToString.
__ctrl.NullValuesItemText = System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

#line 23 "Devices\CloudBase\CollectionUserPermissions.ascx"
// The remove-then-add pair keeps exactly one subscription of SiteFilter_FilterValueChanged on this
// filter.
__ctrl.FilterValueChanged -= new System.EventHandler(this.SiteFilter_FilterValueChanged);

#line default
#line hidden

#line 23 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.FilterValueChanged += new System.EventHandler(this.SiteFilter_FilterValueChanged);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2372,
                        257,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Builds the region filter. It has the same null-values entry and NotSeatedText label as
        /// the site filter, which matches the NULL Region the query returns for users seated
        /// nowhere. Changes go to the inherited RegionFilter_FilterValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private controls_filters_regionfilter_ascx __BuildControlregionFilter()
        {
            controls_filters_regionfilter_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_regionfilter_ascx))));
            }
            else
            {
                __ctrl = new controls_filters_regionfilter_ascx();
            }

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.regionFilter = __ctrl;

#line default
#line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "regionFilter";

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.EnableNullValuesItem = true;

#line default
#line hidden

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.NullValuesItemText = System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Remove-then-add keeps a single RegionFilter_FilterValueChanged subscription.
__ctrl.FilterValueChanged -= new System.EventHandler(this.RegionFilter_FilterValueChanged);

#line default
#line hidden

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.FilterValueChanged += new System.EventHandler(this.RegionFilter_FilterValueChanged);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2647,
                        263,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Builds the permission filter and sets it to the User permission kind. Its SelectedValue
        /// and NoFilterValue are read by two ControlParameters and become positions {2} and {3} of
        /// the data source's FilterExpression, which are compared with TotalPermission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private controls_filters_cloudbasecollectionpermissionfilter_ascx __BuildControlpermissionFilter()
        {
            controls_filters_cloudbasecollectionpermissionfilter_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((controls_filters_cloudbasecollectionpermissionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_cloudbasecollectionpermissionfilter_ascx))));
            }
            else
            {
                __ctrl = new controls_filters_cloudbasecollectionpermissionfilter_ascx();
            }

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.permissionFilter = __ctrl;

#line default
#line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "permissionFilter";

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
// The User kind matches this grid, whose rows are users and whose TotalPermission column holds the
// user-level result.
__ctrl.PermissionFilterType = Velrarix.CMS.Web.Controls.Filters.CloudBaseCollectionPermissionFilter.PermissionType.User;

#line default
#line hidden

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2928,
                        129,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Builds the user-type filter. Its SelectedValue and NoFilterValue become positions {0}
        /// and {1} of the FilterExpression and are compared with the IsTemplate column. Changes
        /// also raise the inherited TypeFilter_FilterValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private controls_filters_usertypefilter_ascx __BuildControltypeFilter()
        {
            controls_filters_usertypefilter_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((controls_filters_usertypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_usertypefilter_ascx))));
            }
            else
            {
                __ctrl = new controls_filters_usertypefilter_ascx();
            }

#line 26 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.typeFilter = __ctrl;

#line default
#line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "typeFilter";

#line 26 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 26 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Remove-then-add keeps a single TypeFilter_FilterValueChanged subscription.
__ctrl.FilterValueChanged -= new System.EventHandler(this.TypeFilter_FilterValueChanged);

#line default
#line hidden

#line 26 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.FilterValueChanged += new System.EventHandler(this.TypeFilter_FilterValueChanged);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3075,
                        127,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Fills the filter bar's FilterControls list in display order: group, domain, site,
        /// region, permission, type. The ControlParameters find typeFilter and permissionFilter by
        /// ID, not by position, so reordering this list leaves filtering intact, while renaming
        /// either ID breaks it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control8(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> __ctrl)
        {
            controls_filters_groupfilter_ascx __t2 = __BuildControlgroupFilter();

#line 20 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t2);

#line default
#line hidden
            controls_filters_domainfilter_ascx __t3 = __BuildControldomainFilter();

#line 20 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t3);

#line default
#line hidden
            controls_filters_sitefilter_ascx __t4 = __BuildControlsiteFilter();

#line 20 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t4);

#line default
#line hidden
            controls_filters_regionfilter_ascx __t5 = __BuildControlregionFilter();

#line 20 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t5);

#line default
#line hidden
            controls_filters_cloudbasecollectionpermissionfilter_ascx __t6 = __BuildControlpermissionFilter();

#line 20 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t6);

#line default
#line hidden
            controls_filters_usertypefilter_ascx __t7 = __BuildControltypeFilter();

#line 20 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t7);

#line default
#line hidden
        }

        /// <summary>
        /// Builds the filter bar. It receives its filters by filling its FilterControls list, not
        /// through AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.FilterBarControl __BuildControlUserPermissionsFilterBar()
        {
            Velrarix.CMS.Web.Controls.FilterBarControl __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }

#line 17 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsFilterBar = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsFilterBar";

#line 20 "Devices\CloudBase\CollectionUserPermissions.ascx"
// The filters are built and added here. Each of them is created, initialized and given its ID
// before it joins the list.
__BuildControl__control8(__ctrl.FilterControls);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2067,
                        1206,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the filter bar and the grid inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control9()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 28 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
        
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 28 "Devices\CloudBase\CollectionUserPermissions.ascx"
        __ctrl.Text = "\r\n        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3273,
                        10,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// First literal in each Name cell. Its TemplateControl is set to this user control because
        /// it is created when the grid instantiates the template for a row, not when this control's
        /// own tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control14()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 32 "Devices\CloudBase\CollectionUserPermissions.ascx"
        
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3807,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace inside the Name cell's div, ahead of the icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control16()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 34 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 34 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3892,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the icon image for the Name cell. The theme skin is applied to it, but no URL and
        /// no data binding are set in this method, so the image is the same on every row unless
        /// other code changes it by its ID, icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Image __BuildControl__control17()
        {
            System.Web.UI.WebControls.Image __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Image();
            }

#line 35 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 35 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "icon";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3926,
                        38,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the icon and the name link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control18()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 36 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 36 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3964,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the link that shows the user's name. Its text is not set at construction but in
        /// __DataBinding__control19 when the row is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control19()
        {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }

#line 37 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 37 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "userLink";

#line default
#line hidden

#line 37 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Added without a matching removal, unlike the page-level handlers. Each row's link is a new
// object, so it gets exactly one subscription.
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3998,
                        82,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Runs when the row's link is data-bound. Eval reads Name from the data item currently
        /// being bound, which is the grid row's record, and the value is converted using the
        /// current culture. A DBNull name shows as empty text, because DBNull converts to an empty
        /// string.
        /// </summary>
        public void __DataBinding__control19(object sender, EventArgs e)
        {
            Velrarix.CMS.Web.Controls.CMSGridLink Target;
            Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            Telerik.Web.UI.GridItem Container;
            // Requires the link's binding container to be a GridItem; the cast throws
            // InvalidCastException if the link is ever placed outside a grid item.
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));

#line 37 "Devices\CloudBase\CollectionUserPermissions.ascx"
Target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }

        /// <summary>
        /// Whitespace after the name link, closing the div's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control20()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 38 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 38 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4080,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Wraps the Name cell's content in a div with CSS class RadGrid_CMS_Item. Children are
        /// added in order: whitespace, icon, whitespace, link, whitespace. The ID Div1 repeats on
        /// every row; that does not clash because each grid item is a separate naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control15()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

#line 33 "Devices\CloudBase\CollectionUserPermissions.ascx"
            
#line default
#line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Div1";

#line 33 "Devices\CloudBase\CollectionUserPermissions.ascx"
// The same class is used on the div of every column's cell, so all six columns share one style
// rule.
__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden

            System.Web.UI.LiteralControl __t8 = __BuildControl__control16();

#line 33 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t8); 

#line default
#line hidden


#line 34 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.WebControls.Image __t9 = __BuildControl__control17();

#line 34 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t9); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t10 = __BuildControl__control18();

#line 34 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t10); 

#line default
#line hidden


#line 35 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            Velrarix.CMS.Web.Controls.CMSGridLink __t11 = __BuildControl__control19();

#line 35 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t11); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t12 = __BuildControl__control20();

#line 35 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t12); 

#line default
#line hidden

#line 39 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3837,
                        279,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closing whitespace of the Name cell, added after the div. TemplateControl is set for the
        /// same reason as on the first literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control21()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 41 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4116,
                        26,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Template build method for the Name column. The grid calls it with a cell container each
        /// time a row is created, and it adds a new literal, div and literal, so no control
        /// instance is shared between rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __t13 = __BuildControl__control14();

#line 31 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t13); 

#line default
#line hidden


#line 33 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.HtmlControls.HtmlGenericControl __t14 = __BuildControl__control15();

#line 33 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t14); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t15 = __BuildControl__control21();

#line 40 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t15); 

#line default
#line hidden
        }

        /// <summary>
        /// Builds the Name column. UniqueName identifies it in the grid's column API,
        /// SortExpression Name sorts by the query's Name field, and the header text comes from the
        /// local resource GridNameColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control12()
        {
            Telerik.Web.UI.GridTemplateColumn __ctrl;

#line 29 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl = new Telerik.Web.UI.GridTemplateColumn();

#line default
#line hidden

#line 32 "Devices\CloudBase\CollectionUserPermissions.ascx"
 // The second argument is null, so the template offers no method for extracting values for two-way
 // binding. Only the one-way Eval reads in the DataBinding handlers take data out of a row.
 __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null); 

#line default
#line hidden

#line 41 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.UniqueName = "Name";

#line default
#line hidden

#line 41 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.SortExpression = "Name";

#line default
#line hidden

#line 41 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Resolved once when the column is built. A null resource value gives an empty header.
__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GridNameColumnText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// First literal in each Permission cell, with TemplateControl set for the same reason as
        /// in the Name template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control24()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 42 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4458,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace inside the Permission cell's div, ahead of the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control26()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 44 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 44 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4533,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the Permission cell's literal, ID itemPermissionLabel. No DataBinding handler is
        /// attached, so its text is whatever code assigns through that ID. The grid's ItemDataBound
        /// hook runs once for each row. With the default mode, a Literal writes its text without
        /// HTML-encoding it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Literal __BuildControl__control27()
        {
            System.Web.UI.WebControls.Literal __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }

#line 45 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "itemPermissionLabel";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4567,
                        55,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the permission label, closing the div's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control28()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 46 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 46 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4622,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Div for the Permission cell, with class RadGrid_CMS_Item and no ID. It holds whitespace,
        /// the itemPermissionLabel literal and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control25()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

#line 43 "Devices\CloudBase\CollectionUserPermissions.ascx"
            
#line default
#line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;

#line 43 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden

            System.Web.UI.LiteralControl __t16 = __BuildControl__control26();

#line 43 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t16); 

#line default
#line hidden


#line 44 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.WebControls.Literal __t17 = __BuildControl__control27();

#line 44 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t17); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t18 = __BuildControl__control28();

#line 44 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t18); 

#line default
#line hidden

#line 47 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4488,
                        170,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closing whitespace of the Permission cell, added after the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control29()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 49 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        4658,
                        26,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Template build method for the Permission column, run once per row. It adds a literal,
        /// the div holding itemPermissionLabel, and a closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __t19 = __BuildControl__control24();

#line 40 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t19); 

#line default
#line hidden


#line 42 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.HtmlControls.HtmlGenericControl __t20 = __BuildControl__control25();

#line 42 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t20); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t21 = __BuildControl__control29();

#line 48 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t21); 

#line default
#line hidden
        }

        /// <summary>
        /// Builds the Permission column: a 120-pixel header, sorting on the query's Permission
        /// field, and a header from GridPermissionColumnText. Permission is the user's own
        /// permission and is NULL when the user has no direct row for this collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control22()
        {
            Telerik.Web.UI.GridTemplateColumn __ctrl;

#line 38 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl = new Telerik.Web.UI.GridTemplateColumn();

#line default
#line hidden

#line 40 "Devices\CloudBase\CollectionUserPermissions.ascx"
 __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null); 

#line default
#line hidden

#line 49 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 49 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.UniqueName = "Permission";

#line default
#line hidden

#line 49 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.SortExpression = "Permission";

#line default
#line hidden

#line 49 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GridPermissionColumnText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// First literal in each GroupPermission cell, with TemplateControl set to this user
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control32()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 50 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;

#line 50 "Devices\CloudBase\CollectionUserPermissions.ascx"
            __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5043,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace ahead of the group-permission label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control34()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 52 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 52 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5118,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the GroupPermission cell's literal, ID itemGroupPermissionLabel. As with the
        /// permission label, no binding is attached, and its text is written without HTML encoding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Literal __BuildControl__control35()
        {
            System.Web.UI.WebControls.Literal __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }

#line 53 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "itemGroupPermissionLabel";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5152,
                        60,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the group-permission label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control36()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 54 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 54 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5212,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Div for the GroupPermission cell: whitespace, the itemGroupPermissionLabel literal,
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control33()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

#line 51 "Devices\CloudBase\CollectionUserPermissions.ascx"
            
#line default
#line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;

#line 51 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden

            System.Web.UI.LiteralControl __t22 = __BuildControl__control34();

#line 51 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t22); 

#line default
#line hidden


#line 52 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.WebControls.Literal __t23 = __BuildControl__control35();

#line 52 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t23); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t24 = __BuildControl__control36();

#line 52 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t24); 

#line default
#line hidden

#line 55 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5073,
                        175,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closing whitespace of the GroupPermission cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control37()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 57 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5248,
                        26,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Template build method for the GroupPermission column, run once per row with a new set of
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __t25 = __BuildControl__control32();

#line 48 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t25); 

#line default
#line hidden


#line 50 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.HtmlControls.HtmlGenericControl __t26 = __BuildControl__control33();

#line 50 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t26); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t27 = __BuildControl__control37();

#line 56 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t27); 

#line default
#line hidden
        }

        /// <summary>
        /// Builds the GroupPermission column: 126 pixels wide, sorting on GroupPermission, header
        /// from GridGroupPermissionColumnText. GroupPermission is the highest permission over the
        /// user's groups for this collection, or NULL when none of them has one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control30()
        {
            Telerik.Web.UI.GridTemplateColumn __ctrl;

#line 47 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl = new Telerik.Web.UI.GridTemplateColumn();

#line default
#line hidden

#line 48 "Devices\CloudBase\CollectionUserPermissions.ascx"
 __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31), null); 

#line default
#line hidden

#line 57 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(126D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 57 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.UniqueName = "GroupPermission";

#line default
#line hidden

#line 57 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Unlike the other template columns, this one also names a DataField, which ties the column to the
// GroupPermission field for the grid's own column features. The cell's content still comes from
// the template.
__ctrl.DataField = "GroupPermission";

#line default
#line hidden

#line 57 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.SortExpression = "GroupPermission";

#line default
#line hidden

#line 57 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GridGroupPermissionColumnText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// First literal in each Site cell, with TemplateControl set to this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control40()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 58 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;

#line 58 "Devices\CloudBase\CollectionUserPermissions.ascx"
            __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5584,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace ahead of the site link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control42()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 60 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 60 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5659,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the link that shows the row's site name. Its text is assigned in
        /// __DataBinding__control43 when the row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control43()
        {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }

#line 61 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 61 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "siteLink";

#line default
#line hidden

#line 61 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5693,
                        82,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Sets the link text from the row's Site field. The query gives the CMS seat's site when
        /// the user is seated at CMS, otherwise the 534N site, otherwise NULL. For a user seated
        /// nowhere, the DBNull converts to empty text, so the link shows nothing.
        /// </summary>
        public void __DataBinding__control43(object sender, EventArgs e)
        {
            Velrarix.CMS.Web.Controls.CMSGridLink Target;
            Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            Telerik.Web.UI.GridItem Container;
            // Same precondition as in the Name handler: the binding container must be a GridItem,
            // or the cast throws.
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));

#line 61 "Devices\CloudBase\CollectionUserPermissions.ascx"
Target.Text = System.Convert.ToString(Eval("Site"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }

        /// <summary>
        /// Whitespace after the site link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control44()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 62 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 62 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5775,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Div for the Site cell: whitespace, the siteLink, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control41()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

#line 59 "Devices\CloudBase\CollectionUserPermissions.ascx"
            
#line default
#line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;

#line 59 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden

            System.Web.UI.LiteralControl __t28 = __BuildControl__control42();

#line 59 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t28); 

#line default
#line hidden


#line 60 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            Velrarix.CMS.Web.Controls.CMSGridLink __t29 = __BuildControl__control43();

#line 60 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t29); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t30 = __BuildControl__control44();

#line 60 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t30); 

#line default
#line hidden

#line 63 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5614,
                        197,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closing whitespace of the Site cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control45()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 65 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        5811,
                        26,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Template build method for the Site column, run once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control39(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __t31 = __BuildControl__control40();

#line 56 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t31); 

#line default
#line hidden


#line 58 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.HtmlControls.HtmlGenericControl __t32 = __BuildControl__control41();

#line 58 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t32); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t33 = __BuildControl__control45();

#line 64 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t33); 

#line default
#line hidden
        }

        /// <summary>
        /// Builds the Site column: 90 pixels wide, sorting on the Site name rather than SiteID,
        /// header from GridSiteColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control38()
        {
            Telerik.Web.UI.GridTemplateColumn __ctrl;

#line 55 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl = new Telerik.Web.UI.GridTemplateColumn();

#line default
#line hidden

#line 56 "Devices\CloudBase\CollectionUserPermissions.ascx"
 __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39), null); 

#line default
#line hidden

#line 65 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 65 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.UniqueName = "Site";

#line default
#line hidden

#line 65 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.SortExpression = "Site";

#line default
#line hidden

#line 65 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GridSiteColumnText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// First literal in each Region cell, with TemplateControl set to this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control48()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 66 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;

#line 66 "Devices\CloudBase\CollectionUserPermissions.ascx"
            __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6141,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace ahead of the region link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control50()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 68 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 68 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6216,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the link that shows the row's region name; its text is set in
        /// __DataBinding__control51.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control51()
        {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }

#line 69 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 69 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "regionLink";

#line default
#line hidden

#line 69 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6250,
                        86,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Sets the link text from Region. The query picks the region in the same order as the
        /// site: the region of the CMS seat's device first, then the 534N region, else NULL, which
        /// shows as empty text.
        /// </summary>
        public void __DataBinding__control51(object sender, EventArgs e)
        {
            Velrarix.CMS.Web.Controls.CMSGridLink Target;
            Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));

#line 69 "Devices\CloudBase\CollectionUserPermissions.ascx"
Target.Text = System.Convert.ToString(Eval("Region"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }

        /// <summary>
        /// Whitespace after the region link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control52()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 70 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 70 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6336,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Div for the Region cell: whitespace, the regionLink, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control49()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

#line 67 "Devices\CloudBase\CollectionUserPermissions.ascx"
            
#line default
#line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;

#line 67 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden

            System.Web.UI.LiteralControl __t34 = __BuildControl__control50();

#line 67 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t34); 

#line default
#line hidden


#line 68 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            Velrarix.CMS.Web.Controls.CMSGridLink __t35 = __BuildControl__control51();

#line 68 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t35); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t36 = __BuildControl__control52();

#line 68 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t36); 

#line default
#line hidden

#line 71 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6171,
                        201,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closing whitespace of the Region cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control53()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 73 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6372,
                        26,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Template build method for the Region column, run once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __t37 = __BuildControl__control48();

#line 64 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t37); 

#line default
#line hidden


#line 66 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.HtmlControls.HtmlGenericControl __t38 = __BuildControl__control49();

#line 66 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t38); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t39 = __BuildControl__control53();

#line 72 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t39); 

#line default
#line hidden
        }

        /// <summary>
        /// Builds the Region column: 130 pixels wide, sorting on the Region name, header from
        /// GridRegionColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control46()
        {
            Telerik.Web.UI.GridTemplateColumn __ctrl;

#line 63 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl = new Telerik.Web.UI.GridTemplateColumn();

#line default
#line hidden

#line 64 "Devices\CloudBase\CollectionUserPermissions.ascx"
 __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47), null); 

#line default
#line hidden

#line 73 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 73 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.UniqueName = "Region";

#line default
#line hidden

#line 73 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.SortExpression = "Region";

#line default
#line hidden

#line 73 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GridRegionColumnText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// First literal in each Device cell, with TemplateControl set to this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control56()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 74 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;

#line 74 "Devices\CloudBase\CollectionUserPermissions.ascx"
            __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6704,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace ahead of the device icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control58()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 76 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 76 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6779,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the device icon. Its visibility is decided per row in __DataBinding__control59.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Image __BuildControl__control59()
        {
            System.Web.UI.WebControls.Image __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Image();
            }

#line 77 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 77 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "deviceIcon";

#line default
#line hidden

#line 77 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6813,
                        83,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Shows the icon only when IsSeatedAtCMS is true for the row. The unboxing cast needs a
        /// bool value: a SQL bit column arrives as bool, but DBNull or an integer would throw
        /// InvalidCastException here.
        /// </summary>
        public void __DataBinding__control59(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.Image Target;
            Target = ((System.Web.UI.WebControls.Image)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));

#line 77 "Devices\CloudBase\CollectionUserPermissions.ascx"
Target.Visible = ((bool)(Eval("IsSeatedAtCMS")));

#line default
#line hidden
        }

        /// <summary>
        /// Whitespace between the device icon and the device link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control60()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 78 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 78 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6896,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the device link. Its text and visibility are both set per row in
        /// __DataBinding__control61.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control61()
        {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }

#line 79 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 79 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "deviceLink";

#line default
#line hidden

#line 79 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6930,
                        127,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Sets the text from UnitName and shows the link only when IsSeatedAtCMS is true. A user
        /// seated only at 534N gets UnitName equal to the quoted '{1}' text, but the link stays
        /// hidden. A user seated at both gets the '{1}' text too, because the query tests 534N
        /// first, and that link is visible.
        /// </summary>
        public void __DataBinding__control61(object sender, EventArgs e)
        {
            Velrarix.CMS.Web.Controls.CMSGridLink Target;
            Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));

#line 79 "Devices\CloudBase\CollectionUserPermissions.ascx"
Target.Text = System.Convert.ToString(Eval("UnitName"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

#line 79 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Same bool requirement as for the icon. Both controls read IsSeatedAtCMS, so the icon and the
// link always show or hide together.
Target.Visible = ((bool)(Eval("IsSeatedAtCMS")));

#line default
#line hidden
        }

        /// <summary>
        /// Whitespace between the device link and the 534N label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control62()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 80 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 80 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7057,
                        34,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the 534N label. Its text is fixed at construction from the iManager resource
        /// SB534NIntercom, and only its visibility changes per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Literal __BuildControl__control63()
        {
            System.Web.UI.WebControls.Literal __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }

#line 81 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ID = "sb534DeviceLabel";

#line default
#line hidden

#line 81 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Set at build time, not at bind time, so every row shows the same text; data binding decides only
// whether it appears.
__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("iManager", "SB534NIntercom"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

#line 81 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control63);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7091,
                        140,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Shows the label only when IsSeatedAt534 is true. Traced: a user seated at CMS only shows
        /// icon and link; one at 534N only shows just this label; one at both shows all three; one
        /// at neither shows an empty cell.
        /// </summary>
        public void __DataBinding__control63(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.Literal Target;
            Target = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));

#line 81 "Devices\CloudBase\CollectionUserPermissions.ascx"
Target.Visible = ((bool)(Eval("IsSeatedAt534")));

#line default
#line hidden
        }

        /// <summary>
        /// Whitespace after the 534N label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control64()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 82 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
                
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 82 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7231,
                        30,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Div for the Device cell. Children in order: whitespace, deviceIcon, whitespace,
        /// deviceLink, whitespace, sb534DeviceLabel, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control57()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

#line 75 "Devices\CloudBase\CollectionUserPermissions.ascx"
            
#line default
#line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;

#line 75 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden

            System.Web.UI.LiteralControl __t40 = __BuildControl__control58();

#line 75 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t40); 

#line default
#line hidden


#line 76 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.WebControls.Image __t41 = __BuildControl__control59();

#line 76 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t41); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t42 = __BuildControl__control60();

#line 76 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t42); 

#line default
#line hidden


#line 78 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            Velrarix.CMS.Web.Controls.CMSGridLink __t43 = __BuildControl__control61();

#line 78 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t43); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t44 = __BuildControl__control62();

#line 78 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t44); 

#line default
#line hidden


#line 80 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.WebControls.Literal __t45 = __BuildControl__control63();

#line 80 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t45); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t46 = __BuildControl__control64();

#line 80 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t46); 

#line default
#line hidden

#line 83 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        6734,
                        533,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Closing whitespace of the Device cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control65()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 85 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
            
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7267,
                        26,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Template build method for the Device column, run once per row with new icon, link and
        /// label instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control55(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl __t47 = __BuildControl__control56();

#line 72 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t47); 

#line default
#line hidden


#line 74 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
                
#line default
#line hidden


            System.Web.UI.HtmlControls.HtmlGenericControl __t48 = __BuildControl__control57();

#line 74 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t48); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t49 = __BuildControl__control65();

#line 84 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t49); 

#line default
#line hidden
        }

        /// <summary>
        /// Builds the Device column. Its UniqueName is Device, but SortExpression is UnitName, so
        /// sorting follows the unit-name text; for 534N-seated users that text is the quoted '{1}'
        /// value. The column is 108 pixels wide, with its header from GridDeviceColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control54()
        {
            Telerik.Web.UI.GridTemplateColumn __ctrl;

#line 71 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl = new Telerik.Web.UI.GridTemplateColumn();

#line default
#line hidden

#line 72 "Devices\CloudBase\CollectionUserPermissions.ascx"
 __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control55), null); 

#line default
#line hidden

#line 85 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(108D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 85 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.UniqueName = "Device";

#line default
#line hidden

#line 85 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.SortExpression = "UnitName";

#line default
#line hidden

#line 85 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("GridDeviceColumnText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Adds the six template columns in display order: Name, Permission, GroupPermission, Site,
        /// Region, Device. Reordering these calls reorders the grid's columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control11(Telerik.Web.UI.GridColumnCollection __ctrl)
        {
            Telerik.Web.UI.GridTemplateColumn __t50 = __BuildControl__control12();

#line 29 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t50);

#line default
#line hidden
            Telerik.Web.UI.GridTemplateColumn __t51 = __BuildControl__control22();

#line 38 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t51);

#line default
#line hidden
            Telerik.Web.UI.GridTemplateColumn __t52 = __BuildControl__control30();

#line 47 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t52);

#line default
#line hidden
            Telerik.Web.UI.GridTemplateColumn __t53 = __BuildControl__control38();

#line 55 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t53);

#line default
#line hidden
            Telerik.Web.UI.GridTemplateColumn __t54 = __BuildControl__control46();

#line 63 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t54);

#line default
#line hidden
            Telerik.Web.UI.GridTemplateColumn __t55 = __BuildControl__control54();

#line 71 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t55);

#line default
#line hidden
        }

        /// <summary>
        /// Configures the master table view: data keys first, then the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control10(Telerik.Web.UI.GridTableView __ctrl)
        {
            // Each data key name must be a column of the query's result. RowVersion is the alias
            // of the direct permission row's rv and is NULL when the user has no direct permission
            // row; Permission is NULL in the same case.
            __ctrl.DataKeyNames = new string[] {
        "ID",
        "Name",
        "Permission",
        "GroupPermission",
        "RowVersion",
        "IsTemplate"};

#line 29 "Devices\CloudBase\CollectionUserPermissions.ascx"
 __BuildControl__control11(__ctrl.Columns); 

#line default
#line hidden
        }

        /// <summary>
        /// Builds the grid of users. RowType marks its rows as user records. The grid is bound by
        /// ID to UserPermissionsGrid_SqlDS, which is built later in the same pane. That order works
        /// because the data source is looked up when data binding runs, not at construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSGrid __BuildControlUserPermissionsGrid()
        {
            Velrarix.CMS.Web.Controls.CMSGrid __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsGrid = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsGrid";

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.User;

#line default
#line hidden

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Must equal the data source's ID exactly; renaming either one without the other leaves the grid
// with no data source to find.
__ctrl.DataSourceID = "UserPermissionsGrid_SqlDS";

#line default
#line hidden

#line 29 "Devices\CloudBase\CollectionUserPermissions.ascx"
 // The master table view is configured before the ItemDataBound handler is attached, so all
 // columns and keys exist before any row can bind.
 __BuildControl__control10(@__ctrl.MasterTableView); 

#line default
#line hidden

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Remove-then-add keeps a single subscription of the inherited UserPermissionsGrid_ItemDataBound,
// which runs once per bound item.
__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.UserPermissionsGrid_ItemDataBound);

#line default
#line hidden

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.UserPermissionsGrid_ItemDataBound);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        3283,
                        4167,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the grid and its data source inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control66()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
        
#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
            __ctrl.Text = "\r\n        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7450,
                        10,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Feeds FilterExpression position {0}: the type filter's SelectedValue. The ControlID's
        /// '$' separates the filter bar's ID from the child filter's ID, so the lookup goes into
        /// the filter bar to find typeFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control68()
        {

#line 121 "Devices\CloudBase\CollectionUserPermissions.ascx"
System.Web.UI.WebControls.ControlParameter __ctrl;

#line default
#line hidden
            __ctrl = new System.Web.UI.WebControls.ControlParameter();

#line 121 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ControlID = "UserPermissionsFilterBar$typeFilter";

#line default
#line hidden

#line 121 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.PropertyName = "SelectedValue";

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Feeds position {1}: the type filter's NoFilterValue. When SelectedValue equals it, the
        /// clause {0}={1} is true and IsTemplate does not restrict rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control69()
        {

#line 122 "Devices\CloudBase\CollectionUserPermissions.ascx"
System.Web.UI.WebControls.ControlParameter __ctrl;

#line default
#line hidden
            __ctrl = new System.Web.UI.WebControls.ControlParameter();

#line 122 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ControlID = "UserPermissionsFilterBar$typeFilter";

#line default
#line hidden

#line 122 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.PropertyName = "NoFilterValue";

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Feeds position {2}: the permission filter's SelectedValue, compared against
        /// TotalPermission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control70()
        {

#line 123 "Devices\CloudBase\CollectionUserPermissions.ascx"
System.Web.UI.WebControls.ControlParameter __ctrl;

#line default
#line hidden
            __ctrl = new System.Web.UI.WebControls.ControlParameter();

#line 123 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ControlID = "UserPermissionsFilterBar$permissionFilter";

#line default
#line hidden

#line 123 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.PropertyName = "SelectedValue";

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Feeds position {3}: the permission filter's NoFilterValue. A selection equal to it makes
        /// {2}={3} true, and every TotalPermission passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control71()
        {

#line 124 "Devices\CloudBase\CollectionUserPermissions.ascx"
System.Web.UI.WebControls.ControlParameter __ctrl;

#line default
#line hidden
            __ctrl = new System.Web.UI.WebControls.ControlParameter();

#line 124 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.ControlID = "UserPermissionsFilterBar$permissionFilter";

#line default
#line hidden

#line 124 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.PropertyName = "NoFilterValue";

#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Fills FilterParameters in positional order. SqlDataSource substitutes parameter values
        /// into FilterExpression by index, so swapping any two Add calls would compare the wrong
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control67(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.ControlParameter __t56 = __BuildControl__control68();

#line 121 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t56);

#line default
#line hidden
            System.Web.UI.WebControls.ControlParameter __t57 = __BuildControl__control69();

#line 122 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t57);

#line default
#line hidden
            System.Web.UI.WebControls.ControlParameter __t58 = __BuildControl__control70();

#line 123 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t58);

#line default
#line hidden
            System.Web.UI.WebControls.ControlParameter __t59 = __BuildControl__control71();

#line 124 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t59);

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control73()
        {

#line 130 "Devices\CloudBase\CollectionUserPermissions.ascx"
System.Web.UI.WebControls.Parameter __ctrl;

#line default
#line hidden
            __ctrl = new System.Web.UI.WebControls.Parameter();

#line 130 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Name = "CollectionId";

#line default
#line hidden

#line 130 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Type = System.TypeCode.Int32;

#line default
#line hidden

#line 130 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.DefaultValue = "0";

#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control74()
        {

#line 131 "Devices\CloudBase\CollectionUserPermissions.ascx"
System.Web.UI.WebControls.Parameter __ctrl;

#line default
#line hidden
            __ctrl = new System.Web.UI.WebControls.Parameter();

#line 131 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Name = "DenyPermission";

#line default
#line hidden

#line 131 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Type = System.TypeCode.Int32;

#line default
#line hidden

#line 131 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.DefaultValue = "0";

#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control72(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.Parameter __t60 = __BuildControl__control73();

#line 130 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t60);

#line default
#line hidden
            System.Web.UI.WebControls.Parameter __t61 = __BuildControl__control74();

#line 131 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t61);

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlUserPermissionsGrid_SqlDS()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }

#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Stored in the inherited field so base-class code, such as the Selecting handler, can reach this
// instance.
this.UserPermissionsGrid_SqlDS = __ctrl;

#line default
#line hidden
            __ctrl.ID = "UserPermissionsGrid_SqlDS";

#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
// The CTE takes, for each user and collection, the highest group permission over all the user's
// groups; a user in groups granting 1 and 3 on collection 7 gets 3. Its inner JOIN drops users
// without group grants, so their GroupPermission is NULL. The main query keeps every user through
// LEFT joins and has one row for each seat-map match. The text carries composite-format markers:
// {0} after the WHERE condition and '{1}' as a quoted literal.
__ctrl.SelectCommand = "\t\r\n                WITH [UserGroupPermission] as\r\n                (\r\n                    SELECT usr.[ID], MAX(gpap.[Permission]) as [GroupPermission], gpap.[CloudBaseCollectionID]\r\n                    FROM [User] usr\r\n                    LEFT OUTER JOIN [GroupMembers] gm ON usr.[ID] = gm.[UserID]\r\n                    JOIN [GroupCloudBaseCollectionPermission] gpap ON gpap.[GroupID] = gm.[GroupID]\r\n                    GROUP BY usr.[ID], gpap.[CloudBaseCollectionID]\r\n                )\r\n                SELECT\r\n                    usr.[ID], usr.[Name], usr.[IsTemplate], \r\n                    upap.[Permission], ugp.[GroupPermission], upap.[rv] AS RowVersion,\r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[Name] ELSE NULL END) END) AS [Site], \r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[ID] ELSE NULL END) END) AS [SiteID],\r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[Name] ELSE NULL END) END) AS [Region], \r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[ID] ELSE NULL END) END) AS [RegionID], \r\n                    (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN '{1}' ELSE (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN d.[UnitName] ELSE NULL END) END) AS [UnitName], \r\n                    d.[ID] as [DeviceId], d.[Type] as [DeviceType], \r\n                    dbo.[IsSeatedAtCMS](usr.[ID]) AS [IsSeatedAtCMS],\r\n                    dbo.[IsSeatedAt534N](usr.[ID]) AS [IsSeatedAt534],\r\n                    (CASE WHEN COALESCE(upap.[Permission], ugp.[GroupPermission]) IS NULL THEN @DenyPermission ELSE COALESCE(upap.[Permission], ugp.[GroupPermission]) END) AS [TotalPermission]\r\n                FROM [User] usr\r\n                    CROSS JOIN [CloudBaseCollection] pa\r\n                    LEFT OUTER JOIN [UserGroupPermission] ugp ON ugp.[ID] = usr.[ID] AND ugp.[CloudBaseCollectionID] = @CollectionId\r\n                    LEFT OUTER JOIN [UserCloudBaseCollectionPermission] upap on usr.[id] = upap.[UserID] AND upap.[CloudBaseCollectionID] = @CollectionId\r\n                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON usr.[ID] = map.[UserID]\r\n                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n                    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]\r\n                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID] \r\n                    LEFT OUTER JOIN [Region] sb534r ON usr.[SB534N_SiteID] = sb534r.[SB534N_ID]\r\n                    LEFT OUTER JOIN [Site] sb534s ON usr.[SB534N_SiteID] = sb534s.[SB534N_ID]\r\n                WHERE pa.[ID] = @CollectionId {0}\r\n                ORDER BY usr.[Name]";

#line default
#line hidden

#line 107 "Devices\CloudBase\CollectionUserPermissions.ascx"
 // Each clause passes a row either when its field equals the selected value or when the selection
 // equals the no-filter value. Traced: type filter at its no-filter value, permission filter
 // selecting 2, and that filter's no-filter value not 2. Every IsTemplate value then passes, and
 // only rows with TotalPermission 2 remain.
 __ctrl.FilterExpression = "([IsTemplate]={0} OR {0}={1}) AND ([TotalPermission]={2} OR {2}={3})"; 

#line default
#line hidden

#line 120 "Devices\CloudBase\CollectionUserPermissions.ascx"
 // The filter parameters are attached here; their order sets positions {0} through {3} in the
 // expression above.
 __BuildControl__control67(__ctrl.FilterParameters); 

#line default
#line hidden

#line 129 "Devices\CloudBase\CollectionUserPermissions.ascx"
 // The select parameters are attached here: @CollectionId and @DenyPermission, each with a default
 // of 0.
 __BuildControl__control72(__ctrl.SelectParameters); 

#line default
#line hidden

#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
// SqlDataSource raises Selecting just before the select command runs, so the handler can still
// change the command or its parameter values. Remove-then-add keeps a single subscription.
__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UserPermissionsGrid_SqlDS_Selecting);

#line default
#line hidden

#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UserPermissionsGrid_SqlDS_Selecting);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        7460,
                        4038,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the data source, the last child of the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control75()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
     
#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
     __ctrl.Text = "\r\n    ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11498,
                        6,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the first splitter pane. In order, it holds: whitespace, the CloudBase bar,
        /// whitespace, the collections bar, whitespace, the toolbar, whitespace, the filter bar,
        /// whitespace, the grid, whitespace, the data source and whitespace. The inherited fields
        /// for these controls are assigned as each one is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.RadPane __BuildControlUserPermissionsGridPane()
        {
            Telerik.Web.UI.RadPane __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else
            {
                __ctrl = new Telerik.Web.UI.RadPane();
            }

#line 19 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsGridPane = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsGridPane";

            System.Web.UI.LiteralControl __t80 = __BuildControl__control3();

#line 7 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t80); 

#line default
#line hidden

            devices_cloudbase_cloudbasenavigationbar_ascx __t62 = __BuildControlCloudBaseNavBar();

#line 8 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t62); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t81 = __BuildControl__control4();

#line 9 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t81); 

#line default
#line hidden

            devices_cloudbase_collectionsnavigationbar_ascx __t63 = __BuildControlCollectionsNavBar();

#line 10 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t63); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t82 = __BuildControl__control5();

#line 11 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t82); 

#line default
#line hidden

            Velrarix.CMS.Web.Controls.ToolbarControl __t64 = __BuildControlUserPermissionsToolbar();

#line 16 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t64); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t83 = __BuildControl__control7();

#line 19 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t83); 

#line default
#line hidden

            Velrarix.CMS.Web.Controls.FilterBarControl __t65 = __BuildControlUserPermissionsFilterBar();

#line 27 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t65); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t84 = __BuildControl__control9();

#line 28 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t84); 

#line default
#line hidden

            // The grid is added before its data source; the lookup by DataSourceID happens only
            // when the grid binds, by which point both are in the pane.
            Velrarix.CMS.Web.Controls.CMSGrid __t66 = __BuildControlUserPermissionsGrid();

#line 25 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t66); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t67 = __BuildControl__control66();

#line 24 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t67); 

#line default
#line hidden

            Velrarix.CMS.Web.Controls.CMSSqlDataSource __t68 = __BuildControlUserPermissionsGrid_SqlDS();

#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t68); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t69 = __BuildControl__control75();

#line 101 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t69); 

#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1293,
                        10229,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace in the splitter, between the grid pane and the split bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control76()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
     
#line 206 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
     __ctrl.Text = "\r\n    ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11522,
                        6,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the bar that separates the two panes. Only skin and ID are set, so its behaviour
        /// comes from the theme and the RadSplitBar defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.RadSplitBar __BuildControlUserPermissionsSplitBar()
        {
            Telerik.Web.UI.RadSplitBar __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else
            {
                __ctrl = new Telerik.Web.UI.RadSplitBar();
            }

#line 103 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsSplitBar = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsSplitBar";
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11528,
                        67,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace in the splitter, between the split bar and the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control77()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
     
#line 208 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
     __ctrl.Text = "\r\n    ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11595,
                        6,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// First child of the form pane, ahead of the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control78()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 105 "Devices\CloudBase\CollectionUserPermissions.ascx"
        
#line 210 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 105 "Devices\CloudBase\CollectionUserPermissions.ascx"
            __ctrl.Text = "\r\n        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11662,
                        10,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// First child of the form panel, ahead of the tab strip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control79()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 106 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line 212 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 106 "Devices\CloudBase\CollectionUserPermissions.ascx"
        __ctrl.Text = "\r\n            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11729,
                        14,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the single tab. PageViewID must match the ID of the page view built in
        /// __BuildControlGeneralPage, GeneralPage, or selecting the tab shows no page. The tab's
        /// text comes from the local resource GeneralTabText. No ID is set on the tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.RadTab __BuildControl__control81()
        {
            Telerik.Web.UI.RadTab __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else
            {
                __ctrl = new Telerik.Web.UI.RadTab();
            }

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);

#line 120 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.PageViewID = "GeneralPage";

#line default
#line hidden

#line 120 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11897,
                        99,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Adds the only tab. A second tab would need both an entry here and a matching page view
        /// in the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control80(Telerik.Web.UI.RadTabCollection __ctrl)
        {
            Telerik.Web.UI.RadTab __t70 = __BuildControl__control81();

#line 119 "Devices\CloudBase\CollectionUserPermissions.ascx"
__ctrl.Add(__t70);

#line default
#line hidden
        }

        /// <summary>
        /// Builds the tab strip. MultiPageID links it to the multi-page by ID. The multi-page is
        /// built after the strip, which works because the link is resolved by ID at run time rather
        /// than here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlUserPermissionsTabStrip()
        {
            Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }

#line 115 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsTabStrip = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsTabStrip";

#line 115 "Devices\CloudBase\CollectionUserPermissions.ascx"
// Must equal the multi-page's ID, UserPermissionsMultiPage; the two are kept in step only by this
// string.
__ctrl.MultiPageID = "UserPermissionsMultiPage";

#line default
#line hidden

#line 120 "Devices\CloudBase\CollectionUserPermissions.ascx"
 __BuildControl__control80(__ctrl.Tabs); 

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11743,
                        317,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace in the form panel, between the tab strip and the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control82()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 121 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line 224 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 121 "Devices\CloudBase\CollectionUserPermissions.ascx"
            __ctrl.Text = "\r\n            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12060,
                        14,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// First child of the multi-page, ahead of the General page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control83()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 124 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
             
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 124 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12145,
                        18,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// First child of the General page view, ahead of the data-entry control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control84()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 130 "Devices\CloudBase\CollectionUserPermissions.ascx"
        
                       
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 130 "Devices\CloudBase\CollectionUserPermissions.ascx"
                    __ctrl.Text = "       \r\n                    ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12220,
                        29,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the permissions data-entry user control inside the General page. It is
        /// initialized as a nested user control and exposed through the inherited PermissionsDEC
        /// field; no properties or events are set on it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private controls_permissionsdataentry_ascx __BuildControlPermissionsDEC()
        {
            controls_permissionsdataentry_ascx __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((controls_permissionsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_permissionsdataentry_ascx))));
            }
            else
            {
                __ctrl = new controls_permissionsdataentry_ascx();
            }

#line 131 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.PermissionsDEC = __ctrl;

#line default
#line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "PermissionsDEC";
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12249,
                        70,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the data-entry control, closing the General page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control85()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 133 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
              
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 133 "Devices\CloudBase\CollectionUserPermissions.ascx"
                __ctrl.Text = "\r\n                ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12319,
                        18,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the General page view, which the single tab opens through its PageViewID. It
        /// holds whitespace, PermissionsDEC and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage()
        {
            Velrarix.CMS.Web.Controls.CMSPageView __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }

#line 127 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.GeneralPage = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GeneralPage";

            System.Web.UI.LiteralControl __t85 = __BuildControl__control84();

#line 128 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t85); 

#line default
#line hidden

            controls_permissionsdataentry_ascx __t71 = __BuildControlPermissionsDEC();

#line 131 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t71); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t86 = __BuildControl__control85();

#line 132 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t86); 

#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12163,
                        199,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the General page view inside the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control86()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
          
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
            __ctrl.Text = "\r\n            ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12362,
                        14,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the multi-page that the tab strip switches between. It holds one page view,
        /// GeneralPage, between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlUserPermissionsMultiPage()
        {
            Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else
            {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }

#line 123 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsMultiPage = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsMultiPage";

            System.Web.UI.LiteralControl __t87 = __BuildControl__control83();

#line 124 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t87); 

#line default
#line hidden

            Velrarix.CMS.Web.Controls.CMSPageView __t72 = __BuildControlGeneralPage();

#line 127 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t72); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t88 = __BuildControl__control86();

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t88); 

#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12074,
                        328,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the multi-page, closing the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control87()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 136 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line 255 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 136 "Devices\CloudBase\CollectionUserPermissions.ascx"
        __ctrl.Text = "\r\n        ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12402,
                        10,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the panel that groups the tab strip and the multi-page. It is exposed through the
        /// inherited UserPermissionsFormPanel field, so the whole form can be shown or hidden
        /// through one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Panel __BuildControlUserPermissionsFormPanel()
        {
            System.Web.UI.WebControls.Panel __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else
            {
                __ctrl = new System.Web.UI.WebControls.Panel();
            }

#line 108 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsFormPanel = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsFormPanel";

            System.Web.UI.LiteralControl __t89 = __BuildControl__control79();

#line 109 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t89); 

#line default
#line hidden

            Velrarix.CMS.Web.Controls.CMSTabStrip __t73 = __BuildControlUserPermissionsTabStrip();

#line 115 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t73); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t90 = __BuildControl__control82();

#line 122 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t90); 

#line default
#line hidden

            Velrarix.CMS.Web.Controls.CMSMultiPage __t74 = __BuildControlUserPermissionsMultiPage();

#line 123 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t74); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t91 = __BuildControl__control87();

#line 136 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t91); 

#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11672,
                        752,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the form panel, closing the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control88()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 138 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line 257 "Devices\CloudBase\CollectionUserPermissions.ascx"
    
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 138 "Devices\CloudBase\CollectionUserPermissions.ascx"
     __ctrl.Text = "\r\n    ";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12424,
                        6,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the second splitter pane, which holds only the form panel between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.RadPane __BuildControlUserPermissionsFormPane()
        {
            Telerik.Web.UI.RadPane __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else
            {
                __ctrl = new Telerik.Web.UI.RadPane();
            }

#line 104 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsFormPane = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsFormPane";

            System.Web.UI.LiteralControl __t92 = __BuildControl__control78();

#line 105 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t92); 

#line default
#line hidden

            System.Web.UI.WebControls.Panel __t75 = __BuildControlUserPermissionsFormPanel();

#line 108 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t75); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t93 = __BuildControl__control88();

#line 138 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t93); 

#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        11601,
                        847,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the form pane, the last child of the splitter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control89()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 141 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 141 "Devices\CloudBase\CollectionUserPermissions.ascx"
 __ctrl.Text = "\r\n";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12448,
                        2,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the splitter that frames the screen. Its children in order are: whitespace, the
        /// grid pane, whitespace, the split bar, whitespace, the form pane, whitespace. This call
        /// sequence builds every other control of the screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.RadSplitter __BuildControlUserPermissionsSplitter()
        {
            Telerik.Web.UI.RadSplitter __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                __ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else
            {
                __ctrl = new Telerik.Web.UI.RadSplitter();
            }

#line 17 "Devices\CloudBase\CollectionUserPermissions.ascx"
this.UserPermissionsSplitter = __ctrl;

#line default
#line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "UserPermissionsSplitter";

            System.Web.UI.LiteralControl __t94 = __BuildControl__control2();

#line 2 "Devices\CloudBase\CollectionUserPermissions.ascx"
((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t94);

#line default
#line hidden

            Telerik.Web.UI.RadPane __t76 = __BuildControlUserPermissionsGridPane();

#line 19 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t76); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t95 = __BuildControl__control76();

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t95); 

#line default
#line hidden

            Telerik.Web.UI.RadSplitBar __t77 = __BuildControlUserPermissionsSplitBar();

#line 103 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t77); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t96 = __BuildControl__control77();

#line 134 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t96); 

#line default
#line hidden

            Telerik.Web.UI.RadPane __t78 = __BuildControlUserPermissionsFormPane();

#line 104 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t78); 

#line default
#line hidden

            System.Web.UI.LiteralControl __t97 = __BuildControl__control89();

#line 141 "Devices\CloudBase\CollectionUserPermissions.ascx"
 ((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t97); 

#line default
#line hidden

            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1222,
                        11250,
                        false});
            return __ctrl;
        }

        /// <summary>
        /// The final whitespace of the control, placed after the splitter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control90()
        {
            System.Web.UI.LiteralControl __ctrl;

#line 142 "Devices\CloudBase\CollectionUserPermissions.ascx"
 
#line default
#line hidden
            __ctrl = new System.Web.UI.LiteralControl();

#line 142 "Devices\CloudBase\CollectionUserPermissions.ascx"
                                 __ctrl.Text = "\r\n";

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        12472,
                        2,
                        true});
            return __ctrl;
        }

        /// <summary>
        /// Adds exactly two direct children to this control: the splitter, which brings in the
        /// whole screen, and a trailing newline literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(devices_cloudbase_collectionuserpermissions_ascx __ctrl)
        {
            Telerik.Web.UI.RadSplitter __t79 = __BuildControlUserPermissionsSplitter();

#line 1 "Devices\CloudBase\CollectionUserPermissions.ascx"
((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t79);

#line default
#line hidden

            System.Web.UI.LiteralControl __t98 = __BuildControl__control90();

#line 142 "Devices\CloudBase\CollectionUserPermissions.ascx"
((System.Web.UI.IParserAccessor)__ctrl).AddParsedSubObject(__t98);

#line default
#line hidden
        }

        // Generated Code
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The base implementation runs first, so this control is set up before its children
            // are added to it.
            base.FrameworkInitialize();
            // Building the tree inside FrameworkInitialize means every child and inherited field
            // exists before Init runs for this control. Handlers in the base class can use them
            // from then on.
            __BuildControlTree(this);
        }

        /// <summary>
        /// Static initialization runs the reflection lookup once per application domain, not once
        /// per control. A null result leaves every trace call inactive for that domain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
