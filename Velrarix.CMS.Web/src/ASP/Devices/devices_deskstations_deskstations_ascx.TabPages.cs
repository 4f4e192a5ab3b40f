// Part of the compiled form of ~/Devices/Deskstations/Deskstations.ascx (ASP.devices_deskstations_deskstations_ascx,
// whose other pieces are in src/ASP/Compiled): the pieces part 059 lacks, written from its code-behind
// (Velrarix.CMS.Web.Devices.Deskstations) in the form of the Gateways screen: the tab pages with their data
// entry controls, the whitespace between them, the grid's data source and the trace hook's method.
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    public partial class devices_deskstations_deskstations_ascx : Velrarix.CMS.Web.Devices.Deskstations {

        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        private static LiteralControl __Whitespace(int indent) {
            return new LiteralControl("\r\n" + new string(' ', indent));
        }

        private LiteralControl __BuildControl__control159() { return __Whitespace(12); }
        private LiteralControl __BuildControl__control160() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control163() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control166() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control169() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control172() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control175() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control178() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control181() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control184() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control187() { return __Whitespace(16); }
        private LiteralControl __BuildControl__control188() { return __Whitespace(20); }
        private LiteralControl __BuildControl__control189() { return __Whitespace(16); }

        /// <summary>
        /// A page view holding one data entry control, between whitespace literals.
        /// </summary>
        private CMSPageView __BuildPageView(string id, UserControl dataEntry) {
            CMSPageView pageView = new CMSPageView();
            pageView.ApplyStyleSheetSkin(this.Page);
            pageView.ID = id;
            IParserAccessor parser = pageView;
            parser.AddParsedSubObject(__Whitespace(20));
            parser.AddParsedSubObject(dataEntry);
            parser.AddParsedSubObject(__Whitespace(16));
            return pageView;
        }

        private T __InitDataEntry<T>(T dataEntry, string id) where T : UserControl {
            dataEntry.InitializeAsUserControl(this.Page);
            dataEntry.ID = id;
            return dataEntry;
        }

        private CMSPageView __BuildControlInsertPage() {
            global::ASP.devices_createdataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_createdataentry_ascx(), "CreateDEC");
            this.CreateDEC = dataEntry;
            this.InsertPage = __BuildPageView("InsertPage", dataEntry);
            return this.InsertPage;
        }

        private CMSPageView __BuildControlGeneralPage() {
            global::ASP.devices_generaldataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_generaldataentry_ascx(), "GeneralDEC");
            this.GeneralDEC = dataEntry;
            this.GeneralPage = __BuildPageView("GeneralPage", dataEntry);
            return this.GeneralPage;
        }

        private CMSPageView __BuildControlIPSettingsPage() {
            global::ASP.devices_ipsettingsdataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_ipsettingsdataentry_ascx(), "IPSettingsDEC");
            this.IPSettingsDEC = dataEntry;
            this.IPSettingsPage = __BuildPageView("IPSettingsPage", dataEntry);
            return this.IPSettingsPage;
        }

        private CMSPageView __BuildControlNetworkPage() {
            global::ASP.devices_networkdataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_networkdataentry_ascx(), "NetworkDEC");
            this.NetworkDEC = dataEntry;
            this.NetworkPage = __BuildPageView("NetworkPage", dataEntry);
            return this.NetworkPage;
        }

        private CMSPageView __BuildControlManagementPage() {
            global::ASP.devices_managementdataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_managementdataentry_ascx(), "ManagementDEC");
            this.ManagementDEC = dataEntry;
            this.ManagementPage = __BuildPageView("ManagementPage", dataEntry);
            return this.ManagementPage;
        }

        private CMSPageView __BuildControlFKPage() {
            global::ASP.devices_featurekeydataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_featurekeydataentry_ascx(), "FeatureKeyDEC");
            this.FeatureKeyDEC = dataEntry;
            this.FKPage = __BuildPageView("FKPage", dataEntry);
            return this.FKPage;
        }

        private CMSPageView __BuildControlDeskstationPage() {
            global::ASP.devices_deskstations_deskstationdataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_deskstations_deskstationdataentry_ascx(), "DeskstationDEC");
            this.DeskstationDEC = dataEntry;
            this.DeskstationPage = __BuildPageView("DeskstationPage", dataEntry);
            return this.DeskstationPage;
        }

        private CMSPageView __BuildControlRecordingPage() {
            global::ASP.devices_deskstations_recordingdataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_deskstations_recordingdataentry_ascx(), "RecordingDEC");
            this.RecordingDEC = dataEntry;
            this.RecordingPage = __BuildPageView("RecordingPage", dataEntry);
            return this.RecordingPage;
        }

        private CMSPageView __BuildControlGatewayPage() {
            global::ASP.devices_gatewaydataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_gatewaydataentry_ascx(), "GatewayDEC");
            this.GatewayDEC = dataEntry;
            this.GatewayPage = __BuildPageView("GatewayPage", dataEntry);
            return this.GatewayPage;
        }

        private global::ASP.devices_deskstations_relaydataentry_ascx __BuildControlRelayDEC() {
            global::ASP.devices_deskstations_relaydataentry_ascx dataEntry = __InitDataEntry(new global::ASP.devices_deskstations_relaydataentry_ascx(), "RelayDEC");
            this.RelayDEC = dataEntry;
            return dataEntry;
        }

        /// <summary>
        /// The grid's data source: the desk stations with their site, region, seated user and status
        /// flags. DevicesGrid_SqlDS_Selecting fills {0} with the type, site and status conditions; the
        /// site, region and device type filters apply through the filter expression. The other device
        /// of a shared seat (the host desk station of a thin client, or the thin client a desk station
        /// hosts) and the browser address of a soft client come from the user's seat. Written from the
        /// code-behind and the status columns the devices screens use (a guess at the original query).
        /// </summary>
        private CMSSqlDataSource __BuildControlDeskstationsGrid_SqlDS() {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            this.DeskstationsGrid_SqlDS = dataSource;
            dataSource.ID = "DeskstationsGrid_SqlDS";
            dataSource.SelectCommand = @"
                SELECT d.[ID], d.[UnitName] AS [Name], d.[Type], d.[MACAddress], d.[IPAddress], d.[IP6Address],
                    d.[SiteID], s.[Name] AS [Site], d.[RegionID], r.[Name] AS [Region],
                    u.[ID] AS [UserID], u.[Name] AS [User], c.[ApplicationVersion] AS [FirmwareVersion],
                    o.[OtherDeviceID], o.[OtherDeviceName], o.[OtherDeviceType], o.[OtherDeviceSiteID],
                    map.[SoftClientIPAddress] AS [BrowserAddress],
                    CONVERT(BIT, dbo.DeviceStatusIncompatibleFirmware(d.[ID], d.[Type], c.[ApplicationVersion], NULL)) AS [IncompatibleFirmware],
                    CONVERT(BIT, dbo.DeviceStatusOutOfSync(c.[OutOfSync], c.[LastContacted], d.[Type], d.[ID], d.[OutOfService])) AS [OutOfSync],
                    CONVERT(BIT, dbo.DeviceStatusOutOfSyncNoReset(c.[OutOfSync], c.[OutOfSyncNoReset])) AS [OutOfSyncNoReset],
                    CONVERT(BIT, COALESCE(c.[WrongDevice], 0)) AS [WrongDevice],
                    CONVERT(BIT, dbo.DeviceStatusFKStatus(d.[ID], d.[Type], c.[FKStatus])) AS [FKStatus],
                    CONVERT(BIT, COALESCE(dssr.[StoredRequests], 0)) AS [StoredRequests],
                    CONVERT(BIT, dbo.DeviceStatusG723Warning(d.[ID], d.[Type], c.[ApplicationVersion], c.[FKG723])) AS [G723Incompatibility],
                    CONVERT(BIT, dbo.DeviceStatusConnectedGatewayWarning(d.[ID], d.[Type])) AS [CodecMismatch],
                    CONVERT(BIT, dbo.DeviceStatusJitterBufferSizeWarning(d.[ID], d.[Type], c.[ApplicationVersion])) AS [JitterBufferSizeIncompatibility],
                    CONVERT(BIT, dbo.DeviceStatusProcessPowerExceededWarning(d.[ID], d.[Type])) AS [ProcessingPowerExceeded],
                    CONVERT(BIT, dbo.DeviceStatusIPConflictWarning(d.[ID])) AS [IPConflict],
                    CONVERT(BIT, dbo.DeviceStatusDiagnosticsRunning(d.[ID], d.[Type])) AS [DiagnosticsRunning],
                    CONVERT(BIT, dbo.DeviceOutOfService(d.[ID])) AS [OutOfService],
                    CONVERT(BIT, d.[OutOfService]) AS [DeviceOutOfService],
                    CONVERT(BIT, COALESCE(cbs.[OutOfService], 0)) AS [CloudBaseServerOutOfService],
                    CAST((CASE WHEN d.[Type] != dbo.IDUCX() THEN 0 ELSE
                        (CASE WHEN cbs.OutOfService = 1 THEN 0
                              WHEN dbo.CloudBaseServerIsAvailable(cbs.[ID], cbc.LastStatusUpdate) = 0 OR c.[Status] = 2 THEN 1
                              ELSE 0 END) END) AS BIT) AS [IDUCXError]
                FROM [Device] d
                    INNER JOIN [DeviceComms] c ON d.[ID] = c.[DeviceID]
                    LEFT OUTER JOIN [NGenDeskstationDevice] ngend ON ngend.[DeskstationDeviceID] = d.[ID]
                    LEFT OUTER JOIN [CloudBaseServer] cbs ON cbs.[ID] = ngend.[CloudBaseServerID]
                    LEFT OUTER JOIN [ServerComms] cbc ON cbc.[ID] = cbs.[ServerCommsID]
                    LEFT OUTER JOIN dbo.AllDeviceStatusStoredRequests() dssr ON d.[ID] = dssr.[DeviceID]
                    LEFT OUTER JOIN [GatewayDevice] gd ON d.[ID] = gd.[DeviceID]
                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]
                    LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]
                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON (map.[DeskstationDeviceID] = d.[ID] OR map.[ThinClientDeviceID] = d.[ID])
                    LEFT OUTER JOIN [User] u ON u.[ID] = map.[UserID]
                    OUTER APPLY (SELECT od.[ID] AS [OtherDeviceID], od.[UnitName] AS [OtherDeviceName], od.[Type] AS [OtherDeviceType], od.[SiteID] AS [OtherDeviceSiteID]
                        FROM [Device] od
                        WHERE od.[ID] = (CASE WHEN map.[DeskstationDeviceID] = d.[ID] THEN map.[ThinClientDeviceID] ELSE map.[DeskstationDeviceID] END)) o
                WHERE (d.[ToBeDeleted] = 0 {0})";
            dataSource.FilterExpression = "([SiteID]={0} OR {0}={1} OR ([SiteID] IS NULL AND {0}={2})) AND ([RegionID]={3} OR {3}={4} OR ([RegionID] IS NULL AND {3}={5})) AND ([Type]={6} OR {6}={7})";
            this.__BuildControl__control134(dataSource.FilterParameters);
            dataSource.Selecting -= new SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            dataSource.Selecting += new SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            return dataSource;
        }
    }
}
