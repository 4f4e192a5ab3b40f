// Compiled form of ~/Devices/CloudBase/ServerDataEntry.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.CloudBase.ServerDataEntry); the last contacted CMS server list reads the
// query of the device management page's compiled markup in part 043.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_serverdataentry_ascx : global::Velrarix.CMS.Web.Devices.CloudBase.ServerDataEntry {

        public devices_cloudbase_serverdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/ServerDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
            return label;
        }

        private global::ASP.CMSTextBox BuildTextBox(string id, bool readOnly) {
            global::ASP.CMSTextBox textBox = new global::ASP.CMSTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            textBox.ReadOnly = readOnly;
            return textBox;
        }

        private CMSCheckBox BuildCheckBox(string id) {
            CMSCheckBox checkBox = new CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            checkBox.AutoPostBack = true;
            return checkBox;
        }

        private CMSDropDownList BuildDropDownList(string id, string dataSourceId) {
            CMSDropDownList list = new CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            list.DataSourceID = dataSourceId;
            list.DataTextField = "Name";
            list.DataValueField = "ID";
            list.Width = new Unit(220D, UnitType.Pixel);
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

        private HtmlTableRow BuildRow(string id, Control label, params Control[] controls) {
            HtmlTableRow row = new HtmlTableRow();
            if (id != null) {
                row.ID = id;
            }
            HtmlTableCell labelCell = new HtmlTableCell("td");
            labelCell.Controls.Add(label);
            HtmlTableCell valueCell = new HtmlTableCell("td");
            foreach (Control control in controls) {
                valueCell.Controls.Add(control);
            }
            row.Cells.Add(labelCell);
            row.Cells.Add(valueCell);
            return row;
        }

        private CMSFieldSet BuildGeneralFieldSet() {
            CMSFieldSet fieldSet = new CMSFieldSet();
            fieldSet.Text = System.Convert.ToString(GetLocalResourceObject("GeneralFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            HtmlTable table = new HtmlTable();

            this.lblName = BuildLabel("lblName", "NameText");
            global::ASP.CMSTextBox nameBox = BuildTextBox("txtName", false);
            this.txtName = nameBox;
            this.validRequiredName = new RequiredFieldValidator();
            this.validRequiredName.ApplyStyleSheetSkin(this.Page);
            this.validRequiredName.ID = "validRequiredName";
            this.validRequiredName.ControlToValidate = "txtName";
            table.Rows.Add(BuildRow(null, this.lblName, nameBox, this.validRequiredName));

            this.lblCollection = BuildLabel("lblCollection", "CollectionText");
            this.ddlCollection = BuildDropDownList("ddlCollection", "Collection_SqlDS");
            this.urlCollection = BuildLink("urlCollection", "ddlCollection", global::Velrarix.CMS.Common.CMSRecordType.CloudBaseCollection);
            this.Collection_SqlDS = new CMSSqlDataSource();
            this.Collection_SqlDS.ID = "Collection_SqlDS";
            // The {0} placeholder takes the site clause that Collection_SqlDS_Selecting builds.
            this.Collection_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [CloudBaseCollection]{0} ORDER BY [Name]";
            this.Collection_SqlDS.Selecting -= new SqlDataSourceSelectingEventHandler(this.Collection_SqlDS_Selecting);
            this.Collection_SqlDS.Selecting += new SqlDataSourceSelectingEventHandler(this.Collection_SqlDS_Selecting);
            table.Rows.Add(BuildRow(null, this.lblCollection, this.ddlCollection, this.urlCollection, this.Collection_SqlDS));

            this.lblMACAddress = BuildLabel("lblMACAddress", "MACAddressText");
            global::ASP.CMSMaskedTextBox macBox = new global::ASP.CMSMaskedTextBox();
            macBox.InitializeAsUserControl(this.Page);
            macBox.ID = "txtMACAddress";
            this.txtMACAddress = macBox;
            table.Rows.Add(BuildRow(null, this.lblMACAddress, macBox));

            this.lblDeviceServer = BuildLabel("lblDeviceServer", "DeviceServerText");
            this.chkDeviceServer = BuildCheckBox("chkDeviceServer");
            this.trDeviceServerRole = BuildRow("trDeviceServerRole", this.lblDeviceServer, this.chkDeviceServer);
            table.Rows.Add(this.trDeviceServerRole);

            this.lblDSPServer = BuildLabel("lblDSPServer", "DSPServerText");
            this.chkDSPServer = BuildCheckBox("chkDSPServer");
            this.trDSPServer = BuildRow("trDSPServer", this.lblDSPServer, this.chkDSPServer);
            table.Rows.Add(this.trDSPServer);

            this.lblCodecServer = BuildLabel("lblCodecServer", "CodecServerText");
            this.chkCodecServer = BuildCheckBox("chkCodecServer");
            this.trCodecServer = BuildRow("trCodecServer", this.lblCodecServer, this.chkCodecServer);
            table.Rows.Add(this.trCodecServer);

            this.lblIPAddress = BuildLabel("lblIPAddress", "IPAddressText");
            global::ASP.CMSTextBox ipBox = BuildTextBox("txtIPAddress", true);
            this.txtIPAddress = ipBox;
            this.trIPAddress = BuildRow("trIPAddress", this.lblIPAddress, ipBox);
            table.Rows.Add(this.trIPAddress);

            this.lblIP6Address = BuildLabel("lblIP6Address", "IP6AddressText");
            global::ASP.CMSTextBox ip6Box = BuildTextBox("txtIP6Address", true);
            this.txtIP6Address = ip6Box;
            this.trIP6Address = BuildRow("trIP6Address", this.lblIP6Address, ip6Box);
            table.Rows.Add(this.trIP6Address);

            this.lblSoftwareVersion = BuildLabel("lblSoftwareVersion", "SoftwareVersionText");
            global::ASP.CMSTextBox versionBox = BuildTextBox("txtSoftwareVersion", true);
            this.txtSoftwareVersion = versionBox;
            this.trSoftwareVersion = BuildRow("trSoftwareVersion", this.lblSoftwareVersion, versionBox);
            table.Rows.Add(this.trSoftwareVersion);

            this.lblSiteName = BuildLabel("lblSiteName", "SiteNameText");
            global::ASP.CMSTextBox siteBox = BuildTextBox("txtSiteName", true);
            this.txtSiteName = siteBox;
            this.urlSite = new CMSLink();
            this.urlSite.ApplyStyleSheetSkin(this.Page);
            this.urlSite.ID = "urlSite";
            this.trSite = BuildRow("trSite", this.lblSiteName, siteBox, this.urlSite);
            table.Rows.Add(this.trSite);

            this.lblRegionName = BuildLabel("lblRegionName", "RegionNameText");
            global::ASP.CMSTextBox regionBox = BuildTextBox("txtRegionName", true);
            this.txtRegionName = regionBox;
            this.urlRegion = new CMSLink();
            this.urlRegion.ApplyStyleSheetSkin(this.Page);
            this.urlRegion.ID = "urlRegion";
            this.trRegion = BuildRow("trRegion", this.lblRegionName, regionBox, this.urlRegion);
            table.Rows.Add(this.trRegion);

            ((IParserAccessor)fieldSet).AddParsedSubObject(table);
            return fieldSet;
        }

        private CMSFieldSet BuildCommsServerFieldSet() {
            CMSFieldSet fieldSet = new CMSFieldSet();
            this.fieldsetCommsServer = fieldSet;
            fieldSet.ID = "fieldsetCommsServer";
            fieldSet.Text = System.Convert.ToString(GetLocalResourceObject("CommunicationsServerFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            HtmlTable table = new HtmlTable();

            this.lblLastContactedCMSServer = BuildLabel("lblLastContactedCMSServer", "LastContactedCMSServerText");
            this.ddlLastContactedCMSServer = BuildDropDownList("ddlLastContactedCMSServer", "LastContactedCMSServer_SqlDS");
            this.ddlLastContactedCMSServer.EnableNoSelectionItem = true;
            this.ddlLastContactedCMSServer.Enabled = false;
            this.urlLastContactCMSServer = BuildLink("urlLastContactCMSServer", "ddlLastContactedCMSServer", global::Velrarix.CMS.Common.CMSRecordType.CMSServer);
            this.urlLastContactCMSServer.NetWorkServiceNavigationByAddressRecord = false;
            this.LastContactedCMSServer_SqlDS = new CMSSqlDataSource();
            this.LastContactedCMSServer_SqlDS.ID = "LastContactedCMSServer_SqlDS";
            this.LastContactedCMSServer_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [CMSServer]";
            table.Rows.Add(BuildRow(null, this.lblLastContactedCMSServer, this.ddlLastContactedCMSServer, this.urlLastContactCMSServer, this.LastContactedCMSServer_SqlDS));

            this.lblCommsServerLastContacted = BuildLabel("lblCommsServerLastContacted", "LastInContactText");
            global::ASP.CMSTextBox lastContactedBox = BuildTextBox("txtCommsServerLastContacted", true);
            this.txtCommsServerLastContacted = lastContactedBox;
            table.Rows.Add(BuildRow(null, this.lblCommsServerLastContacted, lastContactedBox));

            ((IParserAccessor)fieldSet).AddParsedSubObject(table);
            return fieldSet;
        }

        private void @__BuildControlTree(global::ASP.devices_cloudbase_serverdataentry_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(BuildGeneralFieldSet());
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(BuildCommsServerFieldSet());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
