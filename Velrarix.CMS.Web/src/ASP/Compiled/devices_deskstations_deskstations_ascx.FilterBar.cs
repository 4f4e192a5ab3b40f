/*
 * Builds part of the deskstation user control's control tree: a toolbar of buttons and separators,
 * a filter bar of four filters, and the per-row contents of two grid templates.
 * __BuildControldsToolBar gets its component list from __BuildControl__control6, which calls each
 * button and separator builder in a fixed order; __BuildControlFeatureKeysTBButton fills that
 * button's role list through __BuildControl__control16 and __BuildControl__control17.
 * __BuildControldsFilterBar fills its filter list through __BuildControl__control19.
 * __BuildControl__control23 makes the Name column, whose ItemTemplate calls
 * __BuildControl__control24 once per item. __BuildControl__control42 builds a div around a site
 * link in the same way. Toolbar, button, filter bar and filter builders also store their result in
 * fields of the class, so each call replaces what those fields held. The text of the two bound
 * controls is set only by their DataBinding handlers, which read the current row through Eval.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///devices_deskstations_deskstations_ascx 的控件封装类。
    ///</summary>
    public partial class devices_deskstations_deskstations_ascx : Velrarix.CMS.Web.Devices.Deskstations {
        
        /// <summary>
        /// __BuildControlToolbarSeparator6 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator6() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            // If the runtime has an object activator registered, the separator is requested from
            // it so that a service provider can supply the instance; otherwise it is created with
            // new. Every builder in this class that reads WebObjectActivator makes this same
            // choice before it configures the control.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            // The field is assigned before any property is set, so it refers to the same instance
            // that the following lines configure. Each call overwrites the field, so a second call
            // leaves the field pointing at the newer separator.
            this.ToolbarSeparator6 = @__ctrl;
            // The page theme's stylesheet skin is applied before ID and any other property is set.
            // Values assigned after this line therefore replace any value the skin gave for the
            // same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator6";
            // Passes the new control, a null, two fixed numbers and false to
            // __PageInspector_SetTraceData. The LiteralControl builders further down pass true in
            // the last position, and the container-only builders (__BuildControl__control17,
            // __BuildControl__control23) make no such call.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6809,
                    69,
                    false});
            // The separator is returned without a parent; __BuildControl__control6 puts it into
            // the toolbar's component list at its fixed position.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control17() {
            // Builds a plain RoleAccessConfiguration object. Unlike the control builders, it does
            // not use the activator, applies no skin and makes no trace call, because the result
            // is only a list entry and not a control.
            Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            // The role name is a fixed string, so every feature-keys button built here carries
            // exactly this one role entry and no other.
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            // Fills the list that the caller passes in and returns nothing, so the entries end up
            // in the list the button already owns. Each call appends a new
            // RoleAccessConfiguration, and calling it twice on the same list leaves two entries
            // with the same role name.
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1 = this.__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControlFeatureKeysTBButton 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlFeatureKeysTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.FeatureKeysTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FeatureKeysTBButton";
            // Enabled and CausesValidation are set explicitly here, after the skin is applied, so
            // these values win over anything the theme's skin sets for the button.
            @__ctrl.Enabled = true;
            @__ctrl.CausesValidation = false;
            // The minimum write permission is set to eWritePermission.None, and the role list is
            // filled just after. What the button does with these two settings is decided inside
            // ToolbarButton, not here.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            // The button's own AccessConfiguration list is fetched and filled in place rather than
            // replaced. The property must therefore already return a list: if it returned null,
            // the Add call in __BuildControl__control16 would throw a NullReferenceException.
            global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl1 = @__ctrl.AccessConfiguration;
            this.__BuildControl__control16(@__ctrl1);
            // Button text comes from the global resource class "ToolBar" under key
            // "FeatureKeysButtonText", read for the current UI culture and formatted with
            // CurrentCulture. If the resource is missing, the lookup returns null and
            // Convert.ToString turns that into an empty string, so the button renders with blank
            // text instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "FeatureKeysButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    6908,
                    470,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control6() {
            // Returns a new list holding 20 entries in call order: five buttons (New, Delete,
            // Apply, OK, Cancel), a separator, Seat and Unseat, a separator, Sync and
            // OutOfService, a separator, four device buttons, a separator, Move, a separator, and
            // FeatureKeys. Moving a builder call changes the entry's position in the list handed
            // to the toolbar. Each builder also reassigns its field, so calling this method again
            // swaps every toolbar field to fresh instances.
            global::System.Collections.Generic.List<System.Web.UI.Control> @__parser = new global::System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = this.__BuildControlNewButton();
            @__parser.Add(@__ctrl);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1 = this.__BuildControlDeleteTBButton();
            @__parser.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2 = this.__BuildControlApplyTBButton();
            @__parser.Add(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3 = this.__BuildControlOKButton();
            @__parser.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4 = this.__BuildControlCancelButton();
            @__parser.Add(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl5 = this.__BuildControlToolbarSeparator2();
            @__parser.Add(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl6 = this.__BuildControlSeatButton();
            @__parser.Add(@__ctrl6);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl7 = this.__BuildControlUnseatButton();
            @__parser.Add(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl8 = this.__BuildControlToolbarSeparator3();
            @__parser.Add(@__ctrl8);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl9 = this.__BuildControlSyncTBButton();
            @__parser.Add(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl10 = this.__BuildControlOutOfServiceTBButton();
            @__parser.Add(@__ctrl10);
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl11 = this.__BuildControlToolbarSeparator4();
            @__parser.Add(@__ctrl11);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl12 = this.__BuildControlFirmwareTBButton();
            @__parser.Add(@__ctrl12);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl13 = this.__BuildControlCertificateDownloadTBButton();
            @__parser.Add(@__ctrl13);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl14 = this.__BuildControlLogUploadTBButton();
            @__parser.Add(@__ctrl14);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl15 = this.__BuildControlDiagnosticsTBButton();
            @__parser.Add(@__ctrl15);
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl16 = this.__BuildControlToolbarSeparator5();
            @__parser.Add(@__ctrl16);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl17 = this.__BuildControlMoveTBButton();
            @__parser.Add(@__ctrl17);
            // The last separator and the feature-keys button close the list. Of the 20 entries, 15
            // are buttons and 5 are separators.
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl18 = this.__BuildControlToolbarSeparator6();
            @__parser.Add(@__ctrl18);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl19 = this.__BuildControlFeatureKeysTBButton();
            @__parser.Add(@__ctrl19);
            return @__parser;
        }
        
        /// <summary>
        /// __BuildControldsToolBar 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl __BuildControldsToolBar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            // The toolbar is stored in dsToolBar before its ID and components are set. Anything
            // that reads the field during the rest of this method sees a partly configured
            // control.
            this.dsToolBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dsToolBar";
            // The component list is built completely before it is attached. Unlike the role list
            // and filter list, which are filled inside objects the control already owns,
            // ToolbarComponents is replaced by assignment.
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1 = this.__BuildControl__control6();
            @__ctrl.ToolbarComponents = @__ctrl1;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2084,
                    5366,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl holding a line break and indentation. Builders like this carry the
            // whitespace between markup elements, and this is the shape shared by
            // __BuildControl__control18, 20, 25, 27 and the other literal builders. None of them
            // attaches its literal to a parent; the caller does that.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7450,
                    10,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsiteFilter 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_sitefilter_ascx __BuildControlsiteFilter() {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_sitefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            }
            // The filter is stored in the siteFilter field before it is initialised and
            // configured, matching the order the other builders use.
            this.siteFilter = @__ctrl;
            // This is a user control, so it is tied to the page with InitializeAsUserControl
            // instead of having a skin applied. That call comes before ID and the other properties
            // are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            // Only the site and region filters enable the null-values item; the device type and
            // status filters leave that property as it is and set DeviceClass instead.
            @__ctrl.EnableNullValuesItem = true;
            // Widths are in pixels: 150 for site and region, 80 for device type, 170 for device
            // status.
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7570,
                    98,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlregionFilter 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_regionfilter_ascx __BuildControlregionFilter() {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_regionfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            }
            // The region filter follows the same steps as the site filter: activator or new, then
            // store the field, then initialise with the page, then set properties.
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7686,
                    102,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldeviceTypeFilter 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_devicetypefilter_ascx __BuildControldeviceTypeFilter() {
            global::ASP.controls_filters_devicetypefilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_devicetypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_devicetypefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_devicetypefilter_ascx();
            }
            this.deviceTypeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "deviceTypeFilter";
            // DeviceClass is fixed to Deskstation for the device type filter. The status filter
            // below gets the same class, so both filters are limited to that one device class
            // rather than following what is chosen elsewhere on the page.
            @__ctrl.DeviceClass = Velrarix.CMS.BusinessModel.DeviceClass.Deskstation;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(80);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7806,
                    107,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldeviceStatusFilter 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_devicestatusfilter_ascx __BuildControldeviceStatusFilter() {
            global::ASP.controls_filters_devicestatusfilter_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_devicestatusfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_devicestatusfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_devicestatusfilter_ascx();
            }
            // deviceStatusFilter is assigned here and keeps the last instance built, just as the
            // other three filter fields do.
            this.deviceStatusFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "deviceStatusFilter";
            // Sets the same Deskstation device class as the type filter, so the two filters agree
            // on which class of device they cover.
            @__ctrl.DeviceClass = Velrarix.CMS.BusinessModel.DeviceClass.Deskstation;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(170);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7931,
                    112,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            // Appends the four filters in order: site, region, device type, device status. The
            // list comes from the filter bar, so this method writes into the bar's own collection.
            // Each call builds four new filters, reassigns the four filter fields and adds four
            // more entries.
            global::ASP.controls_filters_sitefilter_ascx @__ctrl1 = this.__BuildControlsiteFilter();
            @__ctrl.Add(@__ctrl1);
            global::ASP.controls_filters_regionfilter_ascx @__ctrl2 = this.__BuildControlregionFilter();
            @__ctrl.Add(@__ctrl2);
            global::ASP.controls_filters_devicetypefilter_ascx @__ctrl3 = this.__BuildControldeviceTypeFilter();
            @__ctrl.Add(@__ctrl3);
            global::ASP.controls_filters_devicestatusfilter_ascx @__ctrl4 = this.__BuildControldeviceStatusFilter();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// __BuildControldsFilterBar 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FilterBarControl __BuildControldsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            // The filter bar is stored in dsFilterBar, then skinned and given its ID before its
            // filters are added.
            this.dsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dsFilterBar";
            // FilterControls is read and filled in place, so it must already return a list. A null
            // list would make the first Add in __BuildControl__control19 throw a
            // NullReferenceException.
            global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl1 = @__ctrl.FilterControls;
            this.__BuildControl__control19(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    7460,
                    654,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace literal; like __BuildControl__control18 it has no TemplateControl set,
            // unlike the literals added straight to a template container.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8114,
                    10,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control25 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            // TemplateControl is set to this user control only on pieces added directly to a
            // template container (literals 25, 40, 43, 48 and divs 26, 44). Nested children inside
            // the divs leave it unset.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8706,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control27 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Literal inside the name div. Like all literals nested in the divs, it does not set
            // TemplateControl.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8781,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control28 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control28() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            // The Image gets the skin and the ID "icon", but no field stores it. Once the template
            // has run for an item, the image can only be reached by its ID inside that item's
            // controls.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8815,
                    38,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control29 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8853,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control30 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control30() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            // No field holds this Literal either; its text is set only by __DataBinding__control30
            // when data binding runs on it.
            @__ctrl.ID = "itemLabel";
            // Attaching the handler here means Text stays empty until DataBind reaches this
            // control. A row that is built but never bound shows no name.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8887,
                    72,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control30 的数据绑定处理方法。
        ///</summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            // The sender is cast to Literal, and its BindingContainer is cast to Telerik GridItem.
            // If the control is bound inside any other kind of container, the cast throws
            // InvalidCastException.
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Eval("Name") reads the Name property of the data item currently being bound. Called
            // outside a data-binding context, Eval throws InvalidOperationException. A null result
            // becomes an empty string through Convert.ToString. For example, an item with Name
            // "Desk-01" gives Text "Desk-01".
            string @__value = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = @__value;
        }
        
        /// <summary>
        /// __BuildControl__control31 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8959,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control32 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control32() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            // The linkStart literal starts hidden and has no text. It renders only if later code
            // sets Visible to true.
            @__ctrl.ID = "linkStart";
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8993,
                    61,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control33 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9054,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control34 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control34() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // otherDeviceLink is skinned and hidden at build time. No binding is attached, so its
            // text and target come only from code that runs after the template is built.
            @__ctrl.ID = "otherDeviceLink";
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9088,
                    78,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control35 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9166,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control36 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control36() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            // ariaAddressLabel is hidden and gets no text here, so it stays empty unless later
            // code fills it and makes it visible.
            @__ctrl.ID = "ariaAddressLabel";
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9200,
                    68,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control37 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9268,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control38 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control38() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "linkEnd";
            // linkEnd starts hidden like linkStart.
            @__ctrl.Visible = false;
            // Text is read once, when the row is built, from the global resource class "iManager"
            // under key "DeviceLinkEndText". A missing resource gives an empty string, not an
            // exception.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "DeviceLinkEndText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9302,
                    111,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control39 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9413,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control26 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            // The div has a fixed CSS class. Both grid item templates in this class use this same
            // class on their wrapper.
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            // Children are added through IParserAccessor.AddParsedSubObject in order, so the 13
            // children render in the sequence they are added. Whitespace literals alternate with
            // the icon, the bound name, the hidden start literal, the hidden link, the hidden
            // address literal and the hidden end literal.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The bound name literal sits right after the icon, with only whitespace between them.
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Literal @__ctrl6 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl8 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Literal @__ctrl10 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Literal @__ctrl12 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl13);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8736,
                    713,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control40 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9449,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control24 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control @__ctrl) {
            // Template build method: it receives the container made for one grid item and adds a
            // whitespace literal, the item div and another whitespace literal. Because the
            // template calls this method once per item, every item gets its own new set of
            // controls and its own data-binding handlers.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// __BuildControl__control23 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control23() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // CompiledBindableTemplateBuilder wraps __BuildControl__control24 as the per-item
            // build method. The null second argument means no method is given for pulling values
            // back out of the template.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24), null);
            // UniqueName and SortExpression are both "Name", the same field that
            // __DataBinding__control30 evaluates, so sorting this column and the text it shows use
            // the same data field.
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            // Header text comes from the local resource key "NameColumnText" for the current
            // culture. A missing key gives an empty header.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control43 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9768,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control45 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9843,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control46 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control46() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            // Like the name literal, the site link gets its text only when data binding runs;
            // until then it has none.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9877,
                    82,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control46 的数据绑定处理方法。
        ///</summary>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            // Same pattern as __DataBinding__control30: the casts require the sender to be a
            // CMSGridLink and its binding container to be a GridItem, or they throw
            // InvalidCastException.
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Eval("Site") reads the Site value of the current data item. A null value gives empty
            // link text; for example, a Site value of "North" gives link text "North". Only Text
            // is set, nothing else on the link.
            string @__value = global::System.Convert.ToString(this.Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = @__value;
        }
        
        /// <summary>
        /// __BuildControl__control47 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9959,
                    30,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control44 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control44() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            // This wrapper div has the same CSS class as the one in __BuildControl__control26, but
            // holds just three children: whitespace, the site link and whitespace.
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9798,
                    197,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control48 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    9995,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control42 的构建方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.Control @__ctrl) {
            // Per-item build method with the same three-step shape as __BuildControl__control24: a
            // whitespace literal, a div, and a closing whitespace literal. The middle part is the
            // site-link div from __BuildControl__control44. It expects a container that implements
            // IParserAccessor, since the cast on this line throws otherwise.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
    }
}
#pragma warning restore 1591
