/*
 * Builds in code the control tree of a user control that edits device management defaults: an IPv4
 * server section, an IPv6 server section and a general section. Each section mixes HTML text
 * fragments with server controls. The tree is built in FrameworkInitialize, so every protected
 * field below is set before the page lifecycle reaches the control. LoadData binds each list and
 * selects the stored ids of a DeviceDefaultsModel, and GetParams reads the same controls back into
 * a ManagementParams. Changing a primary CMS server list posts back and rebinds its backup list.
 * IPv6 data sources receive an @IPv6Enabled flag each time they select.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.Web.Classes;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    /// <summary>
    /// Manangement Data Entry
    /// </summary>
    public partial class ManagementDataEntry : UserControl
    {
        /// <summary>
        /// Assigned to AppRelativeVirtualPath in FrameworkInitialize; local resource lookups made
        /// through LocalText are resolved against this path.
        /// </summary>
        private const string ControlVirtualPath = "~/Devices/Defaults/ManagementDataEntry.ascx";
        /// <summary>
        /// Passed to LoadControl by CreateBackupServerList, so both backup CMS server lists are
        /// instances of this user control rather than constructed types.
        /// </summary>
        private const string BackupServerListPath = "~/Controls/BackupCMSCommunicationsServerAddressDropDownList.ascx";
        /// <summary>
        /// Tag name handed to the CMSFieldSet constructor for each of the three field sets.
        /// </summary>
        private const string FieldSetTag = "velrarix:CMSFieldSet";

        /// <summary>
        /// The constants below are HTML text fragments that AddChildren and CreateCell turn into
        /// LiteralControls between controls. CellBreak closes a cell and opens the next, RowBreak
        /// closes a row and opens a new row and its first cell, TableStart opens the table, first
        /// row and first cell, and TableEnd only closes the table. The fragment before TableEnd
        /// must therefore already have closed the last row.
        /// </summary>
        private const string Indent = "\r\n                        ";
        private const string CellBreak = "\r\n                    </td>\r\n                    <td>\r\n                        ";
        private const string CellEnd = "\r\n                    ";
        private const string DataSourceEnd = "  \r\n                    ";
        private const string RowGap = "\r\n\r\n                ";
        private const string RowBreak = "\r\n                    </td>\r\n                </tr>\r\n\r\n                <tr>\r\n                    <td>\r\n                        ";
        private const string TableStart = "\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ";
        private const string TableEnd = "\r\n\r\n            </table>\r\n        ";

        // IPv4 servers
        protected Label lblCMSServer;
        /// <summary>
        /// These fields are assigned by the Build methods, not by a markup parser, so each holds
        /// the instance that was actually added to the tree.
        /// </summary>
        protected CMSDropDownList ddlCMSServer;
        protected CMSLink urlCMSServer;
        protected CMSSqlDataSource CMSServerList_SqlDS;
        protected Label lblBackupCMSServer;
        protected BackupCMSCommunicationsServerAddressDropDownList ddlBackupCMSServer;
        protected Label lblDiagnosticServer;
        protected FileServerAddressDropDownList ddlDiagnosticServer;
        protected CMSLink urlDiagnosticServer;
        protected Label lblSystemLogServer;
        protected CMSDropDownList ddlSystemLogServerAddress;
        protected CMSLink urlSystemLogServer;
        protected CMSSqlDataSource SystemLogServerList_SqlDS;
        /// <summary>
        /// Row controls are kept for rows that must be addressable as a whole; trComITServer is
        /// hidden as soon as it is built.
        /// </summary>
        protected HtmlTableRow trComITServer;
        protected Label lblComITServer;
        protected CMSDropDownList ddlComITServer;
        protected CMSLink urlComITServer;
        protected CMSSqlDataSource ComITServerList_SqlDS;
        protected HtmlTableRow trSoftClientWebServer;
        protected Label lblSoftClientWebServer;
        protected CMSDropDownList ddlSoftClientWebServer;
        protected CMSLink urlSoftClientWebServer;
        protected CMSSqlDataSource SoftClientWebServer_SqlDS;

        // IPv6 servers
        protected HtmlGenericControl IP6ServersFieldSet;
        /// <summary>
        /// IPv6 fields follow the IPv4 pattern but use wider lists and place each entry in its own
        /// row control.
        /// </summary>
        protected HtmlTableRow trCMSServer_IP6;
        protected Label lblCMSServer_IP6;
        protected CMSDropDownList ddlCMSServer_IP6;
        protected CMSLink urlCMSServer_IP6;
        protected CMSSqlDataSource CMSServerList_SqlDS_IP6;
        protected HtmlTableRow trBackupCMSServer_IP6;
        protected Label lblBackupCMSServer_IP6;
        protected BackupCMSCommunicationsServerAddressDropDownList ddlBackupCMSServer_IP6;
        protected HtmlTableRow trTFTPServer_IP6;
        protected Label lblTFTPServer_IP6;
        protected CMSDropDownList ddlTFTPServer_IP6;
        protected CMSLink urlTFTPServer_IP6;
        protected CMSSqlDataSource TFTPServerList_SqlDS_IP6;
        protected HtmlTableRow trSystemLogServer_IP6;
        protected Label lblSystemLogServer_IP6;
        protected CMSDropDownList ddlSystemLogServerAddress_IP6;
        protected CMSLink urlSystemLogServer_IP6;
        protected CMSSqlDataSource SystemLogServerList_SqlDS_IP6;
        protected HtmlTableRow trSoftClientWebServer_IP6;
        protected Label lblSoftClientWebServer_IP6;
        protected CMSDropDownList ddlSoftClientWebServer_IP6;
        protected CMSLink urlSoftClientWebServer_IP6;
        protected CMSSqlDataSource SoftClientWebServer_SqlDS_IP6;

        // General
        protected Label lblEnableAutoDiscovery;
        /// <summary>
        /// General settings: check boxes, lists with their links and data sources, and the
        /// administration password rows.
        /// </summary>
        protected CMSCheckBox chkEnableAutoDiscovery;
        protected Label lblEnableSSHAccess;
        protected CMSCheckBox chkEnableSSHAccess;
        protected HtmlTableRow trLiveUpdates;
        protected Label lblLiveUpdates;
        protected CMSCheckBox chkEnableLiveUpdates;
        protected Label lblCMSConnection;
        protected CMSDropDownList ddlCMSConnection;
        protected CMSLink urlCMSConnection;
        protected CMSSqlDataSource CMSConnectionList_SqlDS;
        protected HtmlTableRow trSnmpPolicy;
        protected Label lblSnmpPolicy;
        protected CMSDropDownList ddlSnmpPolicy;
        protected CMSLink urlSnmpPolicy;
        protected CMSSqlDataSource sqlSnmpPolicy;
        protected Label lblLogoffSchedule;
        protected CMSDropDownList ddlLogoffSchedule;
        protected CMSLink urlLogoffSchedule;
        protected CMSSqlDataSource sqlLogoffSchedule;
        /// <summary>
        /// Read-only text box row and the set-password button row; the button must exist before
        /// GetContentAccessListMethod is assigned.
        /// </summary>
        protected HtmlTableRow trAdminPasswordInfo;
        protected Label lblAdminPasswordInfo;
        protected CMSTextBox txtAdminPasswordInfo;
        protected HtmlTableRow trSetAdminPassword;
        protected FormButton SetAdminPasswordBtn;

        /// <summary>
        /// The path is set before base.FrameworkInitialize, and BuildControlTree runs after it.
        /// Controls created here exist before Init, so they can take part in view state and posted
        /// values on postback.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            AppRelativeVirtualPath = ControlVirtualPath;
            base.FrameworkInitialize();
            BuildControlTree();
        }

        /// <summary>
        /// Output order is IPv4 section, IPv6 section, general section. The IPv6 block sits outside
        /// the first horizontalDataEntryFieldset div because BuildIP6ServersFieldSet wraps it in
        /// its own div with that class.
        /// </summary>
        private void BuildControlTree()
        {
            AddChildren(this,
                "\r\n\r\n<div>\r\n    <div class=\"horizontalDataEntryFieldset\">\r\n        ",
                BuildIP4ServersFieldSet(),
                "\r\n    </div>\r\n\r\n    ",
                BuildIP6ServersFieldSet(),
                "\r\n</div>\r\n\r\n<div>\r\n    <div class=\"horizontalDataEntryFieldset\">\r\n        ",
                BuildGeneralFieldSet(),
                "\r\n    </div>\r\n</div>");
        }

        /// <summary>
        /// Most IPv4 entries are written straight into one table as label, break, list, link and
        /// data source. Only the ComIT and soft client rows are row controls.
        /// </summary>
        private CMSFieldSet BuildIP4ServersFieldSet()
        {
            CMSFieldSet fieldSet = CreateFieldSet("IP4ServersFieldSetText");

            lblCMSServer = CreateLabel("lblCMSServer", "CMSServerText");
            // The list refers to its data source by ID before that source is created. DataSourceID
            // is resolved when DataBind runs, so creation order does not matter as long as both
            // end up in the same naming container.
            ddlCMSServer = InitDropDownList(new CMSDropDownList(), "ddlCMSServer", 220, true, "CMSServerList_SqlDS");
            // Text of the list's no-selection item comes from the global iManager resource class.
            ddlCMSServer.NoSelectionItemText = GlobalText("iManager", "AutoLocateCMSText");
            // InitDropDownList turns on AutoPostBack, so a change posts back and raises this
            // handler, which rebinds the IPv4 backup list.
            ddlCMSServer.SelectedIndexChanged += ddlCMSServer_SelectedIndexChanged;
            urlCMSServer = CreateLink("urlCMSServer", "ddlCMSServer");
            urlCMSServer.NavigationTargetRecordType = CMSRecordType.CMSServer;
            // Joins each server to its addresses and shows them as Name plus the address in
            // brackets, for example "Alpha (addr)". Rows whose Type equals IP6AddressType() are
            // dropped. Rows with a NULL Type are also dropped, because a NULL comparison is not
            // true.
            CMSServerList_SqlDS = CreateDataSource("CMSServerList_SqlDS",
                "\r\n                                SELECT [CMSServerAddress].[ID] , ([Name] + ' (' + [CMSServerAddress].[IPAddress] + ')') AS Name\r\n                                FROM [CMSServer]\r\n                                    JOIN [CMSServerAddress] ON [CMSServerID]=[CMSServer].[ID]\r\n                                WHERE [CMSServerAddress].[IPAddress] IS NOT NULL\r\n                                    AND ([CMSServerAddress].[Type] != [dbo].[IP6AddressType]())\r\n                                ORDER BY [Name]");

            lblBackupCMSServer = CreateLabel("lblBackupCMSServer", "BackupCMSServerText");
            // The backup list is only created here; its items come from
            // SetPrimaryCMSServerAddressIdAndDataBind in LoadData or in the selection handler.
            ddlBackupCMSServer = CreateBackupServerList("ddlBackupCMSServer", 220);

            lblDiagnosticServer = CreateLabel("lblDiagnosticServer", "DiagnosticServerText");
            // No data source ID is given, so InitDropDownList sets no text or value fields.
            // LoadData fills this list through FileServerAddressDropDownListHelper instead.
            ddlDiagnosticServer = InitDropDownList(new FileServerAddressDropDownList(), "ddlDiagnosticServer", 220, true, null);
            urlDiagnosticServer = CreateLink("urlDiagnosticServer", "ddlDiagnosticServer");

            lblSystemLogServer = CreateLabel("lblSystemLogServer", "SyslogServerText");
            ddlSystemLogServerAddress = InitDropDownList(new CMSDropDownList(), "ddlSystemLogServerAddress", 220, true, "SystemLogServerList_SqlDS");
            urlSystemLogServer = CreateLink("urlSystemLogServer", "ddlSystemLogServerAddress");
            urlSystemLogServer.NavigationTargetRecordType = CMSRecordType.SysLogServer;
            SystemLogServerList_SqlDS = CreateDataSource("SystemLogServerList_SqlDS",
                "\r\n                                SELECT [SystemLogServerAddress].[ID] , ([Name] + ' (' + [SystemLogServerAddress].[Address] + ')') AS Name\r\n                                FROM [SystemLogServer]\r\n                                    JOIN [SystemLogServerAddress] ON [SystemLogServerID]=[SystemLogServer].[ID]\r\n                                WHERE [SystemLogServerAddress].[Address] IS NOT NULL\r\n                                    AND ([SystemLogServerAddress].[Type] != [dbo].[IP6AddressType]())\r\n                                ORDER BY [Name]");

            lblComITServer = CreateLabel("lblComITServer", "ComITServerText");
            ddlComITServer = InitDropDownList(new CMSDropDownList(), "ddlComITServer", 220, true, "ComITServerList_SqlDS");
            urlComITServer = CreateLink("urlComITServer", "ddlComITServer");
            urlComITServer.NavigationTargetRecordType = CMSRecordType.ComITServer;
            // Plain ID and Name list with no address join, unlike the other server lists.
            ComITServerList_SqlDS = CreateDataSource("ComITServerList_SqlDS", "SELECT [ID], [Name] FROM [ComITServer] ORDER BY [Name]");
            // Built as an HtmlTableRow so that the whole row can be hidden through one control.
            trComITServer = CreateRow("trComITServer",
                CreateCell(Indent, lblComITServer, CellEnd),
                CreateCell(Indent, ddlComITServer, Indent, urlComITServer, Indent, ComITServerList_SqlDS, DataSourceEnd));
            // The row does not render, but LoadData still binds and selects ddlComITServer, and
            // GetParams still reads its value.
            trComITServer.Visible = false;

            lblSoftClientWebServer = CreateLabel("lblSoftClientWebServer", "SoftClientWebServerText");
            ddlSoftClientWebServer = InitDropDownList(new CMSDropDownList(), "ddlSoftClientWebServer", 220, true, "SoftClientWebServer_SqlDS");
            urlSoftClientWebServer = CreateLink("urlSoftClientWebServer", "ddlSoftClientWebServer");
            urlSoftClientWebServer.NavigationTargetRecordType = CMSRecordType.SoftClientWebServer;
            // The filter is Address != '' rather than IS NOT NULL. Empty addresses are excluded,
            // and NULL addresses are excluded too because the comparison is not true for them.
            SoftClientWebServer_SqlDS = CreateDataSource("SoftClientWebServer_SqlDS",
                "\r\n                                SELECT [SoftClientWebServerAddress].[ID] , ([Name] + ' (' + [SoftClientWebServerAddress].[Address] + ')') AS Name\r\n                                FROM [SoftClientWebServer]\r\n                                    JOIN [SoftClientWebServerAddress] ON [SoftClientWebServerID]=[SoftClientWebServer].[ID]\r\n                                WHERE [SoftClientWebServerAddress].[Address] != ''\r\n                                    AND ([SoftClientWebServerAddress].[Type] != [dbo].[IP6AddressType]())\r\n                                ORDER BY [Name]");
            trSoftClientWebServer = CreateRow("trSoftClientWebServer",
                CreateCell(Indent, lblSoftClientWebServer, CellEnd),
                CreateCell(Indent, ddlSoftClientWebServer, Indent, urlSoftClientWebServer, Indent, SoftClientWebServer_SqlDS, DataSourceEnd));

            // Argument order is render order. The text after CMSServerList_SqlDS closes the first
            // row and opens a second with a 192-wide label cell. The text before trComITServer
            // closes the syslog row so that the two row controls can follow, and TableEnd then
            // closes the table.
            AddChildren(fieldSet,
                TableStart,
                lblCMSServer, CellBreak, ddlCMSServer, Indent, urlCMSServer, Indent, CMSServerList_SqlDS,
                "  \r\n                    </td>\r\n                </tr>\r\n\r\n                <tr>\r\n                    <td width=\"192\">\r\n                        ",
                lblBackupCMSServer, CellBreak, ddlBackupCMSServer,
                RowBreak,
                lblDiagnosticServer, "\r\n                    </td>\r\n                    <td>\r\n\t\t                ",
                ddlDiagnosticServer, "\r\n\t\t                ", urlDiagnosticServer,
                RowBreak,
                lblSystemLogServer, CellBreak, ddlSystemLogServerAddress, Indent, urlSystemLogServer, Indent, SystemLogServerList_SqlDS,
                "  \r\n                    </td>\r\n                </tr>\r\n\r\n                ",
                trComITServer,
                RowGap,
                trSoftClientWebServer,
                TableEnd);

            return fieldSet;
        }

        /// <summary>
        /// Returns a wrapper div rather than the field set. The div has its own ID and is kept in
        /// IP6ServersFieldSet, so the whole IPv6 block is one control.
        /// </summary>
        private HtmlGenericControl BuildIP6ServersFieldSet()
        {
            IP6ServersFieldSet = new HtmlGenericControl("div");
            IP6ServersFieldSet.Attributes["class"] = "horizontalDataEntryFieldset";
            IP6ServersFieldSet.ID = "IP6ServersFieldSet";

            CMSFieldSet fieldSet = CreateFieldSet("IP6ServersFieldSetText");

            lblCMSServer_IP6 = CreateLabel("lblCMSServer_IP6", "CMSServerText_IP6");
            // Lists here are 270 pixels wide against 220 in the IPv4 section.
            ddlCMSServer_IP6 = InitDropDownList(new CMSDropDownList(), "ddlCMSServer_IP6", 270, true, "CMSServerList_SqlDS_IP6");
            ddlCMSServer_IP6.NoSelectionItemText = GlobalText("iManager", "AutoLocateCMSText");
            ddlCMSServer_IP6.SelectedIndexChanged += ddlCMSServer_IP6_SelectedIndexChanged;
            urlCMSServer_IP6 = CreateLink("urlCMSServer_IP6", "ddlCMSServer_IP6");
            urlCMSServer_IP6.NavigationTargetRecordType = CMSRecordType.CMSServer;
            // The address must match IP6AddressType() and @IPv6Enabled must be 1. When
            // SqlDS_Selecting_IP6Enabled passes 0, the condition 0 = 1 is false for every row and
            // the query returns nothing.
            CMSServerList_SqlDS_IP6 = CreateIP6DataSource("CMSServerList_SqlDS_IP6",
                "\r\n                                SELECT [CMSServerAddress].[ID] , ([Name] + ' (' + [CMSServerAddress].[IPAddress] + ')') AS Name\r\n                                FROM [CMSServer]\r\n                                    JOIN [CMSServerAddress] ON [CMSServerID]=[CMSServer].[ID]\r\n                                WHERE [CMSServerAddress].[IPAddress] IS NOT NULL\r\n                                    AND ((@IPv6Enabled = 1 AND [CMSServerAddress].[Type] = [dbo].[IP6AddressType]()))\r\n                                ORDER BY [Name]");
            // Only this first row's label cell gets the 192 width, matching the literal width used
            // in the IPv4 table.
            HtmlTableCell cmsServerLabelCell = CreateCell(Indent, lblCMSServer_IP6, CellEnd);
            cmsServerLabelCell.Width = "192";
            trCMSServer_IP6 = CreateRow("trCMSServer_IP6",
                cmsServerLabelCell,
                CreateCell(Indent, ddlCMSServer_IP6, Indent, urlCMSServer_IP6, Indent, CMSServerList_SqlDS_IP6, DataSourceEnd));

            lblBackupCMSServer_IP6 = CreateLabel("lblBackupCMSServer_IP6", "BackupCMSServerText_IP6");
            ddlBackupCMSServer_IP6 = CreateBackupServerList("ddlBackupCMSServer_IP6", 270);
            // The backup row holds only the list, with no link or data source, as in the IPv4
            // section.
            trBackupCMSServer_IP6 = CreateRow("trBackupCMSServer_IP6",
                CreateCell(Indent, lblBackupCMSServer_IP6, CellEnd),
                CreateCell(Indent, ddlBackupCMSServer_IP6, CellEnd));

            lblTFTPServer_IP6 = CreateLabel("lblTFTPServer_IP6", "TFTPServerText_IP6");
            ddlTFTPServer_IP6 = InitDropDownList(new CMSDropDownList(), "ddlTFTPServer_IP6", 270, true, "TFTPServerList_SqlDS_IP6");
            urlTFTPServer_IP6 = CreateLink("urlTFTPServer_IP6", "ddlTFTPServer_IP6");
            urlTFTPServer_IP6.NavigationTargetRecordType = CMSRecordType.TFTPServer;
            // Each file server address is labelled by passing the address, its type and the
            // server's port to a database function. Results are ordered by server name and limited
            // to IPv6 rows while @IPv6Enabled is 1.
            TFTPServerList_SqlDS_IP6 = CreateIP6DataSource("TFTPServerList_SqlDS_IP6",
                "\r\n                                SELECT fsa.ID, ([Name] + ' (' + [dbo].[GetFormattedIPAddressAndNonStandardPortText](fsa.Address, fsa.Type, fs.ServerPort) + ')') AS [Name]\r\n                                FROM FileServer fs\r\n\t                                JOIN FileServerAddress fsa ON fs.ID = fsa.FileServerID\r\n                                WHERE fsa.Address IS NOT NULL\r\n\t                                AND ((@IPv6Enabled = 1 AND fsa.Type = [dbo].[IP6AddressType]()))\r\n                                ORDER BY fs.[Name]");
            trTFTPServer_IP6 = CreateRow("trTFTPServer_IP6",
                CreateCell(Indent, lblTFTPServer_IP6, CellEnd),
                CreateCell(Indent, ddlTFTPServer_IP6, Indent, urlTFTPServer_IP6, Indent, TFTPServerList_SqlDS_IP6, DataSourceEnd));

            lblSystemLogServer_IP6 = CreateLabel("lblSystemLogServer_IP6", "SyslogServerText_IP6");
            ddlSystemLogServerAddress_IP6 = InitDropDownList(new CMSDropDownList(), "ddlSystemLogServerAddress_IP6", 270, true, "SystemLogServerList_SqlDS_IP6");
            urlSystemLogServer_IP6 = CreateLink("urlSystemLogServer_IP6", "ddlSystemLogServerAddress_IP6");
            urlSystemLogServer_IP6.NavigationTargetRecordType = CMSRecordType.SysLogServer;
            SystemLogServerList_SqlDS_IP6 = CreateIP6DataSource("SystemLogServerList_SqlDS_IP6",
                "\r\n                                SELECT [SystemLogServerAddress].[ID] , ([Name] + ' (' + [SystemLogServerAddress].[Address] + ')') AS Name\r\n                                FROM [SystemLogServer]\r\n                                    JOIN [SystemLogServerAddress] ON [SystemLogServerID]=[SystemLogServer].[ID]\r\n                                WHERE [SystemLogServerAddress].[Address] IS NOT NULL\r\n                                    AND ((@IPv6Enabled = 1 AND [SystemLogServerAddress].[Type] = [dbo].[IP6AddressType]()))\r\n                                ORDER BY [Name]");
            trSystemLogServer_IP6 = CreateRow("trSystemLogServer_IP6",
                CreateCell(Indent, lblSystemLogServer_IP6, CellEnd),
                CreateCell(Indent, ddlSystemLogServerAddress_IP6, Indent, urlSystemLogServer_IP6, Indent, SystemLogServerList_SqlDS_IP6, DataSourceEnd));

            lblSoftClientWebServer_IP6 = CreateLabel("lblSoftClientWebServer_IP6", "SoftClientWebServerText_IP6");
            ddlSoftClientWebServer_IP6 = InitDropDownList(new CMSDropDownList(), "ddlSoftClientWebServer_IP6", 270, true, "SoftClientWebServer_SqlDS_IP6");
            urlSoftClientWebServer_IP6 = CreateLink("urlSoftClientWebServer_IP6", "ddlSoftClientWebServer_IP6");
            urlSoftClientWebServer_IP6.NavigationTargetRecordType = CMSRecordType.SoftClientWebServer;
            SoftClientWebServer_SqlDS_IP6 = CreateIP6DataSource("SoftClientWebServer_SqlDS_IP6",
                "\r\n                                SELECT [SoftClientWebServerAddress].[ID] , ([Name] + ' (' + [SoftClientWebServerAddress].[Address] + ')') AS Name\r\n                                FROM [SoftClientWebServer]\r\n                                    JOIN [SoftClientWebServerAddress] ON [SoftClientWebServerID]=[SoftClientWebServer].[ID]\r\n                                WHERE [SoftClientWebServerAddress].[Address] != ''\r\n                                    AND ((@IPv6Enabled = 1 AND [SoftClientWebServerAddress].[Type] = [dbo].[IP6AddressType]()))\r\n                                ORDER BY [Name]");
            trSoftClientWebServer_IP6 = CreateRow("trSoftClientWebServer_IP6",
                CreateCell(Indent, lblSoftClientWebServer_IP6, CellEnd),
                CreateCell(Indent, ddlSoftClientWebServer_IP6, Indent, urlSoftClientWebServer_IP6, Indent, SoftClientWebServer_SqlDS_IP6, DataSourceEnd));

            // Every row here is a row control, so the table opens with a bare <table> fragment and
            // RowGap only adds whitespace between rows.
            AddChildren(fieldSet,
                "\r\n            <table>\r\n                ",
                trCMSServer_IP6,
                RowGap,
                trBackupCMSServer_IP6,
                RowGap,
                trTFTPServer_IP6,
                RowGap,
                trSystemLogServer_IP6,
                RowGap,
                trSoftClientWebServer_IP6,
                TableEnd);

            // The field set goes inside the wrapper div, which is what BuildControlTree places on
            // the page.
            AddChildren(IP6ServersFieldSet, "\r\n        ", fieldSet, "\r\n    ");
            return IP6ServersFieldSet;
        }

        /// <summary>
        /// Mixes literal rows for the always-shown settings with row controls for live updates,
        /// SNMP and the password rows.
        /// </summary>
        private CMSFieldSet BuildGeneralFieldSet()
        {
            CMSFieldSet fieldSet = CreateFieldSet("GeneralFieldSetText");

            lblEnableAutoDiscovery = CreateLabel("lblEnableAutoDiscovery", "EnableAutoDiscoveryText");
            chkEnableAutoDiscovery = CreateCheckBox("chkEnableAutoDiscovery");

            lblEnableSSHAccess = CreateLabel("lblEnableSSHAccess", "EnableSSHAccessText");
            chkEnableSSHAccess = CreateCheckBox("chkEnableSSHAccess");

            lblLiveUpdates = CreateLabel("lblLiveUpdates", "EnableLiveUpdatesText");
            chkEnableLiveUpdates = CreateCheckBox("chkEnableLiveUpdates");
            trLiveUpdates = CreateRow("trLiveUpdates",
                CreateCell(Indent, lblLiveUpdates, CellEnd),
                CreateCell(Indent, chkEnableLiveUpdates, CellEnd));

            lblCMSConnection = CreateLabel("lblCMSConnection", "CMSConnectionText");
            // The connection and SNMP lists get no empty item. This matches GetParams, which reads
            // both with SelectedValueAsInt32 rather than the nullable form.
            ddlCMSConnection = InitDropDownList(new CMSDropDownList(), "ddlCMSConnection", 220, false, "CMSConnectionList_SqlDS");
            urlCMSConnection = CreateLink("urlCMSConnection", "ddlCMSConnection");
            urlCMSConnection.NavigationTargetRecordType = CMSRecordType.CMSConnection;
            CMSConnectionList_SqlDS = CreateDataSource("CMSConnectionList_SqlDS", "SELECT [ID] , [Name] FROM [CMSConnection] ORDER BY [Name]");

            lblSnmpPolicy = CreateLabel("lblSnmpPolicy", "SnmpPolicyText");
            ddlSnmpPolicy = InitDropDownList(new CMSDropDownList(), "ddlSnmpPolicy", 220, false, "sqlSnmpPolicy");
            urlSnmpPolicy = CreateLink("urlSnmpPolicy", "ddlSnmpPolicy");
            urlSnmpPolicy.NavigationTargetRecordType = CMSRecordType.Snmp;
            // @DevicePolicyType is declared with no value; sqlSnmpPolicy_Selecting fills it in
            // before each query runs.
            sqlSnmpPolicy = CreateDataSource("sqlSnmpPolicy", "SELECT [Id], [Name] FROM [SNMP] WHERE [PolicyType] = @DevicePolicyType ORDER BY [Name]");
            sqlSnmpPolicy.SelectParameters.Add(new Parameter("DevicePolicyType", TypeCode.Int32));
            sqlSnmpPolicy.Selecting += sqlSnmpPolicy_Selecting;
            trSnmpPolicy = CreateRow("trSnmpPolicy",
                CreateCell(Indent, lblSnmpPolicy, CellEnd),
                CreateCell(Indent, ddlSnmpPolicy, Indent, urlSnmpPolicy, Indent, sqlSnmpPolicy, CellEnd));

            lblLogoffSchedule = CreateLabel("lblLogoffSchedule", "LogoffScheduleText");
            ddlLogoffSchedule = InitDropDownList(new CMSDropDownList(), "ddlLogoffSchedule", 220, true, "sqlLogoffSchedule");
            urlLogoffSchedule = CreateLink("urlLogoffSchedule", "ddlLogoffSchedule");
            urlLogoffSchedule.NavigationTargetRecordType = CMSRecordType.LogoffSchedule;
            sqlLogoffSchedule = CreateDataSource("sqlLogoffSchedule", "SELECT [ID], [Name] FROM [LogoffSchedule] ORDER BY [Name]");

            lblAdminPasswordInfo = CreateLabel("lblAdminPasswordInfo", "AdminPasswordText");
            // Created through the Type overload of LoadControl with no constructor arguments, then
            // made read-only at the same width as the lists.
            txtAdminPasswordInfo = (CMSTextBox)LoadControl(typeof(CMSTextBox), null);
            txtAdminPasswordInfo.ID = "txtAdminPasswordInfo";
            txtAdminPasswordInfo.ReadOnly = true;
            txtAdminPasswordInfo.Width = Unit.Pixel(220);
            HtmlTableCell adminPasswordLabelCell = CreateCell(Indent, lblAdminPasswordInfo, CellEnd);
            adminPasswordLabelCell.Width = "192";
            trAdminPasswordInfo = CreateRow("trAdminPasswordInfo",
                adminPasswordLabelCell,
                CreateCell(Indent, txtAdminPasswordInfo, CellEnd));

            // Needs FullAccess write permission. CausesValidation is off, so a click is not
            // blocked by validators elsewhere on the page.
            SetAdminPasswordBtn = new FormButton();
            SetAdminPasswordBtn.ApplyStyleSheetSkin(Page);
            SetAdminPasswordBtn.ID = "SetAdminPasswordBtn";
            SetAdminPasswordBtn.CausesValidation = false;
            SetAdminPasswordBtn.MinimumRequiredWritePermission = eWritePermission.FullAccess;
            SetAdminPasswordBtn.Text = GlobalText("ToolBar", "SetAdministrationPasswordButtonText");
            HtmlTableCell passwordButtonCell = CreateCell(Indent, SetAdminPasswordBtn, CellEnd);
            passwordButtonCell.Attributes["class"] = "fvPwdBtn";
            // The empty first cell keeps the button under the value column rather than the label
            // column.
            trSetAdminPassword = CreateRow("trSetAdminPassword", new HtmlTableCell(), passwordButtonCell);

            // The check-box and list rows before trLiveUpdates and trSnmpPolicy are literal rows.
            // Each fragment closes the previous row before a row control is inserted.
            AddChildren(fieldSet,
                TableStart,
                lblEnableAutoDiscovery, CellBreak, chkEnableAutoDiscovery,
                "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ",
                lblEnableSSHAccess, CellBreak, chkEnableSSHAccess,
                "\r\n                    </td>\r\n                </tr>\r\n                ",
                trLiveUpdates,
                "\r\n\r\n                <tr>\r\n                    <td>\r\n                        ",
                lblCMSConnection, CellBreak, ddlCMSConnection, Indent, urlCMSConnection, Indent, CMSConnectionList_SqlDS,
                "\r\n                    </td>\r\n                </tr>\r\n\r\n                ",
                trSnmpPolicy,
                "\r\n\r\n                <tr>\r\n                    <td>\r\n                        ",
                lblLogoffSchedule, CellBreak, ddlLogoffSchedule, Indent, urlLogoffSchedule, Indent, sqlLogoffSchedule,
                "\r\n                    </td>\r\n                </tr>\r\n\r\n                ",
                trAdminPasswordInfo,
                RowGap,
                trSetAdminPassword,
                "\r\n            </table>\r\n        ");

            return fieldSet;
        }

        /// <summary>
        /// The set-password button takes the defaults page's access list.
        /// </summary>
        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            // Write-only: the delegate is passed straight to the button. It throws a null
            // reference if set before BuildControlTree has created SetAdminPasswordBtn.
            set { SetAdminPasswordBtn.GetDefaultAccessListMethod = value; }
        }

        /// <summary>
        /// Binds every list before the stored ids are selected; each backup CMS server list is
        /// bound after its primary is known, since it leaves the primary out.
        /// </summary>
        public void LoadData(DeviceDefaultsModel defaults)
        {
            // Each DataBind runs the query of the data source named by that list's DataSourceID.
            // The IPv6 lists raise SqlDS_Selecting_IP6Enabled and the SNMP list raises
            // sqlSnmpPolicy_Selecting.
            ddlCMSServer.DataBind();
            ddlSystemLogServerAddress.DataBind();
            ddlComITServer.DataBind();
            ddlSoftClientWebServer.DataBind();
            ddlCMSServer_IP6.DataBind();
            ddlTFTPServer_IP6.DataBind();
            ddlSystemLogServerAddress_IP6.DataBind();
            ddlSoftClientWebServer_IP6.DataBind();
            ddlCMSConnection.DataBind();
            ddlSnmpPolicy.DataBind();
            ddlLogoffSchedule.DataBind();
            // The diagnostic list has no data source and is filled by this helper instead.
            FileServerAddressDropDownListHelper.PopulateDropDownList(ddlDiagnosticServer, true, false);

            ddlCMSServer.SelectedValueAsNullableInt32 = defaults.CMSServerAddressID;
            // SelectedId is set only after this bind, so the selection applies to the items that
            // remain.
            ddlBackupCMSServer.SetPrimaryCMSServerAddressIdAndDataBind(defaults.CMSServerAddressID);
            ddlBackupCMSServer.SelectedId = defaults.BackupCMSServerAddressID;
            // SelectedId takes a non-null value here, so a null id clears the selection instead.
            // GetParams maps the no-selection item back to null.
            if (defaults.DiagnosticServerAddressID == null)
            {
                ddlDiagnosticServer.ClearSelection();
            }
            else
            {
                ddlDiagnosticServer.SelectedId = defaults.DiagnosticServerAddressID.Value;
            }
            ddlSystemLogServerAddress.SelectedValueAsNullableInt32 = defaults.SysLogServerAddressID;
            ddlComITServer.SelectedValueAsNullableInt32 = defaults.ComITServerID;
            ddlSoftClientWebServer.SelectedValueAsNullableInt32 = defaults.SoftClientWebServerAddressID;

            ddlCMSServer_IP6.SelectedValueAsNullableInt32 = defaults.CMSServerIP6AddressID;
            // Same order as the IPv4 pair: bind with the primary IPv6 address first, then select
            // the stored backup.
            ddlBackupCMSServer_IP6.SetPrimaryCMSServerAddressIdAndDataBind(defaults.CMSServerIP6AddressID);
            ddlBackupCMSServer_IP6.SelectedId = defaults.BackupCMSServerIP6AddressID;
            ddlTFTPServer_IP6.SelectedValueAsNullableInt32 = defaults.TFTPServerIP6AddressID;
            ddlSystemLogServerAddress_IP6.SelectedValueAsNullableInt32 = defaults.SysLogServerIP6AddressID;
            ddlSoftClientWebServer_IP6.SelectedValueAsNullableInt32 = defaults.SoftClientWebServerIP6AddressID;

            chkEnableAutoDiscovery.Checked = defaults.EnableAutoDiscovery;
            chkEnableSSHAccess.Checked = defaults.EnableSSHAccess;
            chkEnableLiveUpdates.Checked = defaults.EnableLiveUpdates;
            // These two ids are not nullable and are matched by their string form, because the
            // lists have no empty item.
            ddlCMSConnection.SelectedValue = defaults.CmsConnectionId.ToString();
            ddlSnmpPolicy.SelectedValue = defaults.SnmpId.ToString();
            ddlLogoffSchedule.SelectedValueAsNullableInt32 = defaults.LogoffScheduleId;
        }

        /// <summary>
        /// Arguments are positional, so their order must follow the ManagementParams constructor.
        /// The hidden ComIT list is included like any other.
        /// </summary>
        public ManagementParams GetParams()
        {
            return new ManagementParams(ddlCMSConnection.SelectedValueAsInt32,
                                        ddlCMSServer.SelectedValueAsNullableInt32,
                                        ddlBackupCMSServer.SelectedId,
                                        ddlSnmpPolicy.SelectedValueAsInt32,
                                        ddlDiagnosticServer.IsNoSelectionItemSelected ? (int?)null : ddlDiagnosticServer.SelectedId,
                                        ddlSystemLogServerAddress.SelectedValueAsNullableInt32,
                                        ddlComITServer.SelectedValueAsNullableInt32,
                                        chkEnableAutoDiscovery.Checked,
                                        chkEnableLiveUpdates.Checked,
                                        ddlLogoffSchedule.SelectedValueAsNullableInt32,
                                        ddlSoftClientWebServer.SelectedValueAsNullableInt32,
                                        ddlCMSServer_IP6.SelectedValueAsNullableInt32,
                                        ddlBackupCMSServer_IP6.SelectedId,
                                        ddlTFTPServer_IP6.SelectedValueAsNullableInt32,
                                        ddlSystemLogServerAddress_IP6.SelectedValueAsNullableInt32,
                                        ddlSoftClientWebServer_IP6.SelectedValueAsNullableInt32,
                                        chkEnableSSHAccess.Checked);
        }

        /// <summary>
        /// A new primary CMS server changes which addresses its backup list may offer.
        /// </summary>
        protected void ddlCMSServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on the AutoPostBack of ddlCMSServer and passes the new selection, which may be
            // null, to the backup list, which rebinds itself.
            ddlBackupCMSServer.SetPrimaryCMSServerAddressIdAndDataBind(ddlCMSServer.SelectedValueAsNullableInt32);
        }

        protected void ddlCMSServer_IP6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // IPv6 counterpart of the handler above, feeding ddlBackupCMSServer_IP6.
            ddlBackupCMSServer_IP6.SetPrimaryCMSServerAddressIdAndDataBind(ddlCMSServer_IP6.SelectedValueAsNullableInt32);
        }

        /// <summary>
        /// Device defaults take the SNMP policies of the system group.
        /// </summary>
        protected void sqlSnmpPolicy_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The enum is cast to int to match the Int32 parameter added in BuildGeneralFieldSet.
            e.Command.Parameters["@DevicePolicyType"].Value = (int)SnmpPolicyType.SystemGroup;
        }

        /// <summary>
        /// Shared by all four IPv6 data sources through CreateIP6DataSource.
        /// </summary>
        protected void SqlDS_Selecting_IP6Enabled(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Evaluated at every select, so the list contents follow the setting each time the
            // lists are bound.
            e.Command.Parameters["@IPv6Enabled"].Value = (WebCommon.IPv6SupportEnabled()) ? 1 : 0;
        }

        private string LocalText(string resourceKey)
        {
            // Convert.ToString gives an empty string when the resource lookup returns null.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string resourceKey)
        {
            // Looks up a global resource by class and key, with the same string conversion as
            // LocalText.
            return Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), CultureInfo.CurrentCulture);
        }

        private CMSFieldSet CreateFieldSet(string textResourceKey)
        {
            // The field set's text is taken from the control's local resources.
            CMSFieldSet fieldSet = new CMSFieldSet(FieldSetTag);
            fieldSet.Text = LocalText(textResourceKey);
            return fieldSet;
        }

        private Label CreateLabel(string id, string textResourceKey)
        {
            Label label = new Label();
            // The skin is applied before ID and Text, so values set afterwards take precedence
            // over the skin.
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Text = LocalText(textResourceKey);
            return label;
        }

        private CMSCheckBox CreateCheckBox(string id)
        {
            CMSCheckBox checkBox = new CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(Page);
            checkBox.ID = id;
            return checkBox;
        }

        /// <summary>
        /// Generic, so FileServerAddressDropDownList keeps its own type on return. AutoPostBack is
        /// turned on for every list built here. A null dataSourceId leaves binding unset, and the
        /// text and value fields are fixed to Name and ID.
        /// </summary>
        private T InitDropDownList<T>(T list, string id, int width, bool enableNoSelectionItem, string dataSourceId) where T : CMSDropDownList
        {
            list.ApplyStyleSheetSkin(Page);
            list.ID = id;
            list.Width = Unit.Pixel(width);
            list.EnableNoSelectionItem = enableNoSelectionItem;
            list.AutoPostBack = true;
            if (dataSourceId != null)
            {
                list.DataSourceID = dataSourceId;
                list.DataTextField = "Name";
                list.DataValueField = "ID";
            }
            return list;
        }

        private BackupCMSCommunicationsServerAddressDropDownList CreateBackupServerList(string id, int width)
        {
            // Loaded from its .ascx path and cast. No skin is applied, unlike the controls built
            // with new.
            BackupCMSCommunicationsServerAddressDropDownList list = (BackupCMSCommunicationsServerAddressDropDownList)LoadControl(BackupServerListPath);
            list.ID = id;
            list.Width = Unit.Pixel(width);
            return list;
        }

        private CMSLink CreateLink(string id, string associatedDropDownList)
        {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(Page);
            link.ID = id;
            // The link is tied to its list by ID string, not by reference.
            link.AssociatedDropDownList = associatedDropDownList;
            return link;
        }

        private CMSSqlDataSource CreateDataSource(string id, string selectCommand)
        {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        private CMSSqlDataSource CreateIP6DataSource(string id, string selectCommand)
        {
            // Adds the @IPv6Enabled parameter with no value and hooks the handler that sets it
            // during Selecting.
            CMSSqlDataSource dataSource = CreateDataSource(id, selectCommand);
            dataSource.SelectParameters.Add(new Parameter("IPv6Enabled", TypeCode.Int32));
            dataSource.Selecting += SqlDS_Selecting_IP6Enabled;
            return dataSource;
        }

        /// <summary>
        /// Cells are added in argument order, so the first cell holds the label and the second the
        /// value.
        /// </summary>
        private static HtmlTableRow CreateRow(string id, params HtmlTableCell[] cells)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            foreach (HtmlTableCell cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        /// <summary>
        /// Children go through AddChildren, so strings become literal text and other arguments
        /// become child controls.
        /// </summary>
        private static HtmlTableCell CreateCell(params object[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddChildren(cell, children);
            return cell;
        }

        /// <summary>
        /// A string child becomes a LiteralControl; any other child is cast to Control. A
        /// non-Control child throws InvalidCastException, and a null child reaches Controls.Add and
        /// is rejected there.
        /// </summary>
        private static void AddChildren(Control parent, params object[] children)
        {
            foreach (object child in children)
            {
                string text = child as string;
                if (text != null)
                {
                    parent.Controls.Add(new LiteralControl(text));
                }
                else
                {
                    parent.Controls.Add((Control)child);
                }
            }
        }
    }
}
