// Compiled form of ~/Devices/Defaults/GeneralDataEntry.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.Defaults.GeneralDataEntry); the site and region queries are those of the
// CloudBase collection page's compiled markup in part 037. The firmware file name entries are loaded
// into FirmwareFilenamesPH by the code-behind.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_generaldataentry_ascx : global::Velrarix.CMS.Web.Devices.Defaults.GeneralDataEntry {

        private const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";

        private const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";

        public devices_defaults_generaldataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Defaults/GeneralDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        private CMSDropDownList BuildDropDownList(string id, string dataSourceId) {
            CMSDropDownList list = new CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            list.Width = new Unit(220D, UnitType.Pixel);
            if (dataSourceId != null) {
                list.EnableNoSelectionItem = true;
                list.AutoPostBack = true;
                list.DataSourceID = dataSourceId;
                list.DataTextField = "Name";
                list.DataValueField = "ID";
            }
            return list;
        }

        private CMSLink BuildLink(string id, string associatedDropDownList, global::Velrarix.CMS.Common.CMSRecordType targetRecordType) {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.AssociatedDropDownList = associatedDropDownList;
            link.NavigationTargetRecordType = targetRecordType;
            return link;
        }

        private CMSSqlDataSource BuildDataSource(string id, string selectCommand) {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        private void @__BuildControlTree(global::ASP.devices_defaults_generaldataentry_ascx @__ctrl) {
            CMSFieldSet general = new CMSFieldSet();
            general.Text = LocalText("GeneralFieldSetText");
            IParserAccessor content = general;
            content.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));

            this.lblSite = BuildLabel("lblSite", "SiteText");
            this.ddlSite = BuildDropDownList("ddlSite", "dsSite");
            this.urlSite = BuildLink("urlSite", "ddlSite", global::Velrarix.CMS.Common.CMSRecordType.Site);
            this.dsSite = BuildDataSource("dsSite", "SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]");
            content.AddParsedSubObject(this.lblSite);
            content.AddParsedSubObject(new LiteralControl(CellBreak));
            content.AddParsedSubObject(this.ddlSite);
            content.AddParsedSubObject(this.urlSite);
            content.AddParsedSubObject(this.dsSite);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblRegion = BuildLabel("lblRegion", "RegionText");
            this.ddlRegion = BuildDropDownList("ddlRegion", "dsRegion");
            this.urlRegion = BuildLink("urlRegion", "ddlRegion", global::Velrarix.CMS.Common.CMSRecordType.Region);
            this.dsRegion = BuildDataSource("dsRegion", "SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]");
            content.AddParsedSubObject(this.lblRegion);
            content.AddParsedSubObject(new LiteralControl(CellBreak));
            content.AddParsedSubObject(this.ddlRegion);
            content.AddParsedSubObject(this.urlRegion);
            content.AddParsedSubObject(this.dsRegion);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblConfigurationMode = BuildLabel("lblConfigurationMode", "ConfigurationModeText");
            this.ddlConfigurationMode = BuildDropDownList("ddlConfigurationMode", null);
            content.AddParsedSubObject(this.lblConfigurationMode);
            content.AddParsedSubObject(new LiteralControl(CellBreak));
            content.AddParsedSubObject(this.ddlConfigurationMode);
            content.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(general);

            CMSFieldSet firmware = new CMSFieldSet();
            firmware.Text = LocalText("FirmwareFieldSetText");
            this.FirmwareFilenamesPH = new PlaceHolder();
            this.FirmwareFilenamesPH.ID = "FirmwareFilenamesPH";
            ((IParserAccessor)firmware).AddParsedSubObject(this.FirmwareFilenamesPH);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(firmware);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
