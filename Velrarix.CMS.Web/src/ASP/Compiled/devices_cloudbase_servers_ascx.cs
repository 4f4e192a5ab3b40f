namespace ASP {
    /// <summary>
    /// devices_cloudbase_servers_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_servers_ascx : global::Velrarix.CMS.Web.Devices.CloudBase.Servers {

        public devices_cloudbase_servers_ascx() {
            base.AppRelativeVirtualPath = "~/Devices/CloudBase/Servers.ascx";
        }
        
        /// <summary>
        /// Returns the <see cref="global::System.Web.Profile.DefaultProfile" /> for the current <see cref="global::System.Web.HttpContext" />.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returns the <see cref="global::ASP.global_asax" /> instance for the current <see cref="global::System.Web.HttpContext" />.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Build an instance of the <c>devices_cloudbase_cloudbasenavigationbar_ascx</c> class.
        /// </summary>
        private global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx __BuildControlCloudBaseNavBar() {
            global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx)));
            }
            else {
                ctrl = new global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx();
            }
            this.CloudBaseNavBar = ctrl;
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "CloudBaseNavBar";
            ((global::Velrarix.CMS.Web.Devices.CloudBase.CloudBaseNavigationBar)(ctrl)).ActiveButton = Velrarix.CMS.Web.Devices.CloudBase.CloudBaseNavigationBar.ButtonType.Servers;
            return ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control8() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            __ctrl.RoleName = "System Administrator";
            return __ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control9() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            __ctrl.RoleName = "AnySite";
            return __ctrl;
        }

        private void __BuildControl__control7(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.RoleAccessConfiguration> __ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarButton</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "NewButton";
            ctrl.CausesValidation = false;
            this.__BuildControl__control7(ctrl.AccessConfiguration);
            ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.Click -= new global::System.EventHandler(this.NewButton_Click);
            ctrl.Click += new global::System.EventHandler(this.NewButton_Click);
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarButton</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlDeleteTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteTBButton = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "DeleteTBButton";
            ctrl.Enabled = false;
            ctrl.CausesValidation = false;
            ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.Click -= new global::System.EventHandler(this.DeleteButton_Click);
            ctrl.Click += new global::System.EventHandler(this.DeleteButton_Click);
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarButton</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ApplyButton";
            ctrl.Enabled = false;
            ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.Click -= new global::System.EventHandler(this.ApplyButton_Click);
            ctrl.Click += new global::System.EventHandler(this.ApplyButton_Click);
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarButton</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "OKButton";
            ctrl.Visible = false;
            ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.Click -= new global::System.EventHandler(this.OKButton_Click);
            ctrl.Click += new global::System.EventHandler(this.OKButton_Click);
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarButton</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "CancelButton";
            ctrl.Visible = false;
            ctrl.CausesValidation = false;
            ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.Click -= new global::System.EventHandler(this.CancelButton_Click);
            ctrl.Click += new global::System.EventHandler(this.CancelButton_Click);
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarSeparator</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator1() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ToolbarSeparator1";
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarButton</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlSyncButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.SyncButton = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "SyncButton";
            ctrl.Enabled = false;
            ctrl.CausesValidation = false;
            ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "SyncButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.Click -= new global::System.EventHandler(this.SyncButton_Click);
            ctrl.Click += new global::System.EventHandler(this.SyncButton_Click);
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarButton</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOutOfServiceTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OutOfServiceTBButton = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "OutOfServiceTBButton";
            ctrl.Enabled = false;
            ctrl.CausesValidation = false;
            ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OutOfServiceButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private global::System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control6() {
            global::System.Collections.Generic.List<System.Web.UI.Control> __list = new global::System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl1 = this.__BuildControlNewButton();
            __list.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl2 = this.__BuildControlDeleteTBButton();
            __list.Add(__ctrl2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl3 = this.__BuildControlApplyButton();
            __list.Add(__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl4 = this.__BuildControlOKButton();
            __list.Add(__ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl5 = this.__BuildControlCancelButton();
            __list.Add(__ctrl5);
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator __ctrl6 = this.__BuildControlToolbarSeparator1();
            __list.Add(__ctrl6);
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl7 = this.__BuildControlSyncButton();
            __list.Add(__ctrl7);
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl8 = this.__BuildControlOutOfServiceTBButton();
            __list.Add(__ctrl8);
            return __list;
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.ToolbarControl</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlcbsToolBar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.cbsToolBar = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsToolBar";
            global::System.Collections.Generic.List<System.Web.UI.Control> __list = this.__BuildControl__control6();
            ctrl.ToolbarComponents = __list;
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>controls_filters_cloudbasecollectionfilter_ascx</c> class.
        /// </summary>
        private global::ASP.controls_filters_cloudbasecollectionfilter_ascx __BuildControlcollectionFilter() {
            global::ASP.controls_filters_cloudbasecollectionfilter_ascx ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::ASP.controls_filters_cloudbasecollectionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_cloudbasecollectionfilter_ascx)));
            }
            else {
                ctrl = new global::ASP.controls_filters_cloudbasecollectionfilter_ascx();
            }
            this.collectionFilter = ctrl;
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "collectionFilter";
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>controls_filters_cloudbaseserverrolefilter_ascx</c> class.
        /// </summary>
        private global::ASP.controls_filters_cloudbaseserverrolefilter_ascx __BuildControlroleFilter() {
            global::ASP.controls_filters_cloudbaseserverrolefilter_ascx ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::ASP.controls_filters_cloudbaseserverrolefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_cloudbaseserverrolefilter_ascx)));
            }
            else {
                ctrl = new global::ASP.controls_filters_cloudbaseserverrolefilter_ascx();
            }
            this.roleFilter = ctrl;
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "roleFilter";
            return ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>controls_filters_cloudbaseserverstatusfilter_ascx</c> class.
        /// </summary>
        private global::ASP.controls_filters_cloudbaseserverstatusfilter_ascx __BuildControlstatusFilter() {
            global::ASP.controls_filters_cloudbaseserverstatusfilter_ascx ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::ASP.controls_filters_cloudbaseserverstatusfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_cloudbaseserverstatusfilter_ascx)));
            }
            else {
                ctrl = new global::ASP.controls_filters_cloudbaseserverstatusfilter_ascx();
            }
            this.statusFilter = ctrl;
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "statusFilter";
            return ctrl;
        }

        private void __BuildControl__control11(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> __ctrl) {
            global::ASP.controls_filters_cloudbasecollectionfilter_ascx __ctrl1 = this.__BuildControlcollectionFilter();
            __ctrl.Add(__ctrl1);
            global::ASP.controls_filters_cloudbaseserverrolefilter_ascx __ctrl2 = this.__BuildControlroleFilter();
            __ctrl.Add(__ctrl2);
            global::ASP.controls_filters_cloudbaseserverstatusfilter_ascx __ctrl3 = this.__BuildControlstatusFilter();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Build an instance of the <c>cbsFilterBar</c> control.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.FilterBarControl __BuildControlcbsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.cbsFilterBar = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsFilterBar";
            this.__BuildControl__control11(ctrl.FilterControls);
            return ctrl;
        }

        /// <summary>
        /// __DataBinding__control22 handler.
        /// </summary>
        public void __DataBinding__control22(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Text = global::System.Convert.ToString(base.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control20() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "icon";
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Literal</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Literal __BuildControl__control22() {
            System.Web.UI.WebControls.Literal ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            ctrl.ID = "itemLabel";
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control22);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = __ctrl;
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.Literal __ctrl5 = this.__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl6);
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }

        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl3 = __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Build an instance of the <c>Telerik.Web.UI.GridTemplateColumn</c> class.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control15() {
            global::Telerik.Web.UI.GridTemplateColumn ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.CompiledBindableTemplateBuilder __tmp1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            ctrl.ItemTemplate = __tmp1;
            ctrl.UniqueName = "Name";
            ctrl.SortExpression = "Name";
            ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control30 handler.
        /// </summary>
        public void __DataBinding__control30(object sender, global::System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Text = global::System.Convert.ToString(base.Eval("CollectionName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.CMSGridLink</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control30() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "collectionLink";
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control30);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = __ctrl;
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl3 = this.__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }

        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl3 = __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Build an instance of the <c>Telerik.Web.UI.GridTemplateColumn</c> class.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control25() {
            global::Telerik.Web.UI.GridTemplateColumn ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.CompiledBindableTemplateBuilder __tmp7 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            ctrl.ItemTemplate = __tmp7;
            ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.UniqueName = "CollectionName";
            ctrl.SortExpression = "CollectionName";
            ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("CollectionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control38 handler.
        /// </summary>
        public void __DataBinding__control38(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("IsDeviceServer")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control38() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Image1";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseDeviceServerImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseDeviceServer"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control38);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control40 handler.
        /// </summary>
        public void __DataBinding__control40(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("IsDSPServer")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control40() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Image2";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseDSPServerImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseDSPServer"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control40);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control42 handler.
        /// </summary>
        public void __DataBinding__control42(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("IsCodecServer")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control42() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "Image3";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseCodecServerImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseCodecServer"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control42);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control36() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = __ctrl;
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControl__control38();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.Image __ctrl5 = this.__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Image __ctrl7 = this.__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl8);
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }

        private void __BuildControl__control34(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl3 = __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Build an instance of the <c>Telerik.Web.UI.GridTemplateColumn</c> class.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control33() {
            global::Telerik.Web.UI.GridTemplateColumn ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.CompiledBindableTemplateBuilder __tmp7 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34), null);
            ctrl.ItemTemplate = __tmp7;
            ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(62, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.UniqueName = "Roles";
            ctrl.SortExpression = "Roles";
            ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("RolesColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control50 handler.
        /// </summary>
        public void __DataBinding__control50(object sender, global::System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Text = global::System.Convert.ToString(base.Eval("IPAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.CMSGridLink</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control50() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ipAddressLink";
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control50);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control48() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = __ctrl;
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl3 = this.__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }

        private void __BuildControl__control46(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl3 = __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Build an instance of the <c>Telerik.Web.UI.GridTemplateColumn</c> class.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control45() {
            global::Telerik.Web.UI.GridTemplateColumn ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.CompiledBindableTemplateBuilder __tmp1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control46), null);
            ctrl.ItemTemplate = __tmp1;
            ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(98, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.UniqueName = "IPAddress";
            ctrl.SortExpression = "IPAddress";
            ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("IPAddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control58 handler.
        /// </summary>
        public void __DataBinding__control58(object sender, global::System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Text = global::System.Convert.ToString(base.Eval("IP6Address"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.CMSGridLink</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control58() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ip6AddressLink";
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control58);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control56() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control57();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = __ctrl;
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl3 = this.__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }

        private void __BuildControl__control54(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl3 = __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Build an instance of the <c>Telerik.Web.UI.GridTemplateColumn</c> class.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control53() {
            global::Telerik.Web.UI.GridTemplateColumn ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.CompiledBindableTemplateBuilder __tmp1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), null);
            ctrl.ItemTemplate = __tmp1;
            ctrl.UniqueName = "IP6Address";
            ctrl.SortExpression = "IP6Address";
            ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("IP6AddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Literal</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Literal __BuildControl__control66() {
            global::System.Web.UI.WebControls.Literal ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            ctrl.ID = "itemMACText";
            ctrl.Text = "";
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control64() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control65();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = __ctrl;
            global::System.Web.UI.WebControls.Literal __ctrl3 = this.__BuildControl__control66();
            ((global::System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control67();
            ((global::System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }

        private void __BuildControl__control62(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control63();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl3 = __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control64();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control68();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Build an instance of the <c>Telerik.Web.UI.GridTemplateColumn</c> class.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control61() {
            global::Telerik.Web.UI.GridTemplateColumn ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.CompiledBindableTemplateBuilder __tmp5 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control62), null);
            ctrl.ItemTemplate = __tmp5;
            ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(110, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.UniqueName = "MACAddress";
            ctrl.SortExpression = "MACAddress";
            ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("MACColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control69() {
            global::Telerik.Web.UI.GridBoundColumn ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.UniqueName = "SoftwareVersion";
            ctrl.DataField = "SoftwareVersion";
            ctrl.ReadOnly = true;
            ctrl.SortExpression = "SoftwareVersion";
            ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("SoftwareVersionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control75 handler.
        /// </summary>
        public void __DataBinding__control75(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("OutOfService")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control75() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "OutOfServiceError";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseServerOutOfServiceImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseServerStatus_OutOfService"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control75);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control76() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control77 handler.
        /// </summary>
        public void __DataBinding__control77(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("OutOfSync")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control77() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "OutOfSync";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseServerOutOfSyncImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseServerStatus_OutOfSync"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control77);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control79 handler.
        /// </summary>
        public void __DataBinding__control79(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("StoredRequests")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control79() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "StoredRequests";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseServerStoredRequestImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseServerStatus_StoredRequests"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control79);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control80() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control81 handler.
        /// </summary>
        public void __DataBinding__control81(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("DeviceServerError")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control81() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "DeviceServerError";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseServerDeviceServerErrorImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseServerStatus_DeviceServerError"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control81);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control83 handler.
        /// </summary>
        public void __DataBinding__control83(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("DSPServerError")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control83() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "DSPServerError";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseServerDSPServerErrorImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseServerStatus_DSPServerError"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control83);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                                ";
            return __ctrl;
        }

        /// <summary>
        /// __DataBinding__control85 handler.
        /// </summary>
        public void __DataBinding__control85(object sender, global::System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            global::System.Object BindContainer = ((global::System.Object)(((global::Telerik.Web.UI.GridItem)(Target.BindingContainer))));
            Target.Visible = ((bool)(base.Eval("CodecServerError")));
        }

        /// <summary>
        /// Build an instance of the <c>System.Web.UI.WebControls.Image</c> class.
        /// </summary>
        private global::System.Web.UI.WebControls.Image __BuildControl__control85() {
            global::System.Web.UI.WebControls.Image ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Image();
            }
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "CodecServerError";
            ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Grid", "CloudBaseServerCodecServerErrorImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "CloudBaseServerStatus_CodecServerError"), global::System.Globalization.CultureInfo.CurrentCulture);
            ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control85);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control86() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                            ";
            return __ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control73() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control74();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = __ctrl;
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControl__control75();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control76();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.Image __ctrl5 = this.__BuildControl__control77();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control78();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Image __ctrl7 = this.__BuildControl__control79();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control80();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl8);
            global::System.Web.UI.WebControls.Image __ctrl9 = this.__BuildControl__control81();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control82();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.Image __ctrl11 = this.__BuildControl__control83();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control84();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl12);
            global::System.Web.UI.WebControls.Image __ctrl13 = this.__BuildControl__control85();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl13);
            global::System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control86();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl14);
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }

        private void __BuildControl__control71(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control72();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.Control __ctrl3 = __ctrl;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control73();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control87();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// Build an instance of the <c>Telerik.Web.UI.GridTemplateColumn</c> class.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control70() {
            global::Telerik.Web.UI.GridTemplateColumn ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            global::System.Web.UI.CompiledBindableTemplateBuilder __tmp7 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control71), null);
            ctrl.ItemTemplate = __tmp7;
            ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.UniqueName = "Status";
            ctrl.SortExpression = "Sort Expression for Status column added in the code!";
            ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("StatusColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return ctrl;
        }

        private void __BuildControl__control14(Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl3 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl4 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl5 = this.__BuildControl__control53();
            __ctrl.Add(__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl6 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl6);
            global::Telerik.Web.UI.GridBoundColumn __ctrl7 = this.__BuildControl__control69();
            __ctrl.Add(__ctrl7);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl8 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl8);
        }

        private void __BuildControl__control13(Telerik.Web.UI.GridTableView __ctrl) {
            __ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "RowVersion",
                    "CollectionID",
                    "OutOfService"};
            this.__BuildControl__control14(__ctrl.Columns);
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.CMSGrid</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSGrid __BuildControlcbsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.cbsGrid = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsGrid";
            ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.CloudBaseServer;
            ctrl.DataSourceID = "cbsGrid_SqlDS";
            __BuildControl__control13(ctrl.MasterTableView);
            ctrl.ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(this.cbsGrid_ItemDataBound);
            ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.cbsGrid_ItemDataBound);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n        ";
            return __ctrl;
        }

        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control90() {
            return new global::System.Web.UI.WebControls.ControlParameter() {
                    ControlID = "cbsFilterBar$collectionFilter",
                    PropertyName = "SelectedValue"};
        }

        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control91() {
            return new global::System.Web.UI.WebControls.ControlParameter() {
                    ControlID = "cbsFilterBar$collectionFilter",
                    PropertyName = "NoFilterValue"};
        }

        private void __BuildControl__control89(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.ControlParameter __ctrl1 = this.__BuildControl__control90();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter __ctrl2 = this.__BuildControl__control91();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.CMSSqlDataSource</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlcbsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.cbsGrid_SqlDS = ctrl;
            ctrl.ID = "cbsGrid_SqlDS";
            ctrl.SelectCommand = "\r\n                WITH ServerStatus(ID, OutOfSync, StoredRequests, DeviceServerError, DSPServerError, CodecServerError, OutOfService) AS\r\n" +
            "\t\t\t\t(\r\n" +
            "                    -- Get server status values here so they can be used in the Status filter where clause without recalculating them.\r\n" +
            "\t\t\t\t\tSELECT cbs.[ID],\r\n" +
            "\t\t\t\t\t\tdbo.CloudBaseServerStatusOutOfSync(sc.[OutOfSync], sc.[LastContacted], cbs.[OutOfService]) AS [OutOfSync], \r\n" +
            "\t\t\t\t\t\tCAST(COALESCE(sssr.[StoredRequests], 0) AS BIT) AS [StoredRequests],\r\n" +
            "                        /* If a server is marked as 'out of service' then it cannot be marked as 'in error' */\r\n" +
            "\t\t                CAST((CASE WHEN (cbs.OutOfService = 1) THEN 0 ELSE (CASE WHEN ((cbs.[Roles] & 1) = 1) AND (dbo.CloudBaseServerIsAvailable(cbs.[ID], sc.[LastStatusUpdate]) = 0 OR sc.[DeviceServerStatus] = 2) THEN 1 ELSE 0 END) END) AS BIT) AS [DeviceServerError],\r\n" +
            "\t\t                CAST((CASE WHEN (cbs.OutOfService = 1) THEN 0 ELSE (CASE WHEN ((cbs.[Roles] & 2) = 2) AND (dbo.CloudBaseServerIsAvailable(cbs.[ID], sc.[LastStatusUpdate]) = 0 OR sc.[DspServerStatus] = 2) THEN 1 ELSE 0 END) END) AS BIT) AS [DSPServerError],\r\n" +
            "\t\t                CAST((CASE WHEN (cbs.OutOfService = 1) THEN 0 ELSE (CASE WHEN ((cbs.[Roles] & 4) = 4) AND (dbo.CloudBaseServerIsAvailable(cbs.[ID], sc.[LastStatusUpdate]) = 0 OR sc.[CodecServerStatus] = 2) THEN 1 ELSE 0 END) END) AS BIT) AS [CodecServerError],\r\n" +
            "                        cbs.OutOfService\r\n" +
            "                    FROM [CloudBaseServer] cbs\r\n" +
            "\t\t\t\t\t\tINNER JOIN [ServerComms] sc ON sc.[ID] = cbs.[ServerCommsID]\r\n" +
            "\t\t\t\t\t\tLEFT OUTER JOIN dbo.AllServerStatusStoredRequests() sssr ON cbs.[ID] = sssr.[CloudBaseServerID]\r\n" +
            "\t\t\t\t)\r\n" +
            "                SELECT cbServer.[ID], cbServer.[Name], cbServer.[rv] AS [RowVersion], cbServer.[MACAddress], cbServer.[IPAddress], cbServer.[Roles], cbServer.[IP6Address],\r\n" +
            "                    comms.[SoftwareVersion], cbCollection.[ID] AS [CollectionID], cbCollection.[Name] AS [CollectionName],\r\n" +
            "                    CAST((CASE WHEN ((cbServer.[Roles] & 1) = 1) THEN 1 ELSE 0 END) AS BIT) AS [IsDeviceServer],\r\n" +
            "                    CAST((CASE WHEN ((cbServer.[Roles] & 2) = 2) THEN 1 ELSE 0 END) AS BIT) AS [IsDSPServer],\r\n" +
            "                    CAST((CASE WHEN ((cbServer.[Roles] & 4) = 4) THEN 1 ELSE 0 END) AS BIT) AS [IsCodecServer],\r\n" +
            "\t\t\t\t\tstatus.[OutOfSync], status.[StoredRequests], status.[DeviceServerError],\r\n" +
            "                    status.[DSPServerError], status.[CodecServerError], status.[OutOfService]\r\n" +
            "                FROM [CloudBaseServer] cbServer\r\n" +
            "\t\t\t\t\tINNER JOIN [ServerStatus] status ON status.[ID] = cbServer.[ID]\r\n" +
            "                    INNER JOIN [ServerComms] comms ON comms.[ID] = cbServer.[ServerCommsID]\r\n" +
            "                    INNER JOIN [CloudBaseCollection] cbCollection ON cbCollection.[ID] = cbServer.[CloudBaseCollectionID]\r\n" +
            "                WHERE (cbServer.[ToBeDeleted] = 0 {0})\r\n" +
            "                ORDER BY cbServer.[Name]";
            ctrl.FilterExpression = "([CollectionID]={0} OR {0}={1})";
            this.__BuildControl__control89(ctrl.FilterParameters);
            ctrl.Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.cbsGrid_SqlDS_Selecting);
            ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.cbsGrid_SqlDS_Selecting);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control92() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n    ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>cbsGridPane</c> control.
        /// </summary>
        private global::Telerik.Web.UI.RadPane __BuildControlcbsGridPane() {
            global::Telerik.Web.UI.RadPane ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane)));
            }
            else {
                ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.cbsGridPane = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsGridPane";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::Telerik.Web.UI.RadPane __ctrl5 = ctrl;
            global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx __ctrl2 = this.__BuildControlCloudBaseNavBar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl6);
            global::Velrarix.CMS.Web.Controls.ToolbarControl __ctrl3 = this.__BuildControlcbsToolBar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl7);
            global::Velrarix.CMS.Web.Controls.FilterBarControl __ctrl4 = this.__BuildControlcbsFilterBar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl8);
            global::Velrarix.CMS.Web.Controls.CMSGrid __ctrl9 = this.__BuildControlcbsGrid();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control88();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl10);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl11 = this.__BuildControlcbsGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control92();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl12);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n    ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>Telerik.Web.UI.RadSplitBar</c> class.
        /// </summary>
        private global::Telerik.Web.UI.RadSplitBar __BuildControlcbsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar)));
            }
            else {
                ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.cbsSplitBar = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsSplitBar";
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n    ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control95() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n        ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n            ";
            return __ctrl;
        }

        private global::Telerik.Web.UI.RadTab __BuildControl__control98() {
            global::Telerik.Web.UI.RadTab __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab)));
            }
            else {
                __ctrl = new global::Telerik.Web.UI.RadTab();
            }
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.PageViewID = "GeneralPage";
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        private global::Telerik.Web.UI.RadTab __BuildControl__control99() {
            global::Telerik.Web.UI.RadTab __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab)));
            }
            else {
                __ctrl = new global::Telerik.Web.UI.RadTab();
            }
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.PageViewID = "DeviceServerPage";
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("DeviceServerTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        private global::Telerik.Web.UI.RadTab __BuildControl__control100() {
            global::Telerik.Web.UI.RadTab __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab)));
            }
            else {
                __ctrl = new global::Telerik.Web.UI.RadTab();
            }
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.PageViewID = "DSPServerPage";
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("DSPServerTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        private global::Telerik.Web.UI.RadTab __BuildControl__control101() {
            global::Telerik.Web.UI.RadTab __ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                __ctrl = (global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab)));
            }
            else {
                __ctrl = new global::Telerik.Web.UI.RadTab();
            }
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.PageViewID = "CodecServerPage";
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("CodecServerTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        private void __BuildControl__control97(Telerik.Web.UI.RadTabCollection __ctrl) {
            global::Telerik.Web.UI.RadTab __ctrl1 = this.__BuildControl__control98();
            __ctrl.Add(__ctrl1);
            global::Telerik.Web.UI.RadTab __ctrl2 = this.__BuildControl__control99();
            __ctrl.Add(__ctrl2);
            global::Telerik.Web.UI.RadTab __ctrl3 = this.__BuildControl__control100();
            __ctrl.Add(__ctrl3);
            global::Telerik.Web.UI.RadTab __ctrl4 = this.__BuildControl__control101();
            __ctrl.Add(__ctrl4);
        }

        /// <summary>
        /// Build an instance of the <c>Velrarix.CMS.Web.Controls.CMSTabStrip</c> class.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlcbsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.cbsTabStrip = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsTabStrip";
            ctrl.SelectedIndex = 0;
            ctrl.MultiPageID = "cbsMultiPage";
            this.__BuildControl__control97(ctrl.Tabs);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n            ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>devices_cloudbase_serverdataentry_ascx</c> class.
        /// </summary>
        private global::ASP.devices_cloudbase_serverdataentry_ascx __BuildControlGeneralDEC() {
            global::ASP.devices_cloudbase_serverdataentry_ascx ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::ASP.devices_cloudbase_serverdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_serverdataentry_ascx)));
            }
            else {
                ctrl = new global::ASP.devices_cloudbase_serverdataentry_ascx();
            }
            this.GeneralDEC = ctrl;
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "GeneralDEC";
            ctrl.RoleChanged -= new global::System.EventHandler(this.GeneralDEC_RoleChanged);
            ctrl.RoleChanged += new global::System.EventHandler(this.GeneralDEC_RoleChanged);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>GeneralPage</c> control.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "GeneralPage";
            ctrl.Visible = false;
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control104();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl5 = ctrl;
            global::ASP.devices_cloudbase_serverdataentry_ascx __ctrl2 = this.__BuildControlGeneralDEC();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control105();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl6);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control107() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>DeviceServerDEC</c> control.
        /// </summary>
        private global::ASP.devices_cloudbase_deviceserverdataentry_ascx __BuildControlDeviceServerDEC() {
            global::ASP.devices_cloudbase_deviceserverdataentry_ascx ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::ASP.devices_cloudbase_deviceserverdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_deviceserverdataentry_ascx)));
            }
            else {
                ctrl = new global::ASP.devices_cloudbase_deviceserverdataentry_ascx();
            }
            this.DeviceServerDEC = ctrl;
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "DeviceServerDEC";
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control108() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>DeviceServerPage</c> control.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlDeviceServerPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.DeviceServerPage = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "DeviceServerPage";
            ctrl.Visible = false;
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control107();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl5 = ctrl;
            global::ASP.devices_cloudbase_deviceserverdataentry_ascx __ctrl2 = this.__BuildControlDeviceServerDEC();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control108();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl6);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control109() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control110() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>DSPServerDEC</c> control.
        /// </summary>
        private global::ASP.devices_cloudbase_dspserverdataentry_ascx __BuildControlDSPServerDEC() {
            global::ASP.devices_cloudbase_dspserverdataentry_ascx ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::ASP.devices_cloudbase_dspserverdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_dspserverdataentry_ascx)));
            }
            else {
                ctrl = new global::ASP.devices_cloudbase_dspserverdataentry_ascx();
            }
            this.DSPServerDEC = ctrl;
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "DSPServerDEC";
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control111() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>DSPServerPage</c> control.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlDSPServerPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.DSPServerPage = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "DSPServerPage";
            ctrl.Visible = false;
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control110();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl5 = ctrl;
            global::ASP.devices_cloudbase_dspserverdataentry_ascx __ctrl2 = this.__BuildControlDSPServerDEC();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control111();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl6);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>CodecServerDEC</c> control.
        /// </summary>
        private global::ASP.devices_cloudbase_codecserverdataentry_ascx __BuildControlCodecServerDEC() {
            global::ASP.devices_cloudbase_codecserverdataentry_ascx ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::ASP.devices_cloudbase_codecserverdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_cloudbase_codecserverdataentry_ascx)));
            }
            else {
                ctrl = new global::ASP.devices_cloudbase_codecserverdataentry_ascx();
            }
            this.CodecServerDEC = ctrl;
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "CodecServerDEC";
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control114() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n                ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>CodecServerPage</c> control.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlCodecServerPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.CodecServerPage = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "CodecServerPage";
            ctrl.Visible = false;
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control113();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl5 = ctrl;
            global::ASP.devices_cloudbase_codecserverdataentry_ascx __ctrl2 = this.__BuildControlCodecServerDEC();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control114();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl6);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n            ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>cbsMultiPage</c> control.
        /// </summary>
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlcbsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage)));
            }
            else {
                ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.cbsMultiPage = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsMultiPage";
            ctrl.SelectedIndex = 0;
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control103();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl7 = ctrl;
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl2 = this.__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control106();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl8);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl3 = this.__BuildControlDeviceServerPage();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control109();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl4 = this.__BuildControlDSPServerPage();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control112();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl10);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl5 = this.__BuildControlCodecServerPage();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control115();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl11);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control116() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n        ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>cbsFormPanel</c> control.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControlcbsFormPanel() {
            global::System.Web.UI.WebControls.Panel ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel)));
            }
            else {
                ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.cbsFormPanel = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsFormPanel";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control96();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Panel __ctrl5 = ctrl;
            global::Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl2 = this.__BuildControlcbsTabStrip();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control102();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl6);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl3 = this.__BuildControlcbsMultiPage();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control116();
            ((global::System.Web.UI.IParserAccessor)(__ctrl5)).AddParsedSubObject(__ctrl7);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control117() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n    ";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>cbsFormPane</c> control.
        /// </summary>
        private global::Telerik.Web.UI.RadPane __BuildControlcbsFormPane() {
            global::Telerik.Web.UI.RadPane ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane)));
            }
            else {
                ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.cbsFormPane = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsFormPane";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control95();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::Telerik.Web.UI.RadPane __ctrl3 = ctrl;
            global::System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlcbsFormPanel();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control117();
            ((global::System.Web.UI.IParserAccessor)(__ctrl3)).AddParsedSubObject(__ctrl4);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control118() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n";
            return __ctrl;
        }

        /// <summary>
        /// Build an instance of the <c>cbsSplitter</c> control.
        /// </summary>
        private global::Telerik.Web.UI.RadSplitter __BuildControlcbsSplitter() {
            global::Telerik.Web.UI.RadSplitter ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                ctrl = (global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter)));
            }
            else {
                ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.cbsSplitter = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "cbsSplitter";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(ctrl)).AddParsedSubObject(__ctrl1);
            global::Telerik.Web.UI.RadSplitter __ctrl7 = ctrl;
            global::Telerik.Web.UI.RadPane __ctrl2 = this.__BuildControlcbsGridPane();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control93();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl8);
            global::Telerik.Web.UI.RadSplitBar __ctrl3 = this.__BuildControlcbsSplitBar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control94();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl9);
            global::Telerik.Web.UI.RadPane __ctrl4 = this.__BuildControlcbsFormPane();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control118();
            ((global::System.Web.UI.IParserAccessor)(__ctrl7)).AddParsedSubObject(__ctrl10);
            return ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n    ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n        ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n        ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n        ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "\r\n        ";
            return __ctrl;
        }

        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.Text = "<!-- Company Confidential -->\r\n";
            return __ctrl;
        }

        /// <summary>
        /// Build the control tree of the <c>devices_cloudbase_servers_ascx</c> class.
        /// </summary>
        private void __BuildControlTree(global::ASP.devices_cloudbase_servers_ascx __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::Telerik.Web.UI.RadSplitter __ctrl1 = this.__BuildControlcbsSplitter();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
