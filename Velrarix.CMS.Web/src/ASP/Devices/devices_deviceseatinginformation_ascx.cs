// Compiled form of ~/Devices/DeviceSeatingInformation.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.DeviceSeatingInformation and its designer fields).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_deviceseatinginformation_ascx : global::Velrarix.CMS.Web.Devices.DeviceSeatingInformation {

        public devices_deviceseatinginformation_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/DeviceSeatingInformation.ascx";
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

        private global::ASP.CMSTextBox BuildReadOnlyTextBox(string id) {
            global::ASP.CMSTextBox textBox = new global::ASP.CMSTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            textBox.ReadOnly = true;
            return textBox;
        }

        private CMSLink BuildLink(string id) {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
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

        private void @__BuildControlTree(global::ASP.devices_deviceseatinginformation_ascx @__ctrl) {
            CMSFieldSet fieldSet = new CMSFieldSet();
            this.fsSeatingInfo = fieldSet;
            fieldSet.ID = "fsSeatingInfo";
            fieldSet.Text = LocalText("SeatingInfoFieldSetText");
            HtmlTable table = new HtmlTable();

            this.lblSeatedUser = BuildLabel("lblSeatedUser", "SeatedUserText");
            this.txtSeatedUser = BuildReadOnlyTextBox("txtSeatedUser");
            this.urlUser = BuildLink("urlUser");
            table.Rows.Add(BuildRow(null, this.lblSeatedUser, this.txtSeatedUser, this.urlUser));

            this.lblHostDevice = BuildLabel("lblHostDevice", "HostDeviceText");
            this.txtHostDevice = BuildReadOnlyTextBox("txtHostDevice");
            this.urlHostDevice = BuildLink("urlHostDevice");
            this.trHostDevice = BuildRow("trHostDevice", this.lblHostDevice, this.txtHostDevice, this.urlHostDevice);
            table.Rows.Add(this.trHostDevice);

            this.lblHostingDevice = BuildLabel("lblHostingDevice", "HostingText");
            this.txtHostingDevice = BuildReadOnlyTextBox("txtHostingDevice");
            this.urlHostingDevice = BuildLink("urlHostingDevice");
            this.trHostingDevice = BuildRow("trHostingDevice", this.lblHostingDevice, this.txtHostingDevice, this.urlHostingDevice);
            table.Rows.Add(this.trHostingDevice);

            ((IParserAccessor)(fieldSet)).AddParsedSubObject(table);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(fieldSet);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
