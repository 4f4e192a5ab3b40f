// Part of the compiled form of ~/Devices/Gateways/Gateways.ascx (part 087): the grid's data source, which
// the rest of the class (src/ASP/Compiled/devices_gateways_gateways_ascx.cs) adds to the grid pane.
// Its query returns the columns the grid's templates and data keys read, with the joins and aliases
// (d, c, gd, dssr, cbs, cbc) that the device status conditions of DevicesGrid_SqlDS_Selecting name.
namespace ASP {
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    public partial class devices_gateways_gateways_ascx {

        private static ControlParameter FilterParameter(string filterId, string propertyName) {
            ControlParameter parameter = new ControlParameter();
            parameter.ControlID = "gwFilterBar$" + filterId;
            parameter.PropertyName = propertyName;
            return parameter;
        }

        private CMSSqlDataSource @__BuildControlGatewaysGrid_SqlDS() {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            this.GatewaysGrid_SqlDS = dataSource;
            dataSource.ID = "GatewaysGrid_SqlDS";
            dataSource.SelectCommand = @"
                SELECT d.[ID], d.[UnitName] AS [Name], d.[Type], d.[SiteID], s.[Name] AS [Site], d.[RegionID], r.[Name] AS [Region],
                    d.[IPAddress], d.[IP6Address], d.[MACAddress], c.[ApplicationVersion] AS [FirmwareVersion],
                    gd.[ConfigurationMode], d.[OutOfService],
                    CAST(CASE WHEN EXISTS (SELECT 1 FROM [DeviceRedundancy] dr WHERE dr.[PrimaryDeviceID] = d.[ID]) THEN 1 ELSE 0 END AS BIT) AS [IsPrimary],
                    CAST(CASE WHEN EXISTS (SELECT 1 FROM [DeviceRedundancy] dr WHERE dr.[BackupDeviceID] = d.[ID]) THEN 1 ELSE 0 END AS BIT) AS [IsBackup],
                    CAST(dbo.DeviceStatusIncompatibleFirmware(d.[ID], d.[Type], c.[ApplicationVersion], gd.[ConfigurationMode]) AS BIT) AS [IncompatibleFirmware],
                    CAST(dbo.DeviceOutOfService(d.[ID]) AS BIT) AS [OutOfServiceError],
                    CAST(dbo.DeviceStatusOutOfSync(c.[OutOfSync], c.[LastContacted], d.[Type], d.[ID], d.[OutOfService]) AS BIT) AS [OutOfSync],
                    CAST(dbo.DeviceStatusOutOfSyncNoReset(c.[OutOfSync], c.[OutOfSyncNoReset]) AS BIT) AS [OutOfSyncNoReset],
                    CAST(COALESCE(c.[WrongDevice], 0) AS BIT) AS [WrongDevice],
                    CAST(dbo.DeviceStatusFKStatus(d.[ID], d.[Type], c.[FKStatus]) AS BIT) AS [FKStatus],
                    CAST(COALESCE(dssr.[StoredRequests], 0) AS BIT) AS [StoredRequests],
                    CAST(dbo.DeviceStatusG723Warning(d.[ID], d.[Type], c.[ApplicationVersion], c.[FKG723]) AS BIT) AS [G723Incompatibility],
                    CAST(dbo.DeviceStatusConnectedGatewayWarning(d.[ID], d.[Type]) AS BIT) AS [CodecMismatch],
                    CAST(dbo.DeviceStatusJitterBufferSizeWarning(d.[ID], d.[Type], c.[ApplicationVersion]) AS BIT) AS [JitterBufferSizeIncompatibility],
                    CAST(dbo.DeviceStatusProcessPowerExceededWarning(d.[ID], d.[Type]) AS BIT) AS [ProcessingPowerExceeded],
                    CAST(dbo.DeviceStatusIPConflictWarning(d.[ID]) AS BIT) AS [IPConflict],
                    CAST(dbo.DeviceStatusDiagnosticsRunning(d.[ID], d.[Type]) AS BIT) AS [DiagnosticsRunning],
                    CAST(dbo.DeviceStatusRedundancyPrimaryOfflineWarning(d.[ID], d.[Type], c.[Offline]) AS BIT) AS [PrimaryOfflineWarning],
                    CAST(dbo.DeviceStatusRedundancyPrimaryOnlineWarning(d.[ID], d.[Type], c.[Offline]) AS BIT) AS [PrimaryOnlineWarning],
                    CAST(dbo.DeviceStatusRedundancyBackupOfflineWarning(d.[ID], d.[Type], c.[Offline]) AS BIT) AS [BackupOfflineWarning],
                    CAST(dbo.DeviceStatusRedundancyBackupOnlineWarning(d.[ID], d.[Type], c.[Offline]) AS BIT) AS [BackupOnlineWarning],
                    CAST(dbo.DeviceStatusRedundancyPrimaryMaintenanceWarning(d.[ID], d.[Type]) AS BIT) AS [PrimaryMaintenanceWarning],
                    CAST(dbo.DeviceStatusDMVSWarning(d.[ID], d.[Type]) AS BIT) AS [DMVSWarning]
                FROM [Device] d
                INNER JOIN [DeviceComms] c ON d.[ID] = c.[DeviceID]
                LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]
                LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]
                LEFT OUTER JOIN [NGenDeskstationDevice] ngend ON ngend.[DeskstationDeviceID] = d.[ID]
                LEFT OUTER JOIN [CloudBaseServer] cbs ON cbs.[ID] = ngend.[CloudBaseServerID]
                LEFT OUTER JOIN [ServerComms] cbc ON cbc.[ID] = cbs.[ServerCommsID]
                LEFT OUTER JOIN dbo.AllDeviceStatusStoredRequests() dssr ON d.[ID] = dssr.[DeviceID]
                LEFT OUTER JOIN [GatewayDevice] gd ON d.[ID] = gd.[DeviceID]
                WHERE d.[ToBeDeleted] = 0 {0}";
            // Site and region: one value, no filter, or the "none" item (devices with no site or region).
            dataSource.FilterExpression = "([SiteID]={0} OR {0}={1} OR ({0}={2} AND [SiteID] IS NULL))"
                + " AND ([RegionID]={3} OR {3}={4} OR ({3}={5} AND [RegionID] IS NULL))"
                + " AND ([Type]={6} OR {6}={7})";
            dataSource.FilterParameters.Add(FilterParameter("siteFilter", "SelectedValue"));
            dataSource.FilterParameters.Add(FilterParameter("siteFilter", "NoFilterValue"));
            dataSource.FilterParameters.Add(FilterParameter("siteFilter", "NullValuesItemValue"));
            dataSource.FilterParameters.Add(FilterParameter("regionFilter", "SelectedValue"));
            dataSource.FilterParameters.Add(FilterParameter("regionFilter", "NoFilterValue"));
            dataSource.FilterParameters.Add(FilterParameter("regionFilter", "NullValuesItemValue"));
            dataSource.FilterParameters.Add(FilterParameter("deviceTypeFilter", "SelectedValue"));
            dataSource.FilterParameters.Add(FilterParameter("deviceTypeFilter", "NoFilterValue"));
            dataSource.Selecting -= new SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            dataSource.Selecting += new SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            return dataSource;
        }
    }
}
