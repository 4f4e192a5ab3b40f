using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;

namespace Velrarix.CMS.Web.Users
{
    /// <summary>
    /// Layout of the window to assign seats to users
    /// </summary>
    public partial class UserSeatingWindow
    {
        private const string DeviceSelectCommand =
            "\r\n                    SELECT \r\n" +
            "                        CAST(d.[ID] AS VARCHAR) + ',' + CAST(d.[Type] AS VARCHAR) AS [DropListID], \r\n" +
            "                        d.[ID], d.[UnitName], d.[Type], s.[ID] as [SiteID], r.[ID] as [RegionID]\r\n" +
            "                    FROM [Device] d \r\n" +
            "                        LEFT OUTER JOIN [UserDeviceSeatMap] map ON d.[ID] = map.[DeskstationDeviceID] \r\n" +
            "                        LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n" +
            "                        LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]\r\n" +
            "                        LEFT OUTER JOIN [NGenDeskstationDevice] ngen ON ngen.[DeskstationDeviceID] = d.[ID]\r\n" +
            "                        LEFT OUTER JOIN [CloudBaseServer] cbs ON cbs.[ID] = ngen.[CloudBaseServerID]\r\n" +
            "                    WHERE d.[ToBeDeleted] = 0 AND dbo.ValidateLogonDetailsForUser(@userId, d.[Type]) = 1 {0} \r\n" +
            "                        AND d.[SiteID] IS NOT NULL AND d.[RegionID] IS NOT NULL\r\n" +
            "                        AND (cbs.[CloudBaseCollectionID] IS NULL OR [dbo].[UserHasCloudBaseCollectionPermission](@userId, cbs.[CloudBaseCollectionID]) = 1)\r\n" +
            "                    ORDER BY d.[UnitName]";

        private const string DeviceFilterExpression =
            "([SiteID]={0} OR {0}={1}) AND ([RegionID]={2} OR {2}={3}) AND ([Type]={4} OR {4}={5})";

        private const string CloudBaseCollectionSelectCommand =
            "\r\n                    SELECT DISTINCT c.[ID], c.[Name]\r\n" +
            "                    FROM [CloudBaseCollection] c \r\n" +
            "                    INNER JOIN [CloudBaseServer] s ON s.[CloudBaseCollectionID] = c.[ID]\r\n" +
            "                    WHERE (s.[Roles] & 1) = 1 AND s.[DeviceCount] > 0 AND [dbo].[UserHasCloudBaseCollectionPermission](@userId, c.[ID]) = 1\r\n" +
            "                    ORDER BY c.[Name]";

        protected Localize Localize1;
        protected Label lblUserName;
        protected CMSTextBox txtUserName;
        protected CustomValidator validExceptionThrown;
        protected Label lblSite;
        protected SiteFilter siteFilter;
        protected Label lblRegion;
        protected RegionFilter regionFilter;
        protected Label lblDeviceType;
        protected DeviceTypeFilter deviceTypeFilter;
        protected Label lblFree;
        protected CMSCheckBox chkFree;
        protected Label lblDevice;
        protected DeviceDropDownList ddlDevice;
        protected RequiredFieldValidator valRequiredDevice;
        protected CMSSqlDataSource Device_SqlDS;
        protected HtmlTableRow trCloudBaseCollection;
        protected Label lblCloudBaseCollections;
        protected CMSDropDownList ddlCloudBaseCollection;
        protected RequiredFieldValidator valRequiredCloudBaseCollection;
        protected CMSSqlDataSource CloudBaseCollection_SqlDS;

        /// <summary>
        /// Sets up the master page, the theme and the content of the window
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();

            MasterPageFile = "~/CMSWindow.master";
            Theme = "CMS";

            AddContentTemplate("headContentPH", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("inputContentPH", new CompiledTemplateBuilder(BuildInputContent));
        }

        private string GetLocalText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private string GetGlobalText(string classKey, string key)
        {
            return Convert.ToString(GetGlobalResourceObject(classKey, key), CultureInfo.CurrentCulture);
        }

        private void BuildHeadContent(Control container)
        {
            Localize1 = new Localize();
            Localize1.ID = "Localize1";
            Localize1.Text = GetLocalText("TitleText");
            container.Controls.Add(Localize1);
        }

