/*
 * Builds the rows of an IP settings data-entry table: a prefix-length text box with a range
 * validator, a default-gateway drop-down list, a DNS server drop-down list, and the label of a
 * backup DNS row. Each row builder stores the new row in a class field, gives it an ID, and fills
 * a label cell and an input cell. Cells receive their children through
 * IParserAccessor.AddParsedSubObject, and children render in the order they are added. Whitespace
 * literals sit between the controls. Controls refer to each other only by ID strings, such as a
 * validator's target or a list's data source, so those strings must match the IDs set here. The
 * DNS server data source attaches SqlDS_Selecting_IP6Enabled, which fills its @IPv6Enabled
 * parameter before each query.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    public partial class devices_ipsettingsdataentry_ascx : Velrarix.CMS.Web.Devices.IPSettingsDataEntry
    {
        private LiteralControl __BuildControl__control105()
        {
            // Holds only a line break and indentation, so the rendered HTML keeps the spacing
            // between tags; it does not change behaviour.
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control103()
        {
            // The "td" tag name makes the cell render as an HTML td element; its children render
            // as leading whitespace, the label, then trailing whitespace.
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control104());
            parser.AddParsedSubObject(__BuildControllblPrefixLength());
            parser.AddParsedSubObject(__BuildControl__control105());
            return cell;
        }

        private LiteralControl __BuildControl__control107()
        {
            return new LiteralControl("\r\n            ");
        }

        private CMSTextBox __BuildControltxtPrefixLength()
        {
            CMSTextBox textBox = new CMSTextBox();
            // The field is set before the box is configured, so other code in the class can reach
            // the same instance that goes into the tree.
            txtPrefixLength = textBox;
            textBox.InitializeAsUserControl(Page);
            // The range validator finds this box through this exact ID string, so renaming it here
            // breaks validation unless ControlToValidate is changed too.
            textBox.ID = "txtPrefixLength";
            // Three characters allow at most 999, so longer input is blocked by the browser before
            // the range check runs.
            textBox.MaxLength = 3;
            textBox.Width = Unit.Pixel(270);
            return textBox;
        }

        private LiteralControl __BuildControl__control108()
        {
            return new LiteralControl("\r\n            ");
        }

        private RangeValidator __BuildControlvalidRangePrefixLength()
        {
            RangeValidator validator = new RangeValidator();
            validRangePrefixLength = validator;
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = "validRangePrefixLength";
            // With the Integer type, values compare as whole numbers, so "32" ranks above "4", and
            // text such as "2a" fails validation.
            validator.Type = ValidationDataType.Integer;
            validator.ControlToValidate = "txtPrefixLength";
            return validator;
        }

        private LiteralControl __BuildControl__control109()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control106()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control107());
            parser.AddParsedSubObject(__BuildControltxtPrefixLength());
            parser.AddParsedSubObject(__BuildControl__control108());
            // The validator is added after the text box, so its error text renders next to the
            // input.
            parser.AddParsedSubObject(__BuildControlvalidRangePrefixLength());
            parser.AddParsedSubObject(__BuildControl__control109());
            return cell;
        }

        private void __BuildControl__control102(HtmlTableCellCollection cells)
        {
            // The label cell is added first and the input cell second, which gives the two-column
            // layout of the row.
            cells.Add(__BuildControl__control103());
            cells.Add(__BuildControl__control106());
        }

        private HtmlTableRow __BuildControltrPrefixLength()
        {
            HtmlTableRow row = new HtmlTableRow();
            // The row is kept in a field so other code of the class can reach it by reference as
            // well as by the ID "trPrefixLength".
            trPrefixLength = row;
            row.ID = "trPrefixLength";
            __BuildControl__control102(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control110()
        {
            return new LiteralControl("\r\n    ");
        }

        private LiteralControl __BuildControl__control113()
        {
            return new LiteralControl("\r\n            ");
        }

        private Label __BuildControllblDefaultGateway()
        {
            Label label = new Label();
            lblDefaultGateway = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblDefaultGateway";
            // Reads the caption from the control's local resources under "DefaultGwText" and
            // converts it with the current culture. If the resource is missing, Convert.ToString
            // of null gives an empty caption.
            label.Text = Convert.ToString(GetLocalResourceObject("DefaultGwText"), CultureInfo.CurrentCulture);
            return label;
        }

        private LiteralControl __BuildControl__control114()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control112()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control113());
            parser.AddParsedSubObject(__BuildControllblDefaultGateway());
            parser.AddParsedSubObject(__BuildControl__control114());
            return cell;
        }

        private LiteralControl __BuildControl__control116()
        {
            return new LiteralControl("\r\n            ");
        }

        private CMSDropDownList __BuildControlddlDefaultGateway()
        {
            CMSDropDownList dropDown = new CMSDropDownList();
            ddlDefaultGateway = dropDown;
            dropDown.ApplyStyleSheetSkin(Page);
            dropDown.ID = "ddlDefaultGateway";
            dropDown.Width = Unit.Pixel(270);
            // AutoPostBack sends the page back each time the selection changes, so server code can
            // react before the form is submitted.
            dropDown.EnableNoSelectionItem = true;
            dropDown.AutoPostBack = true;
            // The data source is looked up by this ID when the list binds, not here. The data
            // source that is added later in the same cell is therefore still found.
            dropDown.DataSourceID = "DefaultGatewayList_SqlDS";
            // The Name column is shown to the user, and the ID column is the value that is posted
            // back.
            dropDown.DataTextField = "Name";
            dropDown.DataValueField = "ID";
            return dropDown;
        }

        private LiteralControl __BuildControl__control117()
        {
            return new LiteralControl("\r\n            ");
        }

        private CMSLink __BuildControlurlDefaultGateway()
        {
            CMSLink link = new CMSLink();
            urlDefaultGateway = link;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "urlDefaultGateway";
            // The link is tied to the gateway list by the list's ID string, not by a reference.
            link.AssociatedDropDownList = "ddlDefaultGateway";
            link.NavigationTargetRecordType = CMSRecordType.DefaultGateway;
            return link;
        }

        private LiteralControl __BuildControl__control118()
        {
            return new LiteralControl("\r\n            ");
        }

        private CMSSqlDataSource __BuildControlDefaultGatewayList_SqlDS()
        {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            DefaultGatewayList_SqlDS = dataSource;
            dataSource.ID = "DefaultGatewayList_SqlDS";
            // Returns every default gateway as an ID and Name pair, sorted by name, to fill
            // ddlDefaultGateway.
            dataSource.SelectCommand = "SELECT [ID], [Name] FROM [DefaultGateway] ORDER BY [Name]";
            return dataSource;
        }

        private LiteralControl __BuildControl__control119()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control115()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control116());
            parser.AddParsedSubObject(__BuildControlddlDefaultGateway());
            parser.AddParsedSubObject(__BuildControl__control117());
            parser.AddParsedSubObject(__BuildControlurlDefaultGateway());
            parser.AddParsedSubObject(__BuildControl__control118());
            // The data source renders nothing visible, but it must be in the control tree for
            // ddlDefaultGateway to find it by ID.
            parser.AddParsedSubObject(__BuildControlDefaultGatewayList_SqlDS());
            parser.AddParsedSubObject(__BuildControl__control119());
            return cell;
        }

        private void __BuildControl__control111(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control112());
            cells.Add(__BuildControl__control115());
        }

        private HtmlTableRow __BuildControltrDefaultGateway()
        {
            HtmlTableRow row = new HtmlTableRow();
            trDefaultGateway = row;
            row.ID = "trDefaultGateway";
            __BuildControl__control111(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control120()
        {
            return new LiteralControl("\r\n    ");
        }

        private LiteralControl __BuildControl__control123()
        {
            return new LiteralControl("\r\n            ");
        }

        private Label __BuildControllblDNSServer()
        {
            Label label = new Label();
            lblDNSServer = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblDNSServer";
            label.Text = Convert.ToString(GetLocalResourceObject("DNSIPText"), CultureInfo.CurrentCulture);
            return label;
        }

        private LiteralControl __BuildControl__control124()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control122()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control123());
            parser.AddParsedSubObject(__BuildControllblDNSServer());
            parser.AddParsedSubObject(__BuildControl__control124());
            return cell;
        }

        private LiteralControl __BuildControl__control126()
        {
            return new LiteralControl("\r\n            ");
        }

        private CMSDropDownList __BuildControlddlDNSServer()
        {
            CMSDropDownList dropDown = new CMSDropDownList();
            ddlDNSServer = dropDown;
            dropDown.ApplyStyleSheetSkin(Page);
            dropDown.ID = "ddlDNSServer";
            dropDown.Width = Unit.Pixel(270);
            dropDown.EnableNoSelectionItem = true;
            dropDown.AutoPostBack = true;
            // Bound to the DNS data source below, whose rows are filtered by the IPv6 parameter.
            dropDown.DataSourceID = "DNSServerList_SqlDS";
            dropDown.DataTextField = "Name";
            dropDown.DataValueField = "ID";
            return dropDown;
        }

        private LiteralControl __BuildControl__control127()
        {
            return new LiteralControl("\r\n            ");
        }

        private CMSLink __BuildControlurlDNSServer()
        {
            CMSLink link = new CMSLink();
            urlDNSServer = link;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "urlDNSServer";
            link.AssociatedDropDownList = "ddlDNSServer";
            link.NavigationTargetRecordType = CMSRecordType.DNSServer;
            return link;
        }

        private LiteralControl __BuildControl__control128()
        {
            return new LiteralControl("\r\n            ");
        }

        private Parameter __BuildControl__control130()
        {
            // No default value is set; the Selecting handler writes the value just before each
            // query.
            return new Parameter { Name = "IPv6Enabled", Type = TypeCode.Int32 };
        }

        private void __BuildControl__control129(ParameterCollection parameters)
        {
            parameters.Add(__BuildControl__control130());
        }

        private CMSSqlDataSource __BuildControlDNSServerList_SqlDS()
        {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            DNSServerList_SqlDS = dataSource;
            dataSource.ID = "DNSServerList_SqlDS";
            dataSource.SelectCommand = "\r\n                    SELECT [DNSServerAddress].[ID] , ([Name] + ' (' + [DNSServerAddress].[IPAddress] + ')') AS Name\r\n                    FROM [DNSServer]\r\n                        JOIN [DNSServerAddress] ON [DNSServerID]=[DNSServer].[ID]\r\n                    WHERE [DNSServerAddress].[IPAddress] IS NOT NULL\r\n                        AND ((@IPv6Enabled = 1) OR (@IPv6Enabled = 0 AND [Type] != [dbo].[IP6AddressType]()))\r\n                    ORDER BY [Name]";
            // The parameter must be registered here, because the Selecting handler looks it up by
            // the name "@IPv6Enabled" in the command's parameters and cannot write a value if it
            // is absent.
            __BuildControl__control129(dataSource.SelectParameters);
            // Runs before every select, so the filter follows the current IPv6 setting on each
            // data-binding.
            dataSource.Selecting += SqlDS_Selecting_IP6Enabled;
            return dataSource;
        }

        private LiteralControl __BuildControl__control131()
        {
            return new LiteralControl("  \r\n        ");
        }

        private HtmlTableCell __BuildControl__control125()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control126());
            parser.AddParsedSubObject(__BuildControlddlDNSServer());
            parser.AddParsedSubObject(__BuildControl__control127());
            parser.AddParsedSubObject(__BuildControlurlDNSServer());
            parser.AddParsedSubObject(__BuildControl__control128());
            parser.AddParsedSubObject(__BuildControlDNSServerList_SqlDS());
            parser.AddParsedSubObject(__BuildControl__control131());
            return cell;
        }

        private void __BuildControl__control121(HtmlTableCellCollection cells)
        {
            // Label cell first, then the cell with the list, the link and the data source.
            cells.Add(__BuildControl__control122());
            cells.Add(__BuildControl__control125());
        }

        private HtmlTableRow __BuildControltrDNSServerIP()
        {
            HtmlTableRow row = new HtmlTableRow();
            // Kept in a field so the class can reach the DNS server row.
            trDNSServerIP = row;
            row.ID = "trDNSServerIP";
            __BuildControl__control121(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control132()
        {
            return new LiteralControl("\r\n    ");
        }

        private LiteralControl __BuildControl__control135()
        {
            return new LiteralControl("\r\n            ");
        }

        private Label __BuildControllblBackupDNSServer()
        {
            Label label = new Label();
            lblBackupDNSServer = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblBackupDNSServer";
            // Caption comes from the local resource key "BackupDNSIPText"; a missing resource
            // gives an empty label.
            label.Text = Convert.ToString(GetLocalResourceObject("BackupDNSIPText"), CultureInfo.CurrentCulture);
            return label;
        }

        private LiteralControl __BuildControl__control136()
        {
            return new LiteralControl("\r\n        ");
        }
    }
}
