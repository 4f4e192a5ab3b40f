// Compiled form of ~/Devices/DeviceSeatingWindow.aspx, written from its markup in part 076
// (src/Velrarix/CMS/Web/Devices/DeviceSeatingWindow.aspx) in the form of its counterpart
// ~/Users/Users/UserSeatingWindow.aspx: the device, its CloudBase collection, the user filters and the
// user list (the users whose logon details the device accepts).
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_deviceseatingwindow_aspx : Velrarix.CMS.Web.Devices.DeviceSeatingWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public devices_deviceseatingwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Devices/DeviceSeatingWindow.aspx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return System.Convert.ToString(base.GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string resourceKey) {
            return System.Convert.ToString(base.GetGlobalResourceObject(classKey, resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            if (id != null) {
                label.ID = id;
            }
            label.Text = LocalText(resourceKey);
            return label;
        }

        private Label BuildSectionLabel(string resourceKey, string cssClass) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.Text = LocalText(resourceKey);
            label.CssClass = cssClass;
            label.EnableTheming = false;
            return label;
        }

        private RequiredFieldValidator BuildRequiredValidator(string id, string controlToValidate, string errorKey) {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.EnableClientScript = false;
            validator.InitialValue = GlobalText("iManager", "Default_NoSelectionValue");
            validator.ErrorMessage = GlobalText("Error", errorKey);
            return validator;
        }

        private static HtmlTableRow BuildRow(Control[] left, params Control[] right) {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell leftCell = new HtmlTableCell();
            foreach (Control control in left) {
                leftCell.Controls.Add(control);
            }
            row.Cells.Add(leftCell);
            HtmlTableCell rightCell = new HtmlTableCell();
            foreach (Control control in right) {
                rightCell.Controls.Add(control);
            }
            row.Cells.Add(rightCell);
            return row;
        }

        private static HtmlTableRow BuildSectionRow(Control section) {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell cell = new HtmlTableCell();
            cell.ColSpan = 2;
            cell.Controls.Add(section);
            row.Cells.Add(cell);
            return row;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(BuildSectionRow(BuildSectionLabel("DeviceHeaderText", "wnd-section-top")));

            this.lblDeviceName = BuildLabel("lblDeviceName", "DeviceText");
            global::ASP.CMSTextBox deviceName = new global::ASP.CMSTextBox();
            this.txtDeviceName = deviceName;
            deviceName.InitializeAsUserControl(this.Page);
            deviceName.ID = "txtDeviceName";
            deviceName.ReadOnly = true;
            this.validExceptionThrown = new CustomValidator();
            this.validExceptionThrown.ApplyStyleSheetSkin(this.Page);
            this.validExceptionThrown.ID = "validExceptionThrown";
            this.validExceptionThrown.EnableTheming = false;
            this.validExceptionThrown.Display = ValidatorDisplay.Dynamic;
            this.validExceptionThrown.EnableClientScript = false;
            @__parser.AddParsedSubObject(BuildRow(new Control[] { this.lblDeviceName }, deviceName, this.validExceptionThrown));

            this.lblCloudBaseCollections = BuildLabel("lblCloudBaseCollections", "CloudBaseCollectionsText");
            this.ddlCloudBaseCollection = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlCloudBaseCollection.ApplyStyleSheetSkin(this.Page);
            this.ddlCloudBaseCollection.ID = "ddlCloudBaseCollection";
            this.ddlCloudBaseCollection.EnableNoSelectionItem = true;
            this.ddlCloudBaseCollection.AutoPostBack = true;
            this.ddlCloudBaseCollection.DataSourceID = "CloudBaseCollection_SqlDS";
            this.ddlCloudBaseCollection.DataTextField = "Name";
            this.ddlCloudBaseCollection.DataValueField = "ID";
            this.ddlCloudBaseCollection.SelectedIndexChanged -= new EventHandler(this.ddlCloudBaseCollection_SelectedIndexChanged);
            this.ddlCloudBaseCollection.SelectedIndexChanged += new EventHandler(this.ddlCloudBaseCollection_SelectedIndexChanged);
            this.ddlCloudBaseCollection.DataBound -= new EventHandler(this.ddlCloudBaseCollection_DataBound);
            this.ddlCloudBaseCollection.DataBound += new EventHandler(this.ddlCloudBaseCollection_DataBound);
            this.valRequiredCloudBaseCollection = BuildRequiredValidator("valRequiredCloudBaseCollection", "ddlCloudBaseCollection", "NoCloudbaseCollection");
            this.CloudBaseCollection_SqlDS = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.CloudBaseCollection_SqlDS.ID = "CloudBaseCollection_SqlDS";
            this.CloudBaseCollection_SqlDS.SelectCommand = "\r\n                    SELECT DISTINCT c.[ID], c.[Name]\r\n                    FROM [CloudBaseCollection] c \r\n                    INNER JOIN [CloudBaseServer] s ON s.[CloudBaseCollectionID] = c.[ID]\r\n                    WHERE (s.[Roles] & 1) = 1 AND s.[DeviceCount] > 0\r\n                    ORDER BY c.[Name]";
            HtmlTableRow collectionRow = BuildRow(new Control[] { this.lblCloudBaseCollections }, this.ddlCloudBaseCollection, this.valRequiredCloudBaseCollection, this.CloudBaseCollection_SqlDS);
            this.trCloudBaseCollection = collectionRow;
            collectionRow.ID = "trCloudBaseCollection";
            @__parser.AddParsedSubObject(collectionRow);

            @__parser.AddParsedSubObject(BuildSectionRow(BuildSectionLabel("FilterHeaderText", "wnd-section")));

            this.lblNotSeated = BuildLabel("lblNotSeated", "NotSeatedText");
            this.chkNotSeated = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkNotSeated.ApplyStyleSheetSkin(this.Page);
            this.chkNotSeated.ID = "chkNotSeated";
            this.chkNotSeated.Checked = true;
            this.chkNotSeated.AutoPostBack = true;
            this.chkNotSeated.CheckedChanged -= new EventHandler(this.chkNotSeated_CheckedChanged);
            this.chkNotSeated.CheckedChanged += new EventHandler(this.chkNotSeated_CheckedChanged);
            @__parser.AddParsedSubObject(BuildRow(new Control[] { this.lblNotSeated }, this.chkNotSeated));

            this.lblSite = BuildLabel("lblSite", "SiteText");
            global::ASP.controls_filters_sitefilter_ascx site = new global::ASP.controls_filters_sitefilter_ascx();
            this.siteFilter = site;
            site.InitializeAsUserControl(this.Page);
            site.ID = "siteFilter";
            site.Enabled = false;
            site.FilterLabel = "";
            site.FilterValueChanged -= new EventHandler(this.SiteFilter_FilterValueChanged);
            site.FilterValueChanged += new EventHandler(this.SiteFilter_FilterValueChanged);
            @__parser.AddParsedSubObject(BuildRow(new Control[] { this.lblSite }, site));

            this.lblRegion = BuildLabel("lblRegion", "RegionText");
            global::ASP.controls_filters_regionfilter_ascx region = new global::ASP.controls_filters_regionfilter_ascx();
            this.regionFilter = region;
            region.InitializeAsUserControl(this.Page);
            region.ID = "regionFilter";
            region.Enabled = false;
            region.FilterLabel = "";
            region.FilterValueChanged -= new EventHandler(this.RegionFilter_FilterValueChanged);
            region.FilterValueChanged += new EventHandler(this.RegionFilter_FilterValueChanged);
            @__parser.AddParsedSubObject(BuildRow(new Control[] { this.lblRegion }, region));

            this.lblGroup = BuildLabel("lblGroup", "GroupText");
            global::ASP.controls_filters_groupfilter_ascx group = new global::ASP.controls_filters_groupfilter_ascx();
            this.groupFilter = group;
            group.InitializeAsUserControl(this.Page);
            group.ID = "groupFilter";
            group.FilterLabel = "";
            group.FilterValueChanged -= new EventHandler(this.GroupFilter_FilterValueChanged);
            group.FilterValueChanged += new EventHandler(this.GroupFilter_FilterValueChanged);
            @__parser.AddParsedSubObject(BuildRow(new Control[] { this.lblGroup }, group));

            this.lblDomain = BuildLabel("lblDomain", "DomainText");
            global::ASP.controls_filters_domainfilter_ascx domain = new global::ASP.controls_filters_domainfilter_ascx();
            this.domainFilter = domain;
            domain.InitializeAsUserControl(this.Page);
            domain.ID = "domainFilter";
            domain.FilterLabel = "";
            domain.FilterValueChanged -= new EventHandler(this.DomainFilter_FilterValueChanged);
            domain.FilterValueChanged += new EventHandler(this.DomainFilter_FilterValueChanged);
            @__parser.AddParsedSubObject(BuildRow(new Control[] { this.lblDomain }, domain));

            @__parser.AddParsedSubObject(BuildSectionRow(BuildSectionLabel("UserHeaderText", "wnd-section")));

            this.lblUser = BuildLabel("lblUser", "UserText");
            this.ddlUser = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlUser.ApplyStyleSheetSkin(this.Page);
            this.ddlUser.ID = "ddlUser";
            this.ddlUser.EnableNoSelectionItem = true;
            this.ddlUser.DataSourceID = "User_SqlDS";
            this.ddlUser.DataTextField = "Name";
            this.ddlUser.DataValueField = "ID";
            this.valRequiredUser = BuildRequiredValidator("valRequiredUser", "ddlUser", "NoUser");
            this.User_SqlDS = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.User_SqlDS.ID = "User_SqlDS";
            this.User_SqlDS.FilterExpression = "([SiteID]={0} OR {0}={1}) AND ([RegionID]={2} OR {2}={3})";
            this.User_SqlDS.SelectCommand = "\r\n                    SELECT u.[ID], u.[Name], s.[ID] as [SiteID], r.[ID] as [RegionID]\r\n" +
                "                    FROM [User] u \r\n" +
                "                        LEFT OUTER JOIN [iSeriesUser] isu ON u.[ID] = isu.[UserID] \r\n" +
                "                        LEFT OUTER JOIN [SipUser] sipu ON u.[ID] = sipu.[UserID]\r\n" +
                "                        LEFT OUTER JOIN [IntercomUser] iu ON u.[ID] = iu.[UserID]\r\n" +
                "                        LEFT OUTER JOIN [UserDeviceSeatMap] map ON u.[ID] = map.[UserID] \r\n" +
                "                        LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID] \r\n" +
                "                        LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n" +
                "                        LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]\r\n" +
                "                        LEFT OUTER JOIN [Region] ur ON u.[SB534N_SiteID] = ur.[SB534N_ID]\r\n" +
                "                    WHERE u.[IsTemplate] = 0 AND dbo.ValidateLogonDetailsForDevice(@deviceId, sipu.[LogonName], isu.[LogonId], iu.[LogonId]) = 1 {0}\r\n" +
                "                    ORDER BY u.[Name]";
            Parameter deviceId = new Parameter("deviceId", TypeCode.Int32);
            deviceId.DefaultValue = "-1";
            this.User_SqlDS.SelectParameters.Add(deviceId);
            this.User_SqlDS.FilterParameters.Add(new ControlParameter("p0", "siteFilter", "SelectedValue"));
            this.User_SqlDS.FilterParameters.Add(new ControlParameter("p1", "siteFilter", "NoFilterValue"));
            this.User_SqlDS.FilterParameters.Add(new ControlParameter("p2", "regionFilter", "SelectedValue"));
            this.User_SqlDS.FilterParameters.Add(new ControlParameter("p3", "regionFilter", "NoFilterValue"));
            this.User_SqlDS.Selecting -= new SqlDataSourceSelectingEventHandler(this.User_SqlDS_Selecting);
            this.User_SqlDS.Selecting += new SqlDataSourceSelectingEventHandler(this.User_SqlDS_Selecting);
            @__parser.AddParsedSubObject(BuildRow(new Control[] { this.lblUser }, this.ddlUser, this.valRequiredUser, this.User_SqlDS));
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            Localize localize = new Localize();
            this.Localize1 = localize;
            localize.ID = "Localize1";
            localize.Text = LocalText("TitleText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(localize);
        }

        private void @__BuildControlTree(global::ASP.devices_deviceseatingwindow_aspx @__ctrl) {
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