        private void BuildInputContent(Control container)
        {
            // User
            container.Controls.Add(new LiteralControl("\r\n    <tr><td colspan=\"2\">"));

            Label userHeader = new Label();
            userHeader.CssClass = "wnd-section-top";
            userHeader.EnableTheming = false;
            userHeader.Text = GetLocalText("UserHeaderText");
            container.Controls.Add(userHeader);

            container.Controls.Add(new LiteralControl("</td></tr>\r\n    <tr>\r\n        <td>"));

            lblUserName = new Label();
            lblUserName.ID = "lblUserName";
            lblUserName.Text = GetLocalText("UserText");
            container.Controls.Add(lblUserName);

            container.Controls.Add(new LiteralControl("</td>\r\n        <td>\r\n            "));

            txtUserName = (CMSTextBox)LoadControl("~/Controls/CMSTextBox.ascx");
            txtUserName.ID = "txtUserName";
            txtUserName.ReadOnly = true;
            container.Controls.Add(txtUserName);

            validExceptionThrown = new CustomValidator();
            validExceptionThrown.ID = "validExceptionThrown";
            validExceptionThrown.EnableTheming = false;
            validExceptionThrown.Display = ValidatorDisplay.Dynamic;
            validExceptionThrown.EnableClientScript = false;
            container.Controls.Add(validExceptionThrown);

            // Filters
            container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr><td colspan=\"2\">"));

            Label filterHeader = new Label();
            filterHeader.CssClass = "wnd-section";
            filterHeader.EnableTheming = false;
            filterHeader.Text = GetLocalText("FilterHeaderText");
            container.Controls.Add(filterHeader);

            container.Controls.Add(new LiteralControl("</td></tr>\r\n    <tr>\r\n        <td>"));

            lblSite = new Label();
            lblSite.ID = "lblSite";
            lblSite.Text = GetLocalText("SiteText");
            container.Controls.Add(lblSite);

            container.Controls.Add(new LiteralControl("</td>\r\n        <td>\r\n            "));

            siteFilter = (SiteFilter)LoadControl("~/Controls/Filters/SiteFilter.ascx");
            siteFilter.ID = "siteFilter";
            siteFilter.FilterLabel = "";
            siteFilter.FilterSelectCommand = "SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]";
            siteFilter.FilterValueChanged += SiteFilter_FilterValueChanged;
            container.Controls.Add(siteFilter);

