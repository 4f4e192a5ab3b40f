// Compiled form of ~/Devices/CreateDataEntry.ascx, written from its markup in part 055
// (src/Devices/CreateDataEntry.ascx): the device type, MAC address, site and region of a new device.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_createdataentry_ascx : global::Velrarix.CMS.Web.Devices.CreateDataEntry {

        public devices_createdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/CreateDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string GlobalText(string classKey, string resourceKey) {
            return System.Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string text) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.SkinID = "Default_Label";
            label.Text = text;
            return label;
        }

        private CMSDropDownList BuildDropDownList(string id) {
            CMSDropDownList list = new CMSDropDownList();
            list.SkinID = "Default_DropDownList";
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            list.EnableNoSelectionItem = true;
            return list;
        }

        private CMSLink BuildLink(string id, string dropDownList, global::Velrarix.CMS.Common.CMSRecordType recordType) {
            CMSLink link = new CMSLink();
            link.SkinID = "Default_NavLink";
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.AssociatedDropDownList = dropDownList;
            link.NavigationTargetRecordType = recordType;
            return link;
        }

        private static HtmlTableRow BuildRow(Control label, params Control[] controls) {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell labelCell = new HtmlTableCell();
            labelCell.Controls.Add(label);
            row.Cells.Add(labelCell);
            HtmlTableCell cell = new HtmlTableCell();
            foreach (Control control in controls) {
                cell.Controls.Add(control);
            }
            row.Cells.Add(cell);
            return row;
        }

        private void __BuildControlTree(devices_createdataentry_ascx @__ctrl) {
            HtmlTable table = new HtmlTable();

            this.lblDeviceType = BuildLabel("lblDeviceType", System.Convert.ToString(GetLocalResourceObject("TypeText"), System.Globalization.CultureInfo.CurrentCulture));
            this.ddlDeviceType = BuildDropDownList("ddlDeviceType");
            this.rfvDeviceType = new RequiredFieldValidator();
            this.rfvDeviceType.SkinID = "Default_RequiredFieldValidator";
            this.rfvDeviceType.ApplyStyleSheetSkin(this.Page);
            this.rfvDeviceType.ID = "rfvDeviceType";
            this.rfvDeviceType.ControlToValidate = "ddlDeviceType";
            this.rfvDeviceType.ErrorMessage = GlobalText("Error", "NoTypeSelected");
            this.rfvDeviceType.InitialValue = GlobalText("iManager", "Default_NoSelectionValue");
            table.Rows.Add(BuildRow(this.lblDeviceType, this.ddlDeviceType, this.rfvDeviceType));

            this.lblMAC = BuildLabel("lblMAC", System.Convert.ToString(GetLocalResourceObject("MACText"), System.Globalization.CultureInfo.CurrentCulture));
            global::ASP.CMSMaskedTextBox macBox = new global::ASP.CMSMaskedTextBox();
            macBox.InitializeAsUserControl(this.Page);
            macBox.ID = "txtMAC";
            this.txtMAC = macBox;
            this.validMACError = new CustomValidator();
            this.validMACError.SkinID = "Default_CustomValidator";
            this.validMACError.ApplyStyleSheetSkin(this.Page);
            this.validMACError.ID = "validMACError";
            table.Rows.Add(BuildRow(this.lblMAC, macBox, this.validMACError));

            this.lblSite = BuildLabel("lblSite", System.Convert.ToString(GetLocalResourceObject("SitenameText"), System.Globalization.CultureInfo.CurrentCulture));
            this.ddlSite = BuildDropDownList("ddlSite");
            this.ddlSite.AutoPostBack = true;
            this.ddlSite.DataSourceID = "Site_SqlDS";
            this.ddlSite.DataTextField = "Name";
            this.ddlSite.DataValueField = "ID";
            this.urlSite = BuildLink("urlSite", "ddlSite", global::Velrarix.CMS.Common.CMSRecordType.Site);
            this.Site_SqlDS = new CMSSqlDataSource();
            this.Site_SqlDS.ID = "Site_SqlDS";
            this.Site_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 {0} ORDER BY [Name]";
            this.Site_SqlDS.Selecting += new SqlDataSourceSelectingEventHandler(this.Site_SqlDS_Selecting);
            table.Rows.Add(BuildRow(this.lblSite, this.ddlSite, this.urlSite, this.Site_SqlDS));

            this.lblRegion = BuildLabel("lblRegion", GlobalText("iManager", "RegionText"));
            this.ddlRegion = BuildDropDownList("ddlRegion");
            this.ddlRegion.AutoPostBack = true;
            this.ddlRegion.DataSourceID = "Region_SqlDS";
            this.ddlRegion.DataTextField = "Name";
            this.ddlRegion.DataValueField = "ID";
            this.urlRegion = BuildLink("urlRegion", "ddlRegion", global::Velrarix.CMS.Common.CMSRecordType.Region);
            this.Region_SqlDS = new CMSSqlDataSource();
            this.Region_SqlDS.ID = "Region_SqlDS";
            this.Region_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]";
            table.Rows.Add(BuildRow(this.lblRegion, this.ddlRegion, this.urlRegion, this.Region_SqlDS));

            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
