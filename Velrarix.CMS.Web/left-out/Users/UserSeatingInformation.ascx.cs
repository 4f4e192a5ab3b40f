/*
 * Builds, in code, the control tree of a user seating panel: a titled field set holding a table of
 * read-only text boxes for seated-at and hosted-at device, site and region, plus a browser field.
 * FrameworkInitialize calls BuildLayout after base initialization, and BuildLayout assembles each
 * row from small factory helpers that make resource-text labels, read-only text boxes and hidden
 * record-type links. Literal controls carry the surrounding table markup and whitespace, so the
 * rendered HTML depends on the order in which children are added. Every row except the first is an
 * HtmlTableRow with an ID, kept in a field.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users
{
    public partial class UserSeatingInformation
    {
        private const string NoWrapStyle = "white-space: nowrap;";

        /// <summary>
        /// Runs BuildLayout right after base.FrameworkInitialize, so the child controls and their
        /// fields are created at the very start of the control's lifecycle.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildLayout();
        }

        private void BuildLayout()
        {
            fsSeatingInfo = new CMSFieldSet("velrarix:CMSFieldSet");
            fsSeatingInfo.ID = "fsSeatingInfo";
            // Children go in through IParserAccessor.AddParsedSubObject, the same path the page
            // parser uses, so they are appended to the field set in exactly the order of these
            // calls.
            IParserAccessor fieldSet = fsSeatingInfo;

            // The first row has no HtmlTableRow: its tr and td tags are literal text split around
            // the device label, box and link, so unlike the other rows it has no ID and no row
            // object to reach.
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>"));
            lblSeatedAtDevice = CreateLabel("lblSeatedAtDevice", "SeatedAtDeviceText");
            fieldSet.AddParsedSubObject(lblSeatedAtDevice);
            fieldSet.AddParsedSubObject(new LiteralControl("</td>\r\n            <td style=\"white-space: nowrap;\">\r\n                "));
            txtSeatedAtDevice = CreateTextBox("txtSeatedAtDevice");
            fieldSet.AddParsedSubObject(txtSeatedAtDevice);
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n                "));
            urlDevice = CreateLink("urlDevice", CMSRecordType.Device);
            fieldSet.AddParsedSubObject(urlDevice);
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));

            lblSeatedAtSite = CreateLabel("lblSeatedAtSite", "SeatedAtSiteText");
            txtSeatedAtSite = CreateTextBox("txtSeatedAtSite");
            urlSite = CreateLink("urlSite", CMSRecordType.Site);
            // Each later row follows one pattern: label, read-only box and hidden link are
            // created, CreateLinkCell wraps box and link in a nowrap value cell, and CreateRow
            // pairs that cell with a label cell.
            trSeatedAtSite = CreateRow("trSeatedAtSite", lblSeatedAtSite,
                CreateLinkCell(txtSeatedAtSite, "\r\n                ", urlSite));
            fieldSet.AddParsedSubObject(trSeatedAtSite);
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n        "));

            lblSeatedAtRegion = CreateLabel("lblSeatedAtRegion", "SeatedAtRegionText");
            txtSeatedAtRegion = CreateTextBox("txtSeatedAtRegion");
            urlRegion = CreateLink("urlRegion", CMSRecordType.Region);
            trSeatedAtRegion = CreateRow("trSeatedAtRegion", lblSeatedAtRegion,
                CreateLinkCell(txtSeatedAtRegion, "\r\n                ", urlRegion));
            fieldSet.AddParsedSubObject(trSeatedAtRegion);
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n        "));

            lblHostedAtDevice = CreateLabel("lblHostedAtDevice", "HostedAtDeviceText");
            txtHostedAtDevice = CreateTextBox("txtHostedAtDevice");
            urlHostedDevice = CreateLink("urlHostedDevice", CMSRecordType.Device);
            trHostedAtDevice = CreateRow("trHostedAtDevice", lblHostedAtDevice,
                CreateLinkCell(txtHostedAtDevice, "\r\n                ", urlHostedDevice));
            fieldSet.AddParsedSubObject(trHostedAtDevice);
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n        "));

            lblHostedAtSite = CreateLabel("lblHostedAtSite", "HostedAtSiteText");
            txtHostedAtSite = CreateTextBox("txtHostedAtSite");
            urlHostedSite = CreateLink("urlHostedSite", CMSRecordType.Site);
            trHostedAtSite = CreateRow("trHostedAtSite", lblHostedAtSite,
                CreateLinkCell(txtHostedAtSite, "                \r\n                ", urlHostedSite));
            fieldSet.AddParsedSubObject(trHostedAtSite);
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n        "));

            lblHostedAtRegion = CreateLabel("lblHostedAtRegion", "HostedAtRegionText");
            txtHostedAtRegion = CreateTextBox("txtHostedAtRegion");
            urlHostedRegion = CreateLink("urlHostedRegion", CMSRecordType.Region);
            trHostedAtRegion = CreateRow("trHostedAtRegion", lblHostedAtRegion,
                CreateLinkCell(txtHostedAtRegion, "\r\n                ", urlHostedRegion));
            fieldSet.AddParsedSubObject(trHostedAtRegion);
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n        "));

            lblAriaBrowser = CreateLabel("lblAriaBrowser", "ARIABrowserText");
            txtAriaBrowser = CreateTextBox("txtAriaBrowser");
            // The browser row has no link, so its value cell is a plain cell holding only the text
            // box, without the nowrap style.
            HtmlTableCell browserCell = new HtmlTableCell("td");
            ((IParserAccessor)browserCell).AddParsedSubObject(txtAriaBrowser);
            trAriaBrowser = CreateRow("trAriaBrowser", lblAriaBrowser, browserCell);
            fieldSet.AddParsedSubObject(trAriaBrowser);
            fieldSet.AddParsedSubObject(new LiteralControl("\r\n    </table>\r\n"));

            // The field set's title comes from its own local resource key.
            fsSeatingInfo.Text = GetResourceText("SeatingInfoFieldSetText");

            // Only the field set and a trailing newline are added to the user control itself;
            // every other control is nested inside the field set.
            AddParsedSubObject(fsSeatingInfo);
            AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private string GetResourceText(string resourceKey)
        {
            // Convert.ToString turns the resource object into a string with the current culture; a
            // null result from the lookup becomes an empty string.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private Label CreateLabel(string id, string resourceKey)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Text = GetResourceText(resourceKey);
            return label;
        }

        private CMSTextBox CreateTextBox(string id)
        {
            CMSTextBox textBox = new CMSTextBox();
            // All seven value boxes in the panel come through here, so all of them are read-only
            // displays.
            textBox.InitializeAsUserControl(Page);
            textBox.ID = id;
            textBox.ReadOnly = true;
            return textBox;
        }

        private CMSLink CreateLink(string id, CMSRecordType targetRecordType)
        {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(Page);
            link.ID = id;
            link.NavigationTargetRecordType = targetRecordType;
            // Links start hidden, each carrying the record type it navigates to (Device, Site or
            // Region); nothing in this file makes them visible.
            link.Visible = false;
            return link;
        }

        private static HtmlTableCell CreateLinkCell(CMSTextBox textBox, string separator, CMSLink link)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", NoWrapStyle);
            IParserAccessor content = cell;
            // The leading and trailing literals reproduce the markup's indentation; the text
            // between box and link is the caller's separator.
            content.AddParsedSubObject(new LiteralControl("\r\n                "));
            content.AddParsedSubObject(textBox);
            content.AddParsedSubObject(new LiteralControl(separator));
            content.AddParsedSubObject(link);
            content.AddParsedSubObject(new LiteralControl("\r\n            "));
            return cell;
        }

        private static HtmlTableRow CreateRow(string id, Label label, HtmlTableCell valueCell)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            HtmlTableCell labelCell = new HtmlTableCell("td");
            ((IParserAccessor)labelCell).AddParsedSubObject(label);
            // The label cell is always added first and the value cell second, giving each row its
            // two columns.
            row.Cells.Add(labelCell);
            row.Cells.Add(valueCell);
            return row;
        }
    }
}
