// Compiled form of ~/Devices/GeneralDataEntry.ascx, written from its markup in part 006
// (Velrarix/CMS/Web/Devices/generaldataentry.ascx): the controls its code-behind binds.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_generaldataentry_ascx : global::Velrarix.CMS.Web.Devices.GeneralDataEntry {

        public devices_generaldataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/GeneralDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string resourceKey) {
            return System.Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string text) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private global::ASP.CMSTextBox BuildTextBox(string id, int maxLength, bool readOnly) {
            global::ASP.CMSTextBox textBox = new global::ASP.CMSTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            if (maxLength > 0) {
                textBox.MaxLength = maxLength;
            }
            textBox.ReadOnly = readOnly;
            return textBox;
        }

        private CMSLink BuildLink(string id, global::Velrarix.CMS.Common.CMSRecordType targetRecordType) {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.NavigationTargetRecordType = targetRecordType;
            link.Visible = false;
            return link;
        }

        private RegularExpressionValidator BuildRegexValidator(string id, string controlToValidate, string errorKey) {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = GlobalText("Error", errorKey);
            return validator;
        }

        private CustomValidator BuildErrorValidator(string id) {
            CustomValidator validator = new CustomValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            return validator;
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

        private void @__BuildControlTree(global::ASP.devices_generaldataentry_ascx @__ctrl) {
            HtmlGenericControl generalDiv = new HtmlGenericControl("div");
            generalDiv.Attributes["class"] = "horizontalDataEntryFieldset";
            CMSFieldSet fieldSet = new CMSFieldSet();
            fieldSet.Text = LocalText("GeneralFieldSetText");
            HtmlTable table = new HtmlTable();

            this.lblDeviceName = BuildLabel("lblDeviceName", LocalText("DeviceNameText"));
            this.txtDeviceName = BuildTextBox("txtDeviceName", 15, false);
            RequiredFieldValidator requiredName = new RequiredFieldValidator();
            this.validRequiredName = requiredName;
            requiredName.ApplyStyleSheetSkin(this.Page);
            requiredName.ID = "validRequiredName";
            requiredName.ControlToValidate = "txtDeviceName";
            requiredName.ErrorMessage = GlobalText("Error", "NoName");
            table.Rows.Add(BuildRow(null, this.lblDeviceName, this.txtDeviceName, requiredName));

            this.lblDeviceType = BuildLabel("lblDeviceType", LocalText("TypeText"));
            this.txtDeviceType = BuildTextBox("txtDeviceType", 0, true);
            table.Rows.Add(BuildRow(null, this.lblDeviceType, this.txtDeviceType));

            this.lblMAC = BuildLabel("lblMAC", LocalText("MACText"));
            this.txtMAC = BuildTextBox("txtMAC", 0, true);
            table.Rows.Add(BuildRow(null, this.lblMAC, this.txtMAC));

            this.lblIG330IPAddress = BuildLabel("lblIG330IPAddress", LocalText("IPAddressText"));
            this.txtIG330IPAddress = BuildTextBox("txtIG330IPAddress", 15, false);
            this.validRegexIPAddress = BuildRegexValidator("validRegexIPAddress", "txtIG330IPAddress", "InvalidIP4");
            this.validRegexIPAddress.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            this.validIPAddressError = BuildErrorValidator("validIPAddressError");
            this.trIG330IPAddress = BuildRow("trIG330IPAddress", this.lblIG330IPAddress, this.txtIG330IPAddress, this.validRegexIPAddress, this.validIPAddressError);
            this.trIG330IPAddress.Visible = false;
            table.Rows.Add(this.trIG330IPAddress);

            this.lblIG330IP6Address = BuildLabel("lblIG330IP6Address", LocalText("IP6AddressText"));
            this.txtIG330IP6Address = BuildTextBox("txtIG330IP6Address", 39, false);
            this.validRegexIP6Address = BuildRegexValidator("validRegexIP6Address", "txtIG330IP6Address", "InvalidIP6");
            this.validRegexIP6Address.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            this.validIP6AddressError = BuildErrorValidator("validIP6AddressError");
            this.trIG330IP6Address = BuildRow("trIG330IP6Address", this.lblIG330IP6Address, this.txtIG330IP6Address, this.validRegexIP6Address, this.validIP6AddressError);
            this.trIG330IP6Address.Visible = false;
            table.Rows.Add(this.trIG330IP6Address);

            this.lblFirmwareInfo = BuildLabel("lblFirmwareInfo", LocalText("FirmwareVersionText"));
            this.txtFirmwareInfo = BuildTextBox("txtFirmwareInfo", 0, true);
            table.Rows.Add(BuildRow(null, this.lblFirmwareInfo, this.txtFirmwareInfo));

            this.lblSiteName = BuildLabel("lblSiteName", LocalText("SiteNameText"));
            this.txtSiteName = BuildTextBox("txtSiteName", 0, true);
            this.urlSite = BuildLink("urlSite", global::Velrarix.CMS.Common.CMSRecordType.Site);
            table.Rows.Add(BuildRow(null, this.lblSiteName, this.txtSiteName, this.urlSite));

            this.lblRegionName = BuildLabel("lblRegionName", GlobalText("iManager", "RegionText"));
            this.txtRegionName = BuildTextBox("txtRegionName", 0, true);
            this.urlRegion = BuildLink("urlRegion", global::Velrarix.CMS.Common.CMSRecordType.Region);
            table.Rows.Add(BuildRow(null, this.lblRegionName, this.txtRegionName, this.urlRegion));

            this.lblLocation = BuildLabel("lblLocation", LocalText("LocationText"));
            this.txtLocation = BuildTextBox("txtLocation", 0, false);
            this.trLocation = BuildRow("trLocation", this.lblLocation, this.txtLocation);
            table.Rows.Add(this.trLocation);

            this.lblAdditionalInformationOne = BuildLabel("lblAdditionalInformationOne", LocalText("AdditionalInformationOneText"));
            this.txtAdditionalInformationOne = BuildTextBox("txtAdditionalInformationOne", 0, false);
            table.Rows.Add(BuildRow(null, this.lblAdditionalInformationOne, this.txtAdditionalInformationOne));

            this.lblAdditionalInformationTwo = BuildLabel("lblAdditionalInformationTwo", LocalText("AdditionalInformationTwoText"));
            this.txtAdditionalInformationTwo = BuildTextBox("txtAdditionalInformationTwo", 0, false);
            table.Rows.Add(BuildRow(null, this.lblAdditionalInformationTwo, this.txtAdditionalInformationTwo));

            ((IParserAccessor)(fieldSet)).AddParsedSubObject(table);
            ((IParserAccessor)(generalDiv)).AddParsedSubObject(fieldSet);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(generalDiv);

            HtmlGenericControl seatingDiv = new HtmlGenericControl("div");
            seatingDiv.Attributes["class"] = "horizontalDataEntryFieldset";
            global::ASP.devices_deviceseatinginformation_ascx seatingInfo = new global::ASP.devices_deviceseatinginformation_ascx();
            this.DeviceSeatingInfo = seatingInfo;
            seatingInfo.InitializeAsUserControl(this.Page);
            seatingInfo.ID = "DeviceSeatingInfo";
            ((IParserAccessor)(seatingDiv)).AddParsedSubObject(seatingInfo);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(seatingDiv);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
