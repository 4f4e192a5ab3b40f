/*
 * Builds the fixed control tree for a devices navigation bar user control. FrameworkInitialize
 * calls __BuildControlTree, which creates one NavigationBarControl and adds it as this control's
 * child. That bar's NavigationBarButtons list is then filled with three buttons, in this order:
 * devices, channels and connections. Each control is also stored in a matching member
 * (DevicesNavBar, DevicesButton, ChannelsButton, ConnectionsButton). Every control comes from
 * HttpRuntime.WebObjectActivator when one is registered, and is constructed directly otherwise. It
 * is then skinned from the page before its ID and settings are assigned, and finally reported to
 * an optional trace helper found by reflection.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Xsl;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Devices;
    using Velrarix.CMS.Web.Security;
    using Telerik.Web.UI;
    /// <summary>
    /// Subclasses DevicesNavigationBar, so code in that class sees the members assigned by the
    /// builders below once FrameworkInitialize has run.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_devicesnavigationbar_ascx : Velrarix.CMS.Web.Devices.DevicesNavigationBar {
        
        /// <summary>
        /// Static flag shared by all instances. Within this class only the constructor touches it,
        /// setting it on the first construction.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_devicesnavigationbar_ascx() {
            // Records the control's app-relative path, which places it under ~/Devices/ for
            // anything that resolves paths relative to the control.
            this.AppRelativeVirtualPath = "~/Devices/DevicesNavigationBar.ascx";
            // Check and set are not locked, and the block does nothing beyond setting the flag.
            if ((devices_devicesnavigationbar_ascx.@__initialized == false)) {
                devices_devicesnavigationbar_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile. The cast throws InvalidCastException if the
        /// configured profile object is some other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax. Like Profile, it throws if the cast
        /// does not hold.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlDevicesButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
#line 110 ".\Devices\DevicesNavigationBar.ascx"
            // A registered activator supplies the instance, for example from a
            // dependency-injection container. A null result from GetService would pass through the
            // cast, and the member calls below would then throw NullReferenceException.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
#line default
#line hidden
            
#line 110 ".\Devices\DevicesNavigationBar.ascx"
            // The member is assigned before any settings, so it refers to this instance throughout
            // the rest of setup.
            this.DevicesButton = @__ctrl;
            
#line default
#line hidden
            
#line 110 ".\Devices\DevicesNavigationBar.ascx"
            // The skin is applied before ID and properties are set, so the explicit values below
            // take precedence over stylesheet-theme values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 110 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.ID = "DevicesButton";
            
#line default
#line hidden
            
#line 110 ".\Devices\DevicesNavigationBar.ascx"
            // Only this button is flagged as the primary cluster button. Unlike the other two, it
            // gets no BaseContentUrl or Text here.
            @__ctrl.PrimaryClusterButton = true;
#line default
#line hidden
#line hidden
            // Passes the finished button to the trace helper. This is a no-op when no helper
            // method was found.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 297, 110, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError and ignoreCase both false, so a missing
        /// assembly or type yields null rather than an exception. A missing public method also
        /// yields null from GetMethod, and either case leaves tracing disabled.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
                    "d50a3a", false, false);
            if ((helper != null)) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Invokes the helper as a static method (null target) and passes the array elements as its
        /// arguments.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlChannelsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
#line 186 ".\Devices\DevicesNavigationBar.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
#line default
#line hidden
            
#line 186 ".\Devices\DevicesNavigationBar.ascx"
            this.ChannelsButton = @__ctrl;
            
#line default
#line hidden
            
#line 186 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 186 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.ID = "ChannelsButton";
            
#line default
#line hidden
            
#line 186 ".\Devices\DevicesNavigationBar.ascx"
            // Navigation target for the channels button, taken from ContentUrl.DeviceChannels.
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.DeviceChannels;
            
#line default
#line hidden
            
#line 186 ".\Devices\DevicesNavigationBar.ascx"
            // Reads the label from the global resource class "NavigationBar" for the current UI
            // culture. Convert.ToString turns a null resource into an empty string instead of
            // throwing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "ChannelsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 417, 186, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlConnectionsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
#line 201 ".\Devices\DevicesNavigationBar.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
#line default
#line hidden
            
#line 201 ".\Devices\DevicesNavigationBar.ascx"
            this.ConnectionsButton = @__ctrl;
            
#line default
#line hidden
            
#line 201 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 201 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.ID = "ConnectionsButton";
            
#line default
#line hidden
            
#line 201 ".\Devices\DevicesNavigationBar.ascx"
            // Navigation target for the connections button, taken from
            // ContentUrl.DeviceConnections.
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.DeviceConnections;
            
#line default
#line hidden
            
#line 201 ".\Devices\DevicesNavigationBar.ascx"
            // The resource key here carries a "Device" prefix ("DeviceConnectionsButtonText"),
            // unlike the channels key.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "DeviceConnectionsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 613, 201, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl) {
            
#line 186 ".\Devices\DevicesNavigationBar.ascx"
            // Building a button also stores it in its member, so DevicesButton is set before it is
            // added to the list.
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl1 = this.@__BuildControlDevicesButton();
            
#line default
#line hidden
            
#line 186 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.Add(@__ctrl1);
            
#line default
#line hidden
#line hidden
            
#line 201 ".\Devices\DevicesNavigationBar.ascx"
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2 = this.@__BuildControlChannelsButton();
            
#line default
#line hidden
            
#line 201 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.Add(@__ctrl2);
            
#line default
#line hidden
#line hidden
            
#line 216 ".\Devices\DevicesNavigationBar.ascx"
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl3 = this.@__BuildControlConnectionsButton();
            
#line default
#line hidden
            
#line 216 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.Add(@__ctrl3);
#line default
#line hidden
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlDevicesNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
#line 108 ".\Devices\DevicesNavigationBar.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
#line default
#line hidden
            
#line 108 ".\Devices\DevicesNavigationBar.ascx"
            this.DevicesNavBar = @__ctrl;
            
#line default
#line hidden
            
#line 108 ".\Devices\DevicesNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 108 ".\Devices\DevicesNavigationBar.ascx"
            // The ID is set before the buttons are added, so the bar is fully identified when its
            // children are built.
            @__ctrl.ID = "DevicesNavBar";
            
#line default
#line hidden
            
#line 184 ".\Devices\DevicesNavigationBar.ascx"
            // Passes the bar's own collection rather than a new list, so the buttons become the
            // bar's contents directly.
            this.@__BuildControl__control2(@__ctrl.NavigationBarButtons);
#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 192, 687, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devices_devicesnavigationbar_ascx @__ctrl) {
            
#line 108 ".\Devices\DevicesNavigationBar.ascx"
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1 = this.@__BuildControlDevicesNavBar();
            
#line default
#line hidden
            
#line 108 ".\Devices\DevicesNavigationBar.ascx"
            // AddParsedSubObject puts the bar into this control's Controls collection as its only
            // child.
            @__ctrl.AddParsedSubObject(@__ctrl1);
#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// Static initializer, so the helper lookup happens once per type rather than once per
        /// instance. A null result disables all trace calls.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
