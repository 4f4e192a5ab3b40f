/*
 * Builds the full child-control tree of the IG330 channels user control when the framework
 * initializes it. FrameworkInitialize calls __BuildControlTree, which adds one splitter. The
 * splitter's builder calls the builders for a grid pane (navigation bar, toolbar, channels grid
 * and its SQL data source) and a form pane (tab strip and multi-page hosting a data-entry user
 * control), in the order they are to appear. Named controls are stored in base-class members, and
 * the base class's click, item-bound, data-binding and selecting handlers are attached while each
 * control is built. Most controls come from HttpRuntime.WebObjectActivator when one is registered
 * and are otherwise constructed directly. Each built control is also passed to an optional trace
 * helper found by reflection, which does nothing when that helper cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Security;
    using System.Security.Permissions;
    using System.Security.Cryptography;
    using System.ComponentModel;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Management;
    using System.Web.Compilation;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// User-control class that derives from Velrarix.CMS.Web.Devices.IG330Channels and supplies its
    /// control tree. Members such as DeleteButton, DeviceChannelsGrid and IG330ChannelsDEC are
    /// assigned here but not declared here, so they belong to the base class. The base class's
    /// handlers (DeleteButton_Click, DeviceChannelsGrid_ItemDataBound,
    /// DeviceChannelsGrid_SqlDS_Selecting and others) are subscribed here. Renaming any of those
    /// base members or handlers breaks this class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_channels_ig330channels_ascx : Velrarix.CMS.Web.Devices.IG330Channels {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. Its only
        /// effect is to be set by the first constructor call.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Resolved once, when the type's static fields are initialized, by looking the trace
        /// helper up through reflection. It stays null when the helper type or its SetTraceData
        /// method cannot be found, and every trace call in this class then becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = devices_channels_ig330channels_ascx.__PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public devices_channels_ig330channels_ascx() {
            // GetLocalResourceObject, used below for column headers, tab text and parameter
            // defaults, resolves local resources relative to this path. Pointing it at another
            // file would make those lookups read a different resource set.
            this.AppRelativeVirtualPath = "~/Devices/Channels/IG330Channels.ascx";
            // The check and the assignment are separate steps. The first construction flips the
            // flag to true, and every later construction finds it already true and skips the
            // block.
            if ((devices_channels_ig330channels_ascx.__initialized == false)) {
                devices_channels_ig330channels_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile. The explicit cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile, and reading it needs a non-null
        /// Context, so it is only usable during a request.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running HttpApplication as the site's global_asax class. As with
        /// Profile, the cast throws if the application instance is of any other type, and a request
        /// context is required.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 460, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError false and ignoreCase false, so an assembly or
        /// type that cannot be resolved yields null instead of an exception, and this method then
        /// returns null. When the type is found, GetMethod looks for a public method of that name
        /// and also returns null when none exists.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLi" +
                    "nk.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// The method is invoked with a null target, so it is treated as static, and the object
        /// array is passed as its argument list. Every caller builds that array the same way: the
        /// control, null, two integers and a flag. An exception thrown inside the helper surfaces
        /// wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((devices_channels_ig330channels_ascx.__PageInspector_SetTraceDataMethod != null)) {
                devices_channels_ig330channels_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 526, 10, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private devices_devicesnavigationbar_ascx __BuildControlDevicesNavBar() {
            devices_devicesnavigationbar_ascx @__ctrl;
            // Same activation rule as every non-literal builder in this class. A registered
            // WebObjectActivator is asked for the instance, which allows dependency injection.
            // Without one the type is created with its parameterless constructor. If the activator
            // returns null, the following property assignments throw NullReferenceException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((devices_devicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_devicesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new devices_devicesnavigationbar_ascx();
            }
            this.DevicesNavBar = @__ctrl;
            // InitializeAsUserControl ties the nested control to this page and runs its own
            // framework initialization, so its child tree exists before this builder sets
            // properties on it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DevicesNavBar";
            // Selects the Channels entry of the navigation bar's ButtonType enum, so this view
            // marks the channels section as active. Sibling device views would pass a different
            // enum value.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Devices.DevicesNavigationBar.ButtonType.Channels;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 536, 93, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 629, 10, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlDeleteButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteButton = @__ctrl;
            // The stylesheet skin is applied before any explicit property is set, so the ID,
            // Enabled and Text values set afterwards take precedence over skin values for the same
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding keeps exactly one subscription even if the builder ran twice
            // on the same instance. Removing a delegate that was never added is a no-op, and
            // delegates compare equal by target and method, so the new delegate matches an
            // existing one.
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 759, 224, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1001, 261, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator1() {
            Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1280, 69, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlForceLineResetButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ForceLineResetButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ForceLineResetButton";
            @__ctrl.Enabled = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ForceLineResetButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.ForceLineResetButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ForceLineResetButton_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1367, 224, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOKButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1609, 171, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlCancelButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 1798, 268, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control5() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl1 = this.__BuildControlDeleteButton();
            @__ctrl.Add(__ctrl1);
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl2 = this.__BuildControlApplyButton();
            @__ctrl.Add(__ctrl2);
            Velrarix.CMS.Web.Controls.ToolbarSeparator __ctrl3 = this.__BuildControlToolbarSeparator1();
            @__ctrl.Add(__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl4 = this.__BuildControlForceLineResetButton();
            @__ctrl.Add(__ctrl4);
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl5 = this.__BuildControlOKButton();
            @__ctrl.Add(__ctrl5);
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl6 = this.__BuildControlCancelButton();
            @__ctrl.Add(__ctrl6);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlDeviceChannelsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.DeviceChannelsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> __ctrl1 = this.__BuildControl__control5();
            @__ctrl.ToolbarComponents = __ctrl1;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 639, 1499, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2138, 10, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2687, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2762, 34, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControl__control14() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2796, 38, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2834, 34, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control16() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2868, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when itemLabel data-binds during grid item binding. Eval("ID") reads the ID field
        /// of the row currently being bound, so it only works while a data item is on the binding
        /// stack. Example: a row whose ID is 1234 produces Text "1234". A DBNull ID becomes an
        /// empty string.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.Control BindingContainer = @__ctrl.BindingContainer;
            // The cast throws InvalidCastException if this template is ever instantiated in a
            // container that is not a Telerik GridItem.
            GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            @__ctrl.Text = System.Convert.ToString(base.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2938, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Literal __ctrl4 = this.__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2717, 257, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2974, 26, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(74);
            @__ctrl.UniqueName = "ChannelNumber";
            @__ctrl.SortExpression = "ID";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("ChannelColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3297, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3372, 34, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control24() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "vsLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3406, 92, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when vsLink data-binds. The cast to HyperLink requires CMSGridLink to derive from
        /// HyperLink, otherwise it throws. Eval reads the row's VoiceServiceName. Example: a row
        /// with VoiceServiceName "Main" gets link text "Main", and null or DBNull gives empty text.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            GridItem Container = ((Telerik.Web.UI.GridItem)(BindingContainer));
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = System.Convert.ToString(base.Eval("VoiceServiceName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3498, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2 = this.__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3327, 207, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3534, 26, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control19() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            @__ctrl.UniqueName = "VoiceService";
            @__ctrl.SortExpression = "VoiceServiceName";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("VoiceServiceColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridBoundColumn __BuildControl__control27() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.UniqueName = "CircuitReference";
            @__ctrl.DataField = "CircuitReference";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "CircuitReference";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("CircuitReferenceColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4195, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4270, 34, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control33() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "litCasSignalling";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4304, 52, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4356, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4225, 167, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4392, 26, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control28() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29), null);
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            @__ctrl.UniqueName = "CasSignalling";
            @__ctrl.SortExpression = "CasSignalling";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("CasSignallingColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4724, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4799, 34, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control41() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "protocolLabel";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4833, 49, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4882, 30, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4754, 164, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4918, 26, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control36() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37), null);
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            @__ctrl.UniqueName = "Protocol";
            @__ctrl.SortExpression = "Protocol";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("ProtocolColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridBoundColumn __BuildControl__control44() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.UniqueName = "Address";
            @__ctrl.DataField = "Address";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Address";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("SbRtpAddressColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl2);
            Telerik.Web.UI.GridBoundColumn __ctrl3 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl3);
            Telerik.Web.UI.GridTemplateColumn __ctrl4 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl4);
            Telerik.Web.UI.GridTemplateColumn __ctrl5 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl5);
            Telerik.Web.UI.GridBoundColumn __ctrl6 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(Telerik.Web.UI.GridTableView __ctrl) {
            string[] __ctrl1;
            __ctrl1 = new string[] {
                    "ID",
                    "Name",
                    "ChannelGroupID",
                    "RowVersion"};
            __ctrl.DataKeyNames = __ctrl1;
            this.__BuildControl__control8(__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGrid __BuildControlDeviceChannelsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.DeviceChannelsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.DeviceChannelGroup;
            // DataSourceID is only a name here. The data source is looked up when the grid binds,
            // so it does not matter that its control is added to the pane after the grid. Changing
            // the data source's ID requires changing this string to match.
            @__ctrl.DataSourceID = "DeviceChannelsGrid_SqlDS";
            this.__BuildControl__control7(@__ctrl.MasterTableView);
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.DeviceChannelsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.DeviceChannelsGrid_ItemDataBound);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 2148, 3165, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5313, 10, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control47() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DeviceId";
            @__ctrl.Type = System.TypeCode.Int32;
            @__ctrl.DefaultValue = "-1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control48() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "NameColText";
            @__ctrl.Type = System.TypeCode.String;
            @__ctrl.DefaultValue = System.Convert.ToString(base.GetLocalResourceObject("GridNameDataText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control49() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "MaxRtpChannels";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control50() {
            // DMVSCallsText string parameter, defaulting to the DynamicCallsText local resource.
            // Here the parameter name and the resource key differ.
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DMVSCallsText";
            @__ctrl.Type = System.TypeCode.String;
            @__ctrl.DefaultValue = System.Convert.ToString(base.GetLocalResourceObject("DynamicCallsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control51() {
            // String parameter whose name and resource key are both 534NIntercomCallsText. Its
            // default is read from that local resource.
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "534NIntercomCallsText";
            @__ctrl.Type = System.TypeCode.String;
            @__ctrl.DefaultValue = System.Convert.ToString(base.GetLocalResourceObject("534NIntercomCallsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlDeviceChannelsGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.DeviceChannelsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "DeviceChannelsGrid_SqlDS";
            @__ctrl.SelectCommand = "dbo.DeviceChannelGridLoad";
            // StoredProcedure makes SelectCommand a procedure name rather than SQL text, so it
            // must name an existing procedure.
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            this.__BuildControl__control46(@__ctrl.SelectParameters);
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.DeviceChannelsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.DeviceChannelsGrid_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5323, 845, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6168, 6, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane __BuildControlDeviceChannelsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.DeviceChannelsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsGridPane";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            devices_devicesnavigationbar_ascx __ctrl2 = this.__BuildControlDevicesNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarControl __ctrl4 = this.__BuildControlDeviceChannelsToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            Velrarix.CMS.Web.Controls.CMSGrid __ctrl6 = this.__BuildControlDeviceChannelsGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl8 = this.__BuildControlDeviceChannelsGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control52();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 466, 5726, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6192, 6, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitBar __BuildControlDeviceChannelsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            this.DeviceChannelsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsSplitBar";
            @__ctrl.CollapseMode = Telerik.Web.UI.SplitBarCollapseMode.Forward;
            @__ctrl.EnableResize = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6198, 106, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6304, 6, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6370, 10, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6435, 14, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTab __BuildControl__control58() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6601, 99, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(Telerik.Web.UI.RadTabCollection __ctrl) {
            Telerik.Web.UI.RadTab __ctrl1 = this.__BuildControl__control58();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlDeviceChannelsTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.DeviceChannelsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsTabStrip";
            @__ctrl.MultiPageID = "DeviceChannelsMultiPage";
            this.__BuildControl__control57(@__ctrl.Tabs);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6449, 315, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6764, 14, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6848, 18, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6923, 22, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private devices_channels_ig330channelsdataentry_ascx __BuildControlIG330ChannelsDEC() {
            devices_channels_ig330channelsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((devices_channels_ig330channelsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_channels_ig330channelsdataentry_ascx))));
            }
            else {
                @__ctrl = new devices_channels_ig330channelsdataentry_ascx();
            }
            this.IG330ChannelsDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IG330ChannelsDEC";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6945, 74, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7019, 18, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control61();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            devices_channels_ig330channelsdataentry_ascx __ctrl2 = this.__BuildControlIG330ChannelsDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control62();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6866, 196, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7062, 14, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlDeviceChannelsMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.DeviceChannelsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsMultiPage";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control60();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSPageView __ctrl2 = this.__BuildControlGeneralPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control63();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6778, 324, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7102, 10, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlDeviceChannelsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.DeviceChannelsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsFormPanel";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control56();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl2 = this.__BuildControlDeviceChannelsTabStrip();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control59();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl4 = this.__BuildControlDeviceChannelsMultiPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control64();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6380, 744, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7124, 6, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane __BuildControlDeviceChannelsFormPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.DeviceChannelsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsFormPane";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control55();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlDeviceChannelsFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control65();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6310, 838, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7148, 2, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitter __BuildControlDeviceChannelsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.DeviceChannelsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceChannelsSplitter";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            Telerik.Web.UI.RadPane __ctrl2 = this.__BuildControlDeviceChannelsGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            Telerik.Web.UI.RadSplitBar __ctrl4 = this.__BuildControlDeviceChannelsSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control54();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            Telerik.Web.UI.RadPane __ctrl6 = this.__BuildControlDeviceChannelsFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control66();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 396, 6776, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(devices_channels_ig330channels_ascx __ctrl) {
            Telerik.Web.UI.RadSplitter __ctrl1 = this.__BuildControlDeviceChannelsSplitter();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
