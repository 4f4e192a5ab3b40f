// Compiled form of ~/Devices/IPSettingsDataEntry.ascx, written from its code-behind; the lists' queries
// are those of the page's compiled markup in part 043 (devices_ipsettingsdataentry_ascx.2.cs,
// IPSettingsDataEntry.ascx.Layout.cs).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using CMSRecordType = global::Velrarix.CMS.Common.CMSRecordType;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_ipsettingsdataentry_ascx : global::Velrarix.CMS.Web.Devices.IPSettingsDataEntry {

        private const string DNSServerListQuery = "\r\n                    SELECT [DNSServerAddress].[ID] , ([Name] + ' (' + [DNSServerAddress].[IPAddress] + ')') AS Name\r\n                    FROM [DNSServer]\r\n                        JOIN [DNSServerAddress] ON [DNSServerID]=[DNSServer].[ID]\r\n                    WHERE [DNSServerAddress].[IPAddress] IS NOT NULL\r\n                        AND ((@IPv6Enabled = 1) OR (@IPv6Enabled = 0 AND [Type] != [dbo].[IP6AddressType]()))\r\n                    ORDER BY [Name]";

        private const string NTPServerListQuery = "\r\n                    SELECT [NTPServerAddress].[ID] , ([Name] + ' (' + [NTPServerAddress].[Address] + ')') AS Name\r\n                    FROM [NTPServer]\r\n                        JOIN [NTPServerAddress] ON [NTPServerID]=[NTPServer].[ID]\r\n                    WHERE [NTPServerAddress].[Address] IS NOT NULL\r\n                        AND ((@IPv6Enabled = 1) OR (@IPv6Enabled = 0 AND [Type] != [dbo].[IP6AddressType]()))\r\n                    ORDER BY [Name]";

        public devices_ipsettingsdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/IPSettingsDataEntry.ascx";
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

        private CMSCheckBox BuildCheckBox(string id) {
            CMSCheckBox checkBox = new CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            return checkBox;
        }

        private CMSDropDownList BuildDropDownList(string id, string dataSourceId) {
            CMSDropDownList list = new CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            list.EnableNoSelectionItem = true;
            list.DataSourceID = dataSourceId;
            list.DataTextField = "Name";
            list.DataValueField = "ID";
            return list;
        }

        private CMSLink BuildLink(string id, string associatedDropDownList, CMSRecordType targetRecordType) {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.AssociatedDropDownList = associatedDropDownList;
            link.NavigationTargetRecordType = targetRecordType;
            return link;
        }

        private CMSSqlDataSource BuildDataSource(string id, string selectCommand, bool ip6Parameter) {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            if (ip6Parameter) {
                dataSource.Selecting -= new SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
                dataSource.Selecting += new SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
                Parameter parameter = new Parameter();
                parameter.Name = "IPv6Enabled";
                parameter.Type = System.TypeCode.Int32;
                dataSource.SelectParameters.Add(parameter);
            }
            return dataSource;
        }

        private RegularExpressionValidator BuildRegexValidator(string id, string controlToValidate, string errorKey) {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = GlobalText("Error", errorKey);
            return validator;
        }

        private RequiredFieldValidator BuildRequiredValidator(string id, string controlToValidate) {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            return validator;
        }

        private CustomValidator BuildErrorValidator(string id) {
            CustomValidator validator = new CustomValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            return validator;
        }

        private RangeValidator BuildRangeValidator(string id, string controlToValidate) {
            RangeValidator validator = new RangeValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.Type = ValidationDataType.Integer;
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

        private void @__BuildControlTree(global::ASP.devices_ipsettingsdataentry_ascx @__ctrl) {
            HtmlTable table = new HtmlTable();

            this.lblUseDHCP = BuildLabel("lblUseDHCP", LocalText("UseDHCPText"));
            this.chkUseDHCP = BuildCheckBox("chkUseDHCP");
            table.Rows.Add(BuildRow(null, this.lblUseDHCP, this.chkUseDHCP));

            this.lblDHCPTimeout = BuildLabel("lblDHCPTimeout", LocalText("DHCPTimeoutText"));
            this.txtDHCPTimeout = BuildTextBox("txtDHCPTimeout", 5, false);
            this.validRequiredDHCPTimeout = BuildRequiredValidator("validRequiredDHCPTimeout", "txtDHCPTimeout");
            this.validRangeDHCPTimeout = BuildRangeValidator("validRangeDHCPTimeout", "txtDHCPTimeout");
            this.validRangeDHCPTimeout.MinimumValue = "10";
            this.validRangeDHCPTimeout.MaximumValue = "65535";
            this.validRangeDHCPTimeout.ErrorMessage = global::Velrarix.CMS.Common.Constants.InvalidDHCPTimeoutValueNGen;
            this.validRequiredDHCPTimeout.ErrorMessage = global::Velrarix.CMS.Common.Constants.InvalidDHCPTimeoutValueNGen;
            this.trDHCPTimeout = BuildRow("trDHCPTimeout", this.lblDHCPTimeout, this.txtDHCPTimeout, this.validRequiredDHCPTimeout, this.validRangeDHCPTimeout);
            table.Rows.Add(this.trDHCPTimeout);

            this.lblForIPAddressInfo = BuildLabel("lblForIPAddressInfo", LocalText("IPAddressText"));
            this.txtIPAddressInfo = BuildTextBox("txtIPAddressInfo", 0, true);
            this.trIPInfo = BuildRow("trIPInfo", this.lblForIPAddressInfo, this.txtIPAddressInfo);
            table.Rows.Add(this.trIPInfo);

            this.lblForIPv6AddressInfo = BuildLabel("lblForIPv6AddressInfo", LocalText("IPv6AddressText"));
            this.txtIPv6AddressInfo = BuildTextBox("txtIPv6AddressInfo", 0, true);
            this.trIPv6Info = BuildRow("trIPv6Info", this.lblForIPv6AddressInfo, this.txtIPv6AddressInfo);
            table.Rows.Add(this.trIPv6Info);

            this.lblIPAddress = BuildLabel("lblIPAddress", LocalText("IPAddressText"));
            this.txtIPAddress = BuildTextBox("txtIPAddress", 15, false);
            this.validRequiredIPAddress = BuildRequiredValidator("validRequiredIPAddress", "txtIPAddress");
            this.validRequiredIPAddress.ErrorMessage = GlobalText("Error", "InvalidIP4");
            this.validRegexIPAddress = BuildRegexValidator("validRegexIPAddress", "txtIPAddress", "InvalidIP4");
            this.validRegexIPAddress.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            this.validIPAddressError = BuildErrorValidator("validIPAddressError");
            this.trIPAddress = BuildRow("trIPAddress", this.lblIPAddress, this.txtIPAddress, this.validRequiredIPAddress, this.validRegexIPAddress, this.validIPAddressError);
            table.Rows.Add(this.trIPAddress);

            this.lblSubnetMask = BuildLabel("lblSubnetMask", GlobalText("iManager", "SubnetMaskText"));
            this.txtSubnetMask = BuildTextBox("txtSubnetMask", 15, false);
            this.validRegexSubnetMask = BuildRegexValidator("validRegexSubnetMask", "txtSubnetMask", "InvalidIP4");
            this.validRegexSubnetMask.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            this.trSubnetMask = BuildRow("trSubnetMask", this.lblSubnetMask, this.txtSubnetMask, this.validRegexSubnetMask);
            table.Rows.Add(this.trSubnetMask);

            this.lblIPv6Address = BuildLabel("lblIPv6Address", LocalText("IPv6AddressText"));
            this.txtIPv6Address = BuildTextBox("txtIPv6Address", 39, false);
            this.validRegexIPv6Address = BuildRegexValidator("validRegexIPv6Address", "txtIPv6Address", "InvalidIP6");
            this.validRegexIPv6Address.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            this.validIP6AddressError = BuildErrorValidator("validIP6AddressError");
            this.trIPv6Address = BuildRow("trIPv6Address", this.lblIPv6Address, this.txtIPv6Address, this.validRegexIPv6Address, this.validIP6AddressError);
            table.Rows.Add(this.trIPv6Address);

            this.lblPrefixLength = BuildLabel("lblPrefixLength", GlobalText("iManager", "PrefixLengthText"));
            this.txtPrefixLength = BuildTextBox("txtPrefixLength", 3, false);
            this.validRangePrefixLength = BuildRangeValidator("validRangePrefixLength", "txtPrefixLength");
            this.trPrefixLength = BuildRow("trPrefixLength", this.lblPrefixLength, this.txtPrefixLength, this.validRangePrefixLength);
            table.Rows.Add(this.trPrefixLength);

            this.lblDefaultGateway = BuildLabel("lblDefaultGateway", LocalText("DefaultGwText"));
            this.ddlDefaultGateway = BuildDropDownList("ddlDefaultGateway", "DefaultGatewayList_SqlDS");
            this.urlDefaultGateway = BuildLink("urlDefaultGateway", "ddlDefaultGateway", CMSRecordType.DefaultGateway);
            this.DefaultGatewayList_SqlDS = BuildDataSource("DefaultGatewayList_SqlDS", "SELECT [ID], [Name] FROM [DefaultGateway] ORDER BY [Name]", false);
            this.trDefaultGateway = BuildRow("trDefaultGateway", this.lblDefaultGateway, this.ddlDefaultGateway, this.urlDefaultGateway, this.DefaultGatewayList_SqlDS);
            table.Rows.Add(this.trDefaultGateway);

            this.lblDNSServer = BuildLabel("lblDNSServer", LocalText("DNSIPText"));
            this.ddlDNSServer = BuildDropDownList("ddlDNSServer", "DNSServerList_SqlDS");
            this.urlDNSServer = BuildLink("urlDNSServer", "ddlDNSServer", CMSRecordType.DNSServer);
            this.DNSServerList_SqlDS = BuildDataSource("DNSServerList_SqlDS", DNSServerListQuery, true);
            this.trDNSServerIP = BuildRow("trDNSServerIP", this.lblDNSServer, this.ddlDNSServer, this.urlDNSServer, this.DNSServerList_SqlDS);
            table.Rows.Add(this.trDNSServerIP);

            this.lblBackupDNSServer = BuildLabel("lblBackupDNSServer", LocalText("BackupDNSIPText"));
            this.ddlBackupDNSServer = BuildDropDownList("ddlBackupDNSServer", "DNSServerList_SqlDS");
            this.urlBackupDNSServer = BuildLink("urlBackupDNSServer", "ddlBackupDNSServer", CMSRecordType.DNSServer);
            this.trBackupDNSServerIP = BuildRow("trBackupDNSServerIP", this.lblBackupDNSServer, this.ddlBackupDNSServer, this.urlBackupDNSServer);
            table.Rows.Add(this.trBackupDNSServerIP);

            this.lblNTPServer = BuildLabel("lblNTPServer", LocalText("NTPServerText"));
            this.ddlNTPServer = BuildDropDownList("ddlNTPServer", "NTPServerList_SqlDS");
            this.urlNTPServer = BuildLink("urlNTPServer", "ddlNTPServer", CMSRecordType.NTPServer);
            this.NTPServerList_SqlDS = BuildDataSource("NTPServerList_SqlDS", NTPServerListQuery, true);
            this.trNTPServer = BuildRow("trNTPServer", this.lblNTPServer, this.ddlNTPServer, this.urlNTPServer, this.NTPServerList_SqlDS);
            table.Rows.Add(this.trNTPServer);

            this.lblBackupNTPServer = BuildLabel("lblBackupNTPServer", LocalText("BackupNTPServerText"));
            this.ddlBackupNTPServer = BuildDropDownList("ddlBackupNTPServer", "NTPServerList_SqlDS");
            this.urlBackupNTPServer = BuildLink("urlBackupNTPServer", "ddlBackupNTPServer", CMSRecordType.NTPServer);
            this.trBackupNTPServer = BuildRow("trBackupNTPServer", this.lblBackupNTPServer, this.ddlBackupNTPServer, this.urlBackupNTPServer);
            table.Rows.Add(this.trBackupNTPServer);

            this.lblLocalHost = BuildLabel("lblLocalHost", GlobalText("iManager", "HostNameText"));
            this.txtLocalHost = BuildTextBox("txtLocalHost", 0, false);
            this.validRequiredLocalHost = BuildRequiredValidator("validRequiredLocalHost", "txtLocalHost");
            this.validLocalHost = BuildRegexValidator("validLocalHost", "txtLocalHost", "InvalidHostName");
            table.Rows.Add(BuildRow(null, this.lblLocalHost, this.txtLocalHost, this.validRequiredLocalHost, this.validLocalHost));

            this.lblDHCPObtainLocalDomain = BuildLabel("lblDHCPObtainLocalDomain", LocalText("DHCPObtainDomainText"));
            this.chkDHCPObtainLocalDomain = BuildCheckBox("chkDHCPObtainLocalDomain");
            this.trObtainLocalDomain = BuildRow("trObtainLocalDomain", this.lblDHCPObtainLocalDomain, this.chkDHCPObtainLocalDomain);
            table.Rows.Add(this.trObtainLocalDomain);

            this.lblLocalDomain = BuildLabel("lblLocalDomain", GlobalText("iManager", "LocalDomainText"));
            this.txtLocalDomain = BuildTextBox("txtLocalDomain", 0, false);
            this.validLocalDomain = BuildRegexValidator("validLocalDomain", "txtLocalDomain", "InvalidDomainName");
            this.trLocalDomain = BuildRow("trLocalDomain", this.lblLocalDomain, this.txtLocalDomain, this.validLocalDomain);
            table.Rows.Add(this.trLocalDomain);

            this.lblUsePublicAddress = BuildLabel("lblUsePublicAddress", GlobalText("iManager", "UsePublicAddressText"));
            this.chkUsePublicAddress = BuildCheckBox("chkUsePublicAddress");
            this.trUsePublicAddress = BuildRow("trUsePublicAddress", this.lblUsePublicAddress, this.chkUsePublicAddress);
            table.Rows.Add(this.trUsePublicAddress);

            this.lblPublicAddress = BuildLabel("lblPublicAddress", GlobalText("iManager", "PublicAddressText"));
            this.txtPublicAddress = BuildTextBox("txtPublicAddress", 39, false);
            this.validRegexPublicAddress = BuildRegexValidator("validRegexPublicAddress", "txtPublicAddress", "InvalidIP4");
            this.validRegexPublicAddress.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            this.trPublicAddress = BuildRow("trPublicAddress", this.lblPublicAddress, this.txtPublicAddress, this.validRegexPublicAddress);
            table.Rows.Add(this.trPublicAddress);

            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
