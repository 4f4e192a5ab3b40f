// Compiled form of ~/VoiceServices/AssignedUsers.ascx, written from its markup in part 094
// (Velrarix/CMS/Web/VoiceServices/AssignedUsers.ascx).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class voiceservices_assignedusers_ascx : global::Velrarix.CMS.Web.VoiceServices.AssignedUsers {

        [DebuggerNonUserCodeAttribute()]
        public voiceservices_assignedusers_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/AssignedUsers.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildItemDiv(Control @__container, bool centered) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            if (centered)
                @__div.Attributes["align"] = "center";
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
            return @__div;
        }

        /// <summary>
        /// A grid link whose text is the named field of the row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__AddLink(Control @__div, string id, string field) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ID = id;
            @__link.DataBinding += delegate(object sender, EventArgs e) {
                ((global::Velrarix.CMS.Web.Controls.CMSGridLink)sender).Text = System.Convert.ToString(this.Eval(field), System.Globalization.CultureInfo.CurrentCulture);
            };
            @__div.Controls.Add(@__link);
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildNameTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = this.@__BuildItemDiv(@__container, false);
            Image @__icon = new Image();
            @__icon.ID = "icon";
            @__div.Controls.Add(@__icon);
            this.@__AddLink(@__div, "userLink", "Name");
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildIsTemplateTemplate(Control @__container) {
            Label @__label = new Label();
            @__label.ID = "lblType";
            this.@__BuildItemDiv(@__container, false).Controls.Add(@__label);
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildISeriesChannelTemplate(Control @__container) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__check = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            @__check.ID = "chkiSeriesChannel";
            @__check.Visible = false;
            this.@__BuildItemDiv(@__container, true).Controls.Add(@__check);
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildID808KeyTemplate(Control @__container) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__check = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            @__check.ID = "chkiD808Key";
            @__check.Visible = false;
            this.@__BuildItemDiv(@__container, true).Controls.Add(@__check);
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildSiteTemplate(Control @__container) {
            this.@__AddLink(this.@__BuildItemDiv(@__container, false), "siteLink", "Site");
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildRegionTemplate(Control @__container) {
            this.@__AddLink(this.@__BuildItemDiv(@__container, false), "regionLink", "Region");
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildDeviceTemplate(Control @__container) {
            this.@__AddLink(this.@__BuildItemDiv(@__container, false), "deviceLink", "UnitName");
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildColumn(string uniqueName, string sortExpression, string headerKey, string width, BuildTemplateMethod build) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            @__ctrl.UniqueName = uniqueName;
            @__ctrl.SortExpression = sortExpression;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject(headerKey));
            if (width != null)
                @__ctrl.HeaderStyle.Width = Unit.Parse(width, System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the users grid: row selection is off, the rows are only listed.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlAssignedUsersGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.AssignedUsersGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignedUsersGrid";
            @__ctrl.EnableRowSelection = false;
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.User;
            @__ctrl.DataSourceID = "AssignedUsersGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "iSeriesVoiceServiceID", "SipVoiceServiceID", "RowVersion" };
            global::Telerik.Web.UI.GridColumnCollection @__columns = @__ctrl.MasterTableView.Columns;
            @__columns.Add(this.@__BuildColumn("Name", "Name", "UsersGridNameColumnText", null, new BuildTemplateMethod(this.@__BuildNameTemplate)));
            @__columns.Add(this.@__BuildColumn("IsTemplate", "IsTemplate", "UsersGridGridIsUserTemplateColumnText", "50px", new BuildTemplateMethod(this.@__BuildIsTemplateTemplate)));
            @__columns.Add(this.@__BuildColumn("iSeriesChannel", "iSeriesVoiceServiceID", "UsersGridiSeriesChannelColumnText", "68px", new BuildTemplateMethod(this.@__BuildISeriesChannelTemplate)));
            @__columns.Add(this.@__BuildColumn("iD808Key", "SipVoiceServiceID", "UsersGridiD808KeyColumnText", "58px", new BuildTemplateMethod(this.@__BuildID808KeyTemplate)));
            @__columns.Add(this.@__BuildColumn("Site", "Site", "UsersGridSiteColumnText", "90px", new BuildTemplateMethod(this.@__BuildSiteTemplate)));
            @__columns.Add(this.@__BuildColumn("Region", "Region", "UsersGridRegionColumnText", "130px", new BuildTemplateMethod(this.@__BuildRegionTemplate)));
            @__columns.Add(this.@__BuildColumn("Device", "UnitName", "UsersGridDeviceColumnText", "108px", new BuildTemplateMethod(this.@__BuildDeviceTemplate)));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.AssignedUsersGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source: the users holding the voice service on a channel or on a key,
        /// with the site, region and device they are seated at.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlAssignedUsersGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.AssignedUsersGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "AssignedUsersGrid_SqlDS";
            @__ctrl.SelectCommand = "\r\n                WITH [ISERIESUSER] AS\r\n                (\r\n" +
                "                    SELECT usr.[ID] as [ID], usr.[Name] as [Name], uc.[VoiceServiceID] as [VoiceServiceID]\r\n" +
                "                    FROM [User] usr \r\n" +
                "                    LEFT OUTER JOIN [UserChannel] uc ON usr.[ID] = uc.[UserID]\r\n" +
                "                    LEFT OUTER JOIN [VoiceService] vs ON vs.[ID] = uc.[VoiceServiceID]\r\n" +
                "                    WHERE vs.[ID]= @voiceServiceId\r\n                ),\r\n" +
                "                [SIPUSER] AS\r\n                (\r\n" +
                "                    SELECT usr.[ID] as [ID], usr.[Name] as [Name],vske.[VoiceServiceID] as [VoiceServiceID]\r\n" +
                "                    FROM [User] usr \r\n" +
                "                    LEFT OUTER JOIN [VoiceServiceKeyEntry] vske ON usr.[ID] = vske.[UserID] \r\n" +
                "                    LEFT OUTER JOIN [VoiceService] vs ON vs.[ID] = vske.[VoiceServiceID] \r\n" +
                "                    WHERE vs.[ID]= @voiceServiceId\r\n                )                            \r\n" +
                "                SELECT usr.[ID] as [ID], usr.[Name] as [Name], usr.[IsTemplate], usr.[rv] as [RowVersion], \r\n" +
                "                    s.[Name] as [Site], s.[ID] as [SiteID], \r\n" +
                "                    r.[Name] as [Region], r.[ID] as [RegionID], \r\n" +
                "                    d.[UnitName], d.[ID] as [DeviceID], d.[Type] as [DeviceType], \r\n" +
                "                    iu.[VoiceServiceID] as [iSeriesVoiceServiceID], su.[VoiceServiceID] as [SipVoiceServiceID] \r\n" +
                "                FROM [USER] usr \r\n" +
                "                    LEFT OUTER JOIN [ISERIESUSER] iu ON usr.[ID] = iu.[ID]\r\n" +
                "                    LEFT OUTER JOIN [SIPUSER] su ON usr.[ID] = su.[ID]\r\n" +
                "                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON usr.[ID] = map.[UserID]\r\n" +
                "                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n" +
                "                    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]\r\n" +
                "                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID] \r\n" +
                "                WHERE usr.[ID] IN (SELECT [ISERIESUSER].[ID] FROM [ISERIESUSER]) OR usr.[ID] IN (SELECT [SIPUSER].[ID] FROM [SIPUSER]) \r\n" +
                "                ORDER BY [Name]";
            @__ctrl.SelectParameters.Add(new Parameter("voiceServiceId", TypeCode.Int32, "0"));
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.AssignedUsersGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlAssignedUsersSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.AssignedUsersSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignedUsersSplitter";
            global::Telerik.Web.UI.RadPane @__pane = new global::Telerik.Web.UI.RadPane();
            this.AssignedUsersGridPane = @__pane;
            @__pane.ApplyStyleSheetSkin(this.Page);
            @__pane.ID = "AssignedUsersGridPane";
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__navBar = new global::ASP.voiceservices_voiceservicesnavigationbar_ascx();
            this.VSNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "VSNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.AssignedUsers;
            IParserAccessor @__parser = (IParserAccessor)@__pane;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlAssignedUsersGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlAssignedUsersGrid_SqlDS());
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__pane);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(voiceservices_assignedusers_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAssignedUsersSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
