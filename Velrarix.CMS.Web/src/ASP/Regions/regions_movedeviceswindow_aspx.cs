// Compiled form of ~/Regions/MoveDevicesWindow.aspx, written from its markup in part 073
// (Velrarix/CMS/Web/Regions/MoveDevicesWindow.aspx) in the form of the other window pages.
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class regions_movedeviceswindow_aspx : Velrarix.CMS.Web.Regions.MoveDevicesWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public regions_movedeviceswindow_aspx() {
            this.AppRelativeVirtualPath = "~/Regions/MoveDevicesWindow.aspx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return System.Convert.ToString(base.GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        /// <summary>
        /// A region list filled from RegionList_SqlDS, with no "no selection" item.
        /// </summary>
        private Velrarix.CMS.Web.Controls.CMSDropDownList BuildRegionList(string id) {
            Velrarix.CMS.Web.Controls.CMSDropDownList list = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            list.Width = Unit.Parse("144px", System.Globalization.CultureInfo.InvariantCulture);
            list.EnableNoSelectionItem = false;
            list.DataSourceID = "RegionList_SqlDS";
            list.DataTextField = "Name";
            list.DataValueField = "ID";
            return list;
        }

        /// <summary>
        /// A device type box, ticked to begin with.
        /// </summary>
        private Velrarix.CMS.Web.Controls.CMSCheckBox BuildCheckBox(string id) {
            Velrarix.CMS.Web.Controls.CMSCheckBox checkBox = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            checkBox.Checked = true;
            return checkBox;
        }

        private static HtmlTableRow BuildRow(Control label, Control value) {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell labelCell = new HtmlTableCell();
            labelCell.Controls.Add(label);
            row.Cells.Add(labelCell);
            HtmlTableCell valueCell = new HtmlTableCell();
            valueCell.Controls.Add(value);
            row.Cells.Add(valueCell);
            return row;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));

            this.validExceptionThrown = new CustomValidator();
            this.validExceptionThrown.ApplyStyleSheetSkin(this.Page);
            this.validExceptionThrown.ID = "validExceptionThrown";
            this.validExceptionThrown.EnableTheming = false;
            this.validExceptionThrown.Display = ValidatorDisplay.Dynamic;
            this.validExceptionThrown.EnableClientScript = false;
            @__parser.AddParsedSubObject(this.validExceptionThrown);

            this.lblSourceRegion = BuildLabel("lblSourceRegion", "SourceRegionText");
            this.ddlSourceRegion = BuildRegionList("ddlSourceRegion");
            @__parser.AddParsedSubObject(BuildRow(this.lblSourceRegion, this.ddlSourceRegion));

            this.lblDestinationRegion = BuildLabel("lblDestinationRegion", "DestinationRegionText");
            this.ddlDestinationRegion = BuildRegionList("ddlDestinationRegion");
            @__parser.AddParsedSubObject(BuildRow(this.lblDestinationRegion, this.ddlDestinationRegion));

            this.lblMoveID808s = BuildLabel("lblMoveID808s", "MoveID808sText");
            this.chkMoveID808 = BuildCheckBox("chkMoveID808");
            @__parser.AddParsedSubObject(BuildRow(this.lblMoveID808s, this.chkMoveID808));

            this.lblMoveID712s = BuildLabel("lblMoveID712s", "MoveID712sText");
            this.chkMoveID712 = BuildCheckBox("chkMoveID712");
            @__parser.AddParsedSubObject(BuildRow(this.lblMoveID712s, this.chkMoveID712));

            this.lblMoveSE708s = BuildLabel("lblMoveSE708s", "MoveSE708sText");
            this.chkMoveSE708 = BuildCheckBox("chkMoveSE708");
            @__parser.AddParsedSubObject(BuildRow(this.lblMoveSE708s, this.chkMoveSE708));

            this.lblMoveID704s = BuildLabel("lblMoveID704s", "MoveID704sText");
            this.chkMoveID704 = BuildCheckBox("chkMoveID704");
            @__parser.AddParsedSubObject(BuildRow(this.lblMoveID704s, this.chkMoveID704));

            this.RegionList_SqlDS = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.RegionList_SqlDS.ID = "RegionList_SqlDS";
            this.RegionList_SqlDS.SelectCommand = "\r\n            SELECT [Name], [ID]\r\n            FROM [Region]\r\n            ORDER BY [Name]";
            @__parser.AddParsedSubObject(this.RegionList_SqlDS);
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            Localize localize = new Localize();
            this.Localize1 = localize;
            localize.ID = "Localize1";
            localize.Text = LocalText("TitleText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(localize);
        }

        private void @__BuildControlTree(global::ASP.regions_movedeviceswindow_aspx @__ctrl) {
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
