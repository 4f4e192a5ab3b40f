// Compiled form of ~/Users/Users/UserSeatingWindow.aspx, written from its code-behind in the form of its counterpart
// ~/Devices/DeviceSeatingWindow.aspx (markup in part 076): the user, the device filters, the device list (the
// devices that accept the user's logon details, the reverse of the device window's user list) and the base collection.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_userseatingwindow_aspx : Velrarix.CMS.Web.Users.UserSeatingWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public users_users_userseatingwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/Users/UserSeatingWindow.aspx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }

        private System.Web.UI.WebControls.Label @__BuildControl__control1() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserHeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = "wnd-section-top";
            @__ctrl.EnableTheming = false;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblUserName() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtUserName() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtUserName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserName";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            System.Web.UI.WebControls.CustomValidator @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.validExceptionThrown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validExceptionThrown";
            @__ctrl.EnableTheming = false;
            @__ctrl.EnableClientScript = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControl__control2() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FilterHeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = "wnd-section";
            @__ctrl.EnableTheming = false;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSite() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSite";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SiteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.controls_filters_sitefilter_ascx @__BuildControlsiteFilter() {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            this.siteFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            @__ctrl.FilterLabel = "";
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.SiteFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.SiteFilter_FilterValueChanged);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblRegion() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRegion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRegion";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RegionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter() {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.FilterLabel = "";
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.RegionFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.RegionFilter_FilterValueChanged);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblDeviceType() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDeviceType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDeviceType";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DeviceTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.controls_filters_devicetypefilter_ascx @__BuildControldeviceTypeFilter() {
            global::ASP.controls_filters_devicetypefilter_ascx @__ctrl = new global::ASP.controls_filters_devicetypefilter_ascx();
            this.deviceTypeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "deviceTypeFilter";
            @__ctrl.FilterLabel = "";
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.DeviceTypeFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.DeviceTypeFilter_FilterValueChanged);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblFree() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFree";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FreeDeskstationsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkFree() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkFree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkFree";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged -= new System.EventHandler(this.chkFree_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkFree_CheckedChanged);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DeviceHeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = "wnd-section";
            @__ctrl.EnableTheming = false;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblDevice() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDevice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDevice";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DeviceText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.DeviceDropDownList @__BuildControlddlDevice() {
            global::Velrarix.CMS.Web.Controls.DeviceDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.DeviceDropDownList();
            this.ddlDevice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDevice";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "Device_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "IdType";
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlDevice_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDevice_SelectedIndexChanged);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredDevice() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredDevice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredDevice";
            @__ctrl.ControlToValidate = "ddlDevice";
            @__ctrl.EnableClientScript = false;
            @__ctrl.InitialValue = this.ddlDevice.NoSelectionItemValue;
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetLocalResourceObject("DeviceErrorText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDevice_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.Device_SqlDS = @__ctrl;
            @__ctrl.ID = "Device_SqlDS";
            @__ctrl.SelectCommand = "SELECT CONVERT(VARCHAR(11), d.[ID]) + ',' + CONVERT(VARCHAR(11), d.[Type]) AS [IdType], d.[UnitName] AS [Name], d.[Type], d.[SiteID], d.[RegionID] FROM [Device] d CROSS JOIN [User] u LEFT OUTER JOIN [iSeriesUser] isu ON u.[ID] = isu.[UserID] LEFT OUTER JOIN [SipUser] sipu ON u.[ID] = sipu.[UserID] LEFT OUTER JOIN [IntercomUser] iu ON u.[ID] = iu.[UserID] WHERE u.[ID] = @userId AND dbo.ValidateLogonDetailsForDevice(d.[ID], sipu.[LogonName], isu.[LogonId], iu.[LogonId]) = 1 {0} ORDER BY d.[UnitName]";
            @__ctrl.FilterExpression = "([SiteID]={0} OR {0}={1}) AND ([RegionID]={2} OR {2}={3}) AND ([Type]={4} OR {4}={5})";
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p0", "siteFilter", "SelectedValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p1", "siteFilter", "NoFilterValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p2", "regionFilter", "SelectedValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p3", "regionFilter", "NoFilterValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p4", "deviceTypeFilter", "SelectedValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p5", "deviceTypeFilter", "NoFilterValue"));
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("userId", System.TypeCode.Int32));
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Device_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Device_SqlDS_Selecting);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblCloudBaseCollections() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCloudBaseCollections = @__ctrl;
            @__ctrl.ID = "lblCloudBaseCollections";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("CloudBaseCollectionsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCloudBaseCollection() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlCloudBaseCollection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCloudBaseCollection";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.DataSourceID = "CloudBaseCollection_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredCloudBaseCollection() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredCloudBaseCollection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredCloudBaseCollection";
            @__ctrl.ControlToValidate = "ddlCloudBaseCollection";
            @__ctrl.EnableClientScript = false;
            @__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoCloudbaseCollection"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCloudBaseCollection_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.CloudBaseCollection_SqlDS = @__ctrl;
            @__ctrl.ID = "CloudBaseCollection_SqlDS";
            @__ctrl.SelectCommand = "SELECT DISTINCT c.[ID], c.[Name] FROM [CloudBaseCollection] c INNER JOIN [CloudBaseServer] s ON s.[CloudBaseCollectionID] = c.[ID] WHERE (s.[Roles] & 1) = 1 AND s.[DeviceCount] > 0 ORDER BY c.[Name]";
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("userId", System.TypeCode.Int32));
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseCollection_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseCollection_SqlDS_Selecting);
            return @__ctrl;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControl__control1());
            @__row1.Cells.Add(@__row1_1);
            @__parser.AddParsedSubObject(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblUserName());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControltxtUserName());
            @__row2_1.Controls.Add(this.@__BuildControlvalidExceptionThrown());
            @__row2.Cells.Add(@__row2_1);
            @__parser.AddParsedSubObject(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControl__control2());
            @__row3.Cells.Add(@__row3_1);
            @__parser.AddParsedSubObject(@__row3);
            System.Web.UI.HtmlControls.HtmlTableRow @__row4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_0.Controls.Add(this.@__BuildControllblSite());
            @__row4.Cells.Add(@__row4_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_1.Controls.Add(this.@__BuildControlsiteFilter());
            @__row4.Cells.Add(@__row4_1);
            @__parser.AddParsedSubObject(@__row4);
            System.Web.UI.HtmlControls.HtmlTableRow @__row5 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_0.Controls.Add(this.@__BuildControllblRegion());
            @__row5.Cells.Add(@__row5_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_1.Controls.Add(this.@__BuildControlregionFilter());
            @__row5.Cells.Add(@__row5_1);
            @__parser.AddParsedSubObject(@__row5);
            System.Web.UI.HtmlControls.HtmlTableRow @__row6 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row6_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row6_0.Controls.Add(this.@__BuildControllblDeviceType());
            @__row6.Cells.Add(@__row6_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row6_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row6_1.Controls.Add(this.@__BuildControldeviceTypeFilter());
            @__row6.Cells.Add(@__row6_1);
            @__parser.AddParsedSubObject(@__row6);
            System.Web.UI.HtmlControls.HtmlTableRow @__row7 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row7_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row7_0.Controls.Add(this.@__BuildControllblFree());
            @__row7.Cells.Add(@__row7_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row7_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row7_1.Controls.Add(this.@__BuildControlchkFree());
            @__row7.Cells.Add(@__row7_1);
            @__parser.AddParsedSubObject(@__row7);
            System.Web.UI.HtmlControls.HtmlTableRow @__row8 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row8_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row8.Cells.Add(@__row8_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row8_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row8_1.Controls.Add(this.@__BuildControl__control3());
            @__row8.Cells.Add(@__row8_1);
            @__parser.AddParsedSubObject(@__row8);
            System.Web.UI.HtmlControls.HtmlTableRow @__row9 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row9_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row9_0.Controls.Add(this.@__BuildControllblDevice());
            @__row9.Cells.Add(@__row9_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row9_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row9_1.Controls.Add(this.@__BuildControlddlDevice());
            @__row9_1.Controls.Add(this.@__BuildControlvalRequiredDevice());
            @__row9_1.Controls.Add(this.@__BuildControlDevice_SqlDS());
            @__row9.Cells.Add(@__row9_1);
            @__parser.AddParsedSubObject(@__row9);
            System.Web.UI.HtmlControls.HtmlTableRow @__row10 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCloudBaseCollection = @__row10;
            @__row10.ID = "trCloudBaseCollection";
            System.Web.UI.HtmlControls.HtmlTableCell @__row10_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row10_0.Controls.Add(this.@__BuildControllblCloudBaseCollections());
            @__row10.Cells.Add(@__row10_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row10_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row10_1.Controls.Add(this.@__BuildControlddlCloudBaseCollection());
            @__row10_1.Controls.Add(this.@__BuildControlvalRequiredCloudBaseCollection());
            @__row10_1.Controls.Add(this.@__BuildControlCloudBaseCollection_SqlDS());
            @__row10.Cells.Add(@__row10_1);
            @__parser.AddParsedSubObject(@__row10);
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Localize @__loc = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__loc;
            @__loc.ID = "Localize1";
            @__loc.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__loc);
        }

        private void @__BuildControlTree(global::ASP.users_users_userseatingwindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