            container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));

            lblRegion = new Label();
            lblRegion.ID = "lblRegion";
            lblRegion.Text = GetLocalText("RegionText");
            container.Controls.Add(lblRegion);

            container.Controls.Add(new LiteralControl("</td>\r\n        <td>\r\n            "));

            regionFilter = (RegionFilter)LoadControl("~/Controls/Filters/RegionFilter.ascx");
            regionFilter.ID = "regionFilter";
            regionFilter.FilterLabel = "";
            regionFilter.FilterSelectCommand = "SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]";
            regionFilter.FilterValueChanged += RegionFilter_FilterValueChanged;
            container.Controls.Add(regionFilter);

            container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));

            lblDeviceType = new Label();
            lblDeviceType.ID = "lblDeviceType";
            lblDeviceType.Text = GetLocalText("DeviceTypeText");
            container.Controls.Add(lblDeviceType);

            container.Controls.Add(new LiteralControl("</td>\r\n        <td>"));

            deviceTypeFilter = (DeviceTypeFilter)LoadControl("~/Controls/Filters/DeviceTypeFilter.ascx");
            deviceTypeFilter.ID = "deviceTypeFilter";
            deviceTypeFilter.DeviceClass = DeviceClass.All;
            deviceTypeFilter.FilterLabel = "";
            deviceTypeFilter.FilterValueChanged += DeviceTypeFilter_FilterValueChanged;
            container.Controls.Add(deviceTypeFilter);

            container.Controls.Add(new LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));

            lblFree = new Label();
            lblFree.ID = "lblFree";
            lblFree.Text = GetLocalText("FreeDeskstationsText");
            container.Controls.Add(lblFree);

            container.Controls.Add(new LiteralControl("</td>\r\n        <td>"));

            chkFree = new CMSCheckBox();
            chkFree.ID = "chkFree";
            chkFree.Checked = true;
            chkFree.AutoPostBack = true;
            chkFree.CheckedChanged += chkFree_CheckedChanged;
            container.Controls.Add(chkFree);

            // Device
            container.Controls.Add(new LiteralControl("</td>\r\n    </tr>\r\n    <tr><td colspan=\"2\">"));

            Label deviceHeader = new Label();
            deviceHeader.CssClass = "wnd-section";
            deviceHeader.EnableTheming = false;
            deviceHeader.Text = GetLocalText("DeviceHeaderText");
            container.Controls.Add(deviceHeader);

            container.Controls.Add(new LiteralControl("</td></tr>\r\n    <tr>\r\n        <td>"));

            lblDevice = new Label();
            lblDevice.ID = "lblDevice";
            lblDevice.Text = GetLocalText("DeviceText");
            container.Controls.Add(lblDevice);

            container.Controls.Add(new LiteralControl("</td>\r\n        <td>\r\n            "));

            ddlDevice = new DeviceDropDownList();
            ddlDevice.ID = "ddlDevice";
            ddlDevice.EnableNoSelectionItem = true;
            ddlDevice.AutoPostBack = true;
            ddlDevice.DataSourceID = "Device_SqlDS";
            ddlDevice.DataTextField = "UnitName";
            ddlDevice.DataValueField = "DropListID";
            ddlDevice.SelectedIndexChanged += ddlDevice_SelectedIndexChanged;
            container.Controls.Add(ddlDevice);

            valRequiredDevice = new RequiredFieldValidator();
            valRequiredDevice.ID = "valRequiredDevice";
            valRequiredDevice.ControlToValidate = "ddlDevice";
            valRequiredDevice.EnableClientScript = false;
            valRequiredDevice.InitialValue = GetGlobalText("iManager", "Default_NoSelectionValue");
            valRequiredDevice.ErrorMessage = GetGlobalText("Error", "NoDevice");
            container.Controls.Add(valRequiredDevice);

            Device_SqlDS = new CMSSqlDataSource();
            Device_SqlDS.ID = "Device_SqlDS";
            Device_SqlDS.SelectCommand = DeviceSelectCommand;
            Device_SqlDS.FilterExpression = DeviceFilterExpression;
            Device_SqlDS.SelectParameters.Add(new Parameter("userId", TypeCode.Int32, "-1"));
            Device_SqlDS.FilterParameters.Add(new ControlParameter { ControlID = "siteFilter", PropertyName = "SelectedValue" });
            Device_SqlDS.FilterParameters.Add(new ControlParameter { ControlID = "siteFilter", PropertyName = "NoFilterValue" });
            Device_SqlDS.FilterParameters.Add(new ControlParameter { ControlID = "regionFilter", PropertyName = "SelectedValue" });
            Device_SqlDS.FilterParameters.Add(new ControlParameter { ControlID = "regionFilter", PropertyName = "NoFilterValue" });
            Device_SqlDS.FilterParameters.Add(new ControlParameter { ControlID = "deviceTypeFilter", PropertyName = "SelectedValue" });
            Device_SqlDS.FilterParameters.Add(new ControlParameter { ControlID = "deviceTypeFilter", PropertyName = "NoFilterValue" });
            Device_SqlDS.Selecting += Device_SqlDS_Selecting;
            container.Controls.Add(Device_SqlDS);

            container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));

            // Cloud base collection
            trCloudBaseCollection = new HtmlTableRow();
            trCloudBaseCollection.ID = "trCloudBaseCollection";

            HtmlTableCell labelCell = new HtmlTableCell("td");
            lblCloudBaseCollections = new Label();
            lblCloudBaseCollections.ID = "lblCloudBaseCollections";
            lblCloudBaseCollections.Text = GetLocalText("CloudBaseCollectionsText");
            labelCell.Controls.Add(lblCloudBaseCollections);
            trCloudBaseCollection.Cells.Add(labelCell);

            HtmlTableCell inputCell = new HtmlTableCell("td");

            ddlCloudBaseCollection = new CMSDropDownList();
            ddlCloudBaseCollection.ID = "ddlCloudBaseCollection";
            ddlCloudBaseCollection.EnableNoSelectionItem = true;
            ddlCloudBaseCollection.AutoPostBack = true;
            ddlCloudBaseCollection.DataSourceID = "CloudBaseCollection_SqlDS";
            ddlCloudBaseCollection.DataTextField = "Name";
            ddlCloudBaseCollection.DataValueField = "ID";
            inputCell.Controls.Add(ddlCloudBaseCollection);

            valRequiredCloudBaseCollection = new RequiredFieldValidator();
            valRequiredCloudBaseCollection.ID = "valRequiredCloudBaseCollection";
            valRequiredCloudBaseCollection.ControlToValidate = "ddlCloudBaseCollection";
            valRequiredCloudBaseCollection.EnableClientScript = false;
            valRequiredCloudBaseCollection.Display = ValidatorDisplay.None;
            valRequiredCloudBaseCollection.InitialValue = GetGlobalText("iManager", "Default_NoSelectionValue");
            valRequiredCloudBaseCollection.ErrorMessage = GetGlobalText("Error", "NoCloudbaseCollection");
            inputCell.Controls.Add(valRequiredCloudBaseCollection);

            CloudBaseCollection_SqlDS = new CMSSqlDataSource();
            CloudBaseCollection_SqlDS.ID = "CloudBaseCollection_SqlDS";
            CloudBaseCollection_SqlDS.SelectCommand = CloudBaseCollectionSelectCommand;
            CloudBaseCollection_SqlDS.SelectParameters.Add(new Parameter("userId", TypeCode.Int32, "-1"));
            CloudBaseCollection_SqlDS.Selecting += CloudBaseCollection_SqlDS_Selecting;
            inputCell.Controls.Add(CloudBaseCollection_SqlDS);

            trCloudBaseCollection.Cells.Add(inputCell);
            container.Controls.Add(trCloudBaseCollection);

            container.Controls.Add(new LiteralControl("\r\n"));
        }
    }
}
