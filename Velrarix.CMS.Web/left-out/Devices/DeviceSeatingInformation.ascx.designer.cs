using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices
{
    public partial class DeviceSeatingInformation
    {
        protected CMSFieldSet fsSeatingInfo;
        protected Label lblSeatedUser;
        protected CMSTextBox txtSeatedUser;
        protected CMSLink urlUser;
        protected HtmlTableRow trHostDevice;
        protected Label lblHostDevice;
        protected CMSTextBox txtHostDevice;
        protected CMSLink urlHostDevice;
        protected HtmlTableRow trHostingDevice;
        protected Label lblHostingDevice;
        protected CMSTextBox txtHostingDevice;
        protected CMSLink urlHostingDevice;

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            fsSeatingInfo = new CMSFieldSet("velrarix:CMSFieldSet");
            fsSeatingInfo.ID = "fsSeatingInfo";
            AddParsed(fsSeatingInfo, new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>"));

            lblSeatedUser = CreateLabel("lblSeatedUser", "SeatedUserText");
            AddParsed(fsSeatingInfo, lblSeatedUser);
            AddParsed(fsSeatingInfo, new LiteralControl("</td>\r\n            <td style=\"white-space: nowrap;\">\r\n                "));

            txtSeatedUser = CreateTextBox("txtSeatedUser");
            AddParsed(fsSeatingInfo, txtSeatedUser);
            AddParsed(fsSeatingInfo, new LiteralControl("\r\n                "));

            urlUser = CreateLink("urlUser", CMSRecordType.User);
            AddParsed(fsSeatingInfo, urlUser);
            AddParsed(fsSeatingInfo, new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));

            lblHostDevice = CreateLabel("lblHostDevice", "HostDeviceText");
            txtHostDevice = CreateTextBox("txtHostDevice");
            urlHostDevice = CreateLink("urlHostDevice", CMSRecordType.Device);
            trHostDevice = CreateRow("trHostDevice", lblHostDevice, txtHostDevice, urlHostDevice);
            AddParsed(fsSeatingInfo, trHostDevice);
            AddParsed(fsSeatingInfo, new LiteralControl("\r\n        "));

            lblHostingDevice = CreateLabel("lblHostingDevice", "HostingText");
            txtHostingDevice = CreateTextBox("txtHostingDevice");
            urlHostingDevice = CreateLink("urlHostingDevice", CMSRecordType.Device);
            trHostingDevice = CreateRow("trHostingDevice", lblHostingDevice, txtHostingDevice, urlHostingDevice);
            AddParsed(fsSeatingInfo, trHostingDevice);
            AddParsed(fsSeatingInfo, new LiteralControl("\r\n    </table>\r\n"));

            fsSeatingInfo.Text = LocalText("SeatingInfoFieldSetText");

            AddParsed(this, fsSeatingInfo);
            AddParsed(this, new LiteralControl("\r\n"));
        }

        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private Label CreateLabel(string id, string resourceKey)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        private CMSTextBox CreateTextBox(string id)
        {
            CMSTextBox textBox = new CMSTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            textBox.ReadOnly = true;
            return textBox;
        }

        private CMSLink CreateLink(string id, CMSRecordType targetRecordType)
        {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.NavigationTargetRecordType = targetRecordType;
            return link;
        }

        private static HtmlTableRow CreateRow(string id, Label label, CMSTextBox textBox, CMSLink link)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;

            HtmlTableCell labelCell = new HtmlTableCell("td");
            AddParsed(labelCell, label);
            row.Cells.Add(labelCell);

            HtmlTableCell valueCell = new HtmlTableCell("td");
            valueCell.Attributes["style"] = "white-space: nowrap;";
            AddParsed(valueCell, new LiteralControl("\r\n                "));
            AddParsed(valueCell, textBox);
            AddParsed(valueCell, new LiteralControl("\r\n                "));
            AddParsed(valueCell, link);
            AddParsed(valueCell, new LiteralControl("\r\n            "));
            row.Cells.Add(valueCell);

            return row;
        }

        private static void AddParsed(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
    }
}
