// Compiled form of ~/Devices/CloudBase/ManagementDataEntry.ascx, written from its code-behind; the lists'
// queries are those of the device management page's compiled markup in part 043.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_managementdataentry_ascx : global::Velrarix.CMS.Web.Devices.CloudBase.ManagementDataEntry {

        private const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";

        private const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";

        public devices_cloudbase_managementdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/ManagementDataEntry.ascx";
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

        private CMSDropDownList BuildDropDownList(string id, string dataSourceId, bool noSelectionItem) {
            CMSDropDownList list = new CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            list.EnableNoSelectionItem = noSelectionItem;
            list.DataSourceID = dataSourceId;
            list.DataTextField = "Name";
            list.DataValueField = "ID";
            list.Width = new Unit(220D, UnitType.Pixel);
            return list;
        }

        private CMSCheckBox BuildCheckBox(string id) {
            CMSCheckBox checkBox = new CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            return checkBox;
        }

        private CMSLink BuildLink(string id, string associatedDropDownList, global::Velrarix.CMS.Common.CMSRecordType? targetRecordType) {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.AssociatedDropDownList = associatedDropDownList;
            if (targetRecordType != null) {
                link.NavigationTargetRecordType = targetRecordType.Value;
            }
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

        private void AddRow(IParserAccessor content, Control label, params Control[] controls) {
            content.AddParsedSubObject(label);
            content.AddParsedSubObject(new LiteralControl(CellBreak));
            foreach (Control control in controls) {
                content.AddParsedSubObject(control);
            }
        }

        private HtmlTableRow BuildRow(string id, Control label, params Control[] controls) {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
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

        private void @__BuildControlTree(global::ASP.devices_cloudbase_managementdataentry_ascx @__ctrl) {
            CMSFieldSet fieldSet = new CMSFieldSet();
            fieldSet.Text = System.Convert.ToString(GetLocalResourceObject("ManagementFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            IParserAccessor content = fieldSet;
            content.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));

            this.lblCMSConnection = BuildLabel("lblCMSConnection", "CMSConnectionText");
            this.ddlCMSConnection = BuildDropDownList("ddlCMSConnection", "CMSConnectionList_SqlDS", false);
            this.urlCMSConnection = BuildLink("urlCMSConnection", "ddlCMSConnection", global::Velrarix.CMS.Common.CMSRecordType.CMSConnection);
            this.CMSConnectionList_SqlDS = BuildDataSource("CMSConnectionList_SqlDS", "SELECT [ID] , [Name] FROM [CMSConnection] ORDER BY [Name]", false);
            AddRow(content, this.lblCMSConnection, this.ddlCMSConnection, this.urlCMSConnection, this.CMSConnectionList_SqlDS);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblCMSServer = BuildLabel("lblCMSServer", "CMSServerText");
            this.ddlCMSServer = BuildDropDownList("ddlCMSServer", "CMSServerList_SqlDS", true);
            this.ddlCMSServer.AutoPostBack = true;
            this.ddlCMSServer.NoSelectionItemText = System.Convert.ToString(this.GetGlobalResourceObject("iManager", "AutoLocateCMSText"), System.Globalization.CultureInfo.CurrentCulture);
            this.ddlCMSServer.SelectedIndexChanged -= new System.EventHandler(this.ddlCMSServer_SelectedIndexChanged);
            this.ddlCMSServer.SelectedIndexChanged += new System.EventHandler(this.ddlCMSServer_SelectedIndexChanged);
            this.urlCMSServer = BuildLink("urlCMSServer", "ddlCMSServer", global::Velrarix.CMS.Common.CMSRecordType.CMSServer);
            this.CMSServerList_SqlDS = BuildDataSource("CMSServerList_SqlDS",
                "\r\n                            SELECT [CMSServerAddress].[ID] , ([Name] + ' (' + [CMSServerAddress].[IPAddress] + ')') AS Name\r\n" +
                "                            FROM [CMSServer]\r\n" +
                "                                JOIN [CMSServerAddress] ON [CMSServerID]=[CMSServer].[ID]\r\n" +
                "                            WHERE [CMSServerAddress].[IPAddress] IS NOT NULL\r\n" +
                "                                AND ((@IPv6Enabled = 1) or (@IPv6Enabled = 0 AND [CMSServerAddress].[Type] != [dbo].[IP6AddressType]()))\r\n" +
                "                            ORDER BY [Name]", true);
            AddRow(content, this.lblCMSServer, this.ddlCMSServer, this.urlCMSServer, this.CMSServerList_SqlDS);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblBackupCMSServer = BuildLabel("lblBackupCMSServer", "BackupCMSServerText");
            global::ASP.controls_backupcmscommunicationsserveraddressdropdownlist_ascx backupList = new global::ASP.controls_backupcmscommunicationsserveraddressdropdownlist_ascx();
            this.ddlBackupCMSServer = backupList;
            backupList.InitializeAsUserControl(this.Page);
            backupList.ID = "ddlBackupCMSServer";
            backupList.Width = new Unit(220D, UnitType.Pixel);
            AddRow(content, this.lblBackupCMSServer, backupList);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblEnableAutoDiscovery = BuildLabel("lblEnableAutoDiscovery", "EnableAutoDiscoveryText");
            this.chkEnableAutoDiscovery = BuildCheckBox("chkEnableAutoDiscovery");
            AddRow(content, this.lblEnableAutoDiscovery, this.chkEnableAutoDiscovery);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblLiveUpdates = BuildLabel("lblLiveUpdates", "EnableLiveUpdatesText");
            this.chkEnableLiveUpdates = BuildCheckBox("chkEnableLiveUpdates");
            AddRow(content, this.lblLiveUpdates, this.chkEnableLiveUpdates);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblEnableSSHAccess = BuildLabel("lblEnableSSHAccess", "EnableSSHAccessText");
            this.chkEnableSSHAccess = BuildCheckBox("chkEnableSSHAccess");
            AddRow(content, this.lblEnableSSHAccess, this.chkEnableSSHAccess);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblSnmpPolicy = BuildLabel("lblSnmpPolicy", "SnmpPolicyText");
            this.ddlSnmpPolicy = BuildDropDownList("ddlSnmpPolicy", "sqlSnmpPolicy", false);
            this.urlSnmpPolicy = BuildLink("urlSnmpPolicy", "ddlSnmpPolicy", global::Velrarix.CMS.Common.CMSRecordType.Snmp);
            this.sqlSnmpPolicy = BuildDataSource("sqlSnmpPolicy", "SELECT Id, Name FROM SNMP WHERE [PolicyType] = 0 ORDER BY [Name]", false);
            AddRow(content, this.lblSnmpPolicy, this.ddlSnmpPolicy, this.urlSnmpPolicy, this.sqlSnmpPolicy);
            content.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));

            this.lblDiagnosticServer = BuildLabel("lblDiagnosticServer", "DiagnosticServerText");
            this.ddlDiagnosticServer = new FileServerAddressDropDownList();
            this.ddlDiagnosticServer.ApplyStyleSheetSkin(this.Page);
            this.ddlDiagnosticServer.ID = "ddlDiagnosticServer";
            this.ddlDiagnosticServer.EnableNoSelectionItem = true;
            this.ddlDiagnosticServer.Width = new Unit(220D, UnitType.Pixel);
            this.urlDiagnosticServer = BuildLink("urlDiagnosticServer", "ddlDiagnosticServer", null);
            this.trDiagnosticServer = BuildRow("trDiagnosticServer", this.lblDiagnosticServer, this.ddlDiagnosticServer, this.urlDiagnosticServer);
            content.AddParsedSubObject(this.trDiagnosticServer);

            this.lblSystemLogServer = BuildLabel("lblSystemLogServer", "SyslogServerText");
            this.ddlSystemLogServer = BuildDropDownList("ddlSystemLogServer", "SystemLogServerList_SqlDS", true);
            this.urlSystemLogServer = BuildLink("urlSystemLogServer", "ddlSystemLogServer", global::Velrarix.CMS.Common.CMSRecordType.SysLogServer);
            this.SystemLogServerList_SqlDS = BuildDataSource("SystemLogServerList_SqlDS",
                "\r\n                            SELECT [SystemLogServerAddress].[ID] , ([Name] + ' (' + [SystemLogServerAddress].[Address] + ')') AS Name\r\n" +
                "                            FROM [SystemLogServer]\r\n" +
                "                                JOIN [SystemLogServerAddress] ON [SystemLogServerID]=[SystemLogServer].[ID]\r\n" +
                "                            WHERE [SystemLogServerAddress].[Address] IS NOT NULL\r\n" +
                "                                AND ((@IPv6Enabled = 1) or (@IPv6Enabled = 0 AND [SystemLogServerAddress].[Type] != [dbo].[IP6AddressType]()))\r\n" +
                "                            ORDER BY [Name]", true);
            this.trSystemLogServer = BuildRow("trSystemLogServer", this.lblSystemLogServer, this.ddlSystemLogServer, this.urlSystemLogServer, this.SystemLogServerList_SqlDS);
            content.AddParsedSubObject(this.trSystemLogServer);

            this.lblComITServer = BuildLabel("lblComITServer", "ComITServerText");
            this.ddlComITServer = BuildDropDownList("ddlComITServer", "ComITServerList_SqlDS", true);
            this.urlComITServer = BuildLink("urlComITServer", "ddlComITServer", global::Velrarix.CMS.Common.CMSRecordType.ComITServer);
            this.ComITServerList_SqlDS = BuildDataSource("ComITServerList_SqlDS", "SELECT [ID], [Name] FROM [ComITServer] ORDER BY [Name]", false);
            this.trComITServer = BuildRow("trComITServer", this.lblComITServer, this.ddlComITServer, this.urlComITServer, this.ComITServerList_SqlDS);
            content.AddParsedSubObject(this.trComITServer);

            content.AddParsedSubObject(new LiteralControl("\r\n    </table>\r\n"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(fieldSet);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
