/*
 * Builds the fixed child controls of a collections navigation bar user control.
 * FrameworkInitialize calls __BuildControlTree, which builds one NavigationBarControl flagged as a
 * secondary bar and attaches it as this control's parsed child. __BuildControl__control2 fills
 * that bar's button list with three NavigationBarButton instances in a fixed order: collections,
 * user permissions and group permissions. Each builder obtains its control, stores it in an
 * inherited field and applies the page's stylesheet skin. It then sets the ID, flags, target URL
 * and localized text, and reports the control to an optional trace hook that is resolved once into
 * a static MethodInfo and skipped when it is null.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///devices_cloudbase_collectionsnavigationbar_ascx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_collectionsnavigationbar_ascx : global::Velrarix.CMS.Web.Devices.CloudBase.CollectionsNavigationBar
    {
        
        /// <summary>
        /// Shared by every instance of this class; the first constructor call sets it to true and
        /// nothing shown resets it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///devices_cloudbase_collectionsnavigationbar_ascx 构造函数。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_cloudbase_collectionsnavigationbar_ascx()
        {
            // Binds this instance to its markup file's app-relative path, which the base
            // TemplateControl uses when resolving relative URLs and locating resources for this
            // control.
            base.AppRelativeVirtualPath = "~/Devices/CloudBase/CollectionsNavigationBar.ascx";
            // Only the first construction in the process finds the flag false and sets it; every
            // later construction sees true and skips the block.
            if ((global::ASP.devices_cloudbase_collectionsnavigationbar_ascx.@__initialized == false))
            {
                global::ASP.devices_cloudbase_collectionsnavigationbar_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 的自动属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast requires the current profile to be a DefaultProfile; any other profile
                // type makes this getter throw InvalidCastException when it is read.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的自动属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                // The cast requires the running application object to be of type global_asax; a
                // different HttpApplication subclass makes this getter throw InvalidCastException.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///__BuildControlCollectionsButton 生成的控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlCollectionsButton()
        {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            // When the application has registered a WebObjectActivator, creating the button is
            // delegated to it; otherwise the button comes from its parameterless constructor.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            
            #line 341 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // The inherited field is assigned before any property is set, so base-class code that
            // reads CollectionsButton refers to this same instance.
            this.CollectionsButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 341 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // The stylesheet skin is applied before the explicit assignments below, so any
            // property set here overrides the same property supplied by the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 341 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CollectionsButton";
            
            #line default
            #line hidden
            
            #line 342 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Marks the button for the secondary-bar layout, which matches the SecondaryBar flag
            // set on the containing NavigationBarControl.
            @__ctrl.SecondaryBarButton = true;
            
            #line default
            #line hidden
            
            #line 342 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Each of the three buttons takes its target from a different static member of
            // ContentUrl; this one points to the collections content.
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.CloudBaseCollections;
            
            #line default
            #line hidden
            
            #line 342 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Of the three buttons, only the collections button sets PrimaryClusterButton; the two
            // permission buttons leave it at its default.
            @__ctrl.PrimaryClusterButton = true;
            
            #line default
            #line hidden
            
            #line 341 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "CollectionsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Passes the button and fixed position values to the trace hook; when the hook was not
            // resolved, __PageInspector_SetTraceData does nothing.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        341, 
                        252, 
                        false});
            return @__ctrl;
        }
        /// <summary>
        /// Type.GetType is called with throwOnError false, so a missing assembly or type yields
        /// null, and this method then returns null rather than throwing; a found type returns
        /// whatever GetMethod finds for the public method name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helper = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helper != null) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Invoke is given a null target, so the resolved method is called as a static method with
        /// the array passed unchanged as its arguments.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                    __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// The static initializer runs once for the type before first use, so the lookup happens
        /// once and its result is shared by every instance and every builder.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        ///__BuildControlCollectionUserPermissionsButton 生成的控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlCollectionUserPermissionsButton()
        {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            // This follows the same creation path as the collections button: use the registered
            // activator if one is present, otherwise construct directly.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            
            #line 603 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Exposes the button through the inherited CollectionUserPermissionsButton field
            // before its skin and properties are applied.
            this.CollectionUserPermissionsButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 603 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 603 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CollectionUserPermissionsButton";
            
            #line default
            #line hidden
            
            #line 604 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // The button is flagged as a secondary-bar button but, unlike the collections button,
            // it sets no PrimaryClusterButton flag.
            @__ctrl.SecondaryBarButton = true;
            
            #line default
            #line hidden
            
            #line 604 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Targets the collection user-permissions content URL, and its text comes from the
            // UserPermissionsButtonText resource in the NavigationBar global resources.
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.CloudBaseCollectionUserPermissions;
            
            #line default
            #line hidden
            
            #line 603 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "UserPermissionsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        603, 
                        256, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlCollectionGroupPermissionsButton 生成的控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlCollectionGroupPermissionsButton()
        {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            
            #line 869 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Exposes the group-permissions button through the inherited
            // CollectionGroupPermissionsButton field before any property is set on it.
            this.CollectionGroupPermissionsButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 869 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 869 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CollectionGroupPermissionsButton";
            
            #line default
            #line hidden
            
            #line 870 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            @__ctrl.SecondaryBarButton = true;
            
            #line default
            #line hidden
            
            #line 870 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Targets the collection group-permissions content URL, and its text comes from the
            // GroupPermissionsButtonText resource.
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.CloudBaseCollectionGroupPermissions;
            
            #line default
            #line hidden
            
            #line 869 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "GroupPermissionsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        869, 
                        260, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control2 生成的控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl)
        {
            
            #line 340 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // The order of the Add calls fixes the order of the NavigationBarButtons list:
            // collections at index 0, user permissions at 1 and group permissions at 2. Swapping
            // these pairs changes that order.
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl1 = this.@__BuildControlCollectionsButton();
            
            #line default
            #line hidden
            
            #line 340 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 602 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2 = this.@__BuildControlCollectionUserPermissionsButton();
            
            #line default
            #line hidden
            
            #line 602 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 868 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl3 = this.@__BuildControlCollectionGroupPermissionsButton();
            
            #line default
            #line hidden
            
            #line 868 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        ///__BuildControlCollectionsNavBar 生成的控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlCollectionsNavBar()
        {
            // The navigation bar container is obtained the same way as the buttons: from the
            // registered activator when present, otherwise through its constructor.
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            
            #line 210 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Stores the container in the inherited CollectionsNavBar field so base-class code can
            // reach the bar itself as well as the individual buttons.
            this.CollectionsNavBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 210 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 210 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CollectionsNavBar";
            
            #line default
            #line hidden
            
            #line 211 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // Flags the whole bar as secondary, so the container and each button it holds carry
            // the secondary setting.
            @__ctrl.SecondaryBar = true;
            
            #line default
            #line hidden
            
            #line 337 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // The builder receives the list object that the bar's NavigationBarButtons property
            // returns and adds to that list directly, so the three buttons end up in the bar's own
            // collection. This happens after the skin and SecondaryBar are applied.
            this.@__BuildControl__control2(@__ctrl.NavigationBarButtons);
            
            #line default
            #line hidden
            // Reports the finished container, with its buttons already added, to the optional
            // trace hook.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        210, 
                        984, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 生成的控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_cloudbase_collectionsnavigationbar_ascx @__ctrl)
        {
            
            #line 200 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            // The navigation bar, with its buttons, is this control's only child. It is added
            // through IParserAccessor.AddParsedSubObject, the same path the page parser uses for
            // markup children.
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1 = this.@__BuildControlCollectionsNavBar();
            
            #line default
            #line hidden
            
            #line 200 "/Devices/CloudBase/CollectionsNavigationBar.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, then the tree is built. As a result, the child
            // controls and the inherited fields referring to them exist before later lifecycle
            // stages such as Init.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
