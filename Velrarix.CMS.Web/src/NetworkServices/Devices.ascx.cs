/*
 * Lists the devices that can be members of one network service and lets the user assign that
 * service's private, public or IPv6 address to the selected devices, either as primary or, for
 * NTP, SNMP manager and syslog services, as backup. Initialise looks up the service's address row
 * IDs and keeps them in view state, where -1 means the service has no such address. The grid's SQL
 * is completed at select time from the service type. Each change in row selection recomputes
 * per-address membership states, and those states decide which toolbar buttons are enabled. The
 * button handlers pass a stored address ID and a primary or backup assigner to AssignAddress,
 * which makes the change, shows known errors as alerts and audits every selected device.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Linq;
using System.Text;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class Devices : ContentControlGrid
    {
        /// <summary>
        /// View state keys for the address row IDs found by Initialise, so the IDs survive
        /// postbacks until the toolbar handlers use them.
        /// </summary>
        private const string PrivateAddressID_ViewStateKey = "PrivateAddressID";
        private const string PublicAddressID_ViewStateKey = "PublicAddressID";
        private const string IP6AddressID_ViewStateKey = "IP6AddressID";

        /// <summary>
        /// Appends the service type as a query parameter so the help page can show the topic for
        /// this kind of service.
        /// </summary>
        public override string HelpUrl { get { return string.Format("{0}?NetworkServiceType={1}", Resources.Help.HelpUrlNetworkServiceDevices, NetworkServiceType); } }

        public override NavigationBarControl ContentNavBar { get { return NSNavBar.NavigationBar; } }

        public override FilterBarControl ContentFilterBar { get { return DevicesFilterBar; } }

        public override RadSplitter ContentSplitter { get { return DevicesSplitter; } }

        public override string TitleBarText { get { return Resources.TitleBar.DevicesText; } }

        public override ToolbarControl ContentToolbar { get { return DevicesToolbar; } }

        public override RadPane ContentGridPane { get { return DevicesGridPane; } }

        public override CMSGrid ContentGrid { get { return DevicesGrid; } }

        /// <summary>
        /// The cast needs DomainContentHelper to be a NetworkServicesContentHelper at run time, or
        /// reading this property throws InvalidCastException.
        /// </summary>
        private int NetworkServiceID => ((NetworkServicesContentHelper)DomainContentHelper).NetworkServiceID;

        private NetworkServiceType NetworkServiceType => ((NetworkServicesContentHelper)DomainContentHelper).NetworkServiceType;

        /// <summary>
        /// Returns -1 until Initialise stores a value. -1 is the same sentinel that
        /// GetAddressFromNetworkService returns when no row exists, and GridRowSelectionChanged
        /// treats it as "no address", which keeps the matching buttons disabled.
        /// </summary>
        public int PrivateAddressID
        {
            get
            {
                if (ViewState[PrivateAddressID_ViewStateKey] == null) return -1;
                return Convert.ToInt32(ViewState[PrivateAddressID_ViewStateKey]);
            }
            set { ViewState[PrivateAddressID_ViewStateKey] = value; }
        }

        /// <summary>
        /// Same view state pattern as PrivateAddressID: -1 when unset or when the service has no
        /// public address.
        /// </summary>
        public int PublicAddressID
        {
            get
            {
                if (ViewState[PublicAddressID_ViewStateKey] == null) return -1;
                return Convert.ToInt32(ViewState[PublicAddressID_ViewStateKey]);
            }
            set { ViewState[PublicAddressID_ViewStateKey] = value; }
        }

        /// <summary>
        /// Same view state pattern as PrivateAddressID: -1 when unset or when the service has no
        /// IPv6 address.
        /// </summary>
        public int IP6AddressID
        {
            get
            {
                if (ViewState[IP6AddressID_ViewStateKey] == null) return -1;
                return Convert.ToInt32(ViewState[IP6AddressID_ViewStateKey]);
            }
            set { ViewState[IP6AddressID_ViewStateKey] = value; }
        }

        protected override ContentHelper CreateHelper()
        {
            // Wraps a NetworkServicesContentHelper inside a ClusteredContentHelper, and both share
            // this control's ViewState.
            return new ClusteredContentHelper(this, ViewState, new NetworkServicesContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Folds the selected rows into one membership value for one address type. The result is
        /// the common member value if every row agrees, -1 if the rows differ (mixed), or
        /// theDefaultValue if no row is a member through that address type. A row only counts as a
        /// member when both columns are non-null and its address-type column equals addrType;
        /// otherwise it takes theDefaultValue. For example, with addrType Private, rows (IsMember
        /// 1, Private) and (IsMember 1, Public) give 1 and 0, so the method returns -1.
        /// </summary>
        private int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue, string memberDataKey, AddressType addrType, string addrDataKey)
        {
            // first readout the data for the first selected row
            object memberObj = GetRowData(0, memberDataKey);
            // The values GetRowData returns for index 0 seed the comparison. Each entry in
            // theSelectedRows is then checked against this seed.
            object addrObj = GetRowData(0, addrDataKey);

            int memberValue = theDefaultValue;
            AddressType addrTypeValue = addrType;

            if (memberObj != null && !(memberObj is DBNull) && addrObj != null && !(addrObj is DBNull))
            {
                addrTypeValue = (AddressType)Convert.ToInt32(addrObj);
                if (addrTypeValue.Equals(addrType))
                {
                    // - ensure that this type is equal to what we are comparing to
                    memberValue = Convert.ToInt32(memberObj);
                }
            }

            // loop over all remaining selected rows and detect member values which are different
            foreach (CMSGridRowData datum in theSelectedRows)
            {
                memberObj = datum.GetValue(memberDataKey);
                addrObj = datum.GetValue(addrDataKey);

                int itemValue = theDefaultValue;
                AddressType itemAddrTypeValue = addrType;

                if (memberObj != null && !(memberObj is DBNull) && addrObj != null && !(addrObj is DBNull))
                {
                    itemAddrTypeValue = (AddressType)Convert.ToInt32(addrObj);
                    if (itemAddrTypeValue.Equals(addrType))
                    {
                        // - ensure that this type is equal to what we are comparing to
                        itemValue = Convert.ToInt32(memberObj);
                    }
                }

                // The address type is compared as well as the value, because a row that stores a
                // different type keeps itemAddrTypeValue as that type. Such a row differs from a
                // seed of the requested type even when both values fall back to the default.
                if (!itemValue.Equals(memberValue) || !itemAddrTypeValue.Equals(addrTypeValue))
                {
                    // unless they are all the same then return the 'default' to show mixed state
                    return -1;
                }
            }

            // Reached only when every row matched the seed. If no row was a member through
            // addrType, this is theDefaultValue.
            return memberValue;
        }

        /// <summary>
        /// Asks the Settings object for the domain object of the current service type and assigns
        /// the address to the given device IDs as their primary service address. The
        /// RequestSettings instance is disposed as soon as the call returns.
        /// </summary>
        private void ToPrimaryNetworkServiceAddress(int addressId, ICollection<int> ids)
        {
            using (var settings = new RequestSettings())
            {
                var networkServices = ((Settings)settings).GetNetworkServiceDomainByType(NetworkServiceType);
                networkServices.AssignNetworkServiceAddressToDevices(NetworkServiceType, addressId, ids);
            }
        }

        /// <summary>
        /// Same as ToPrimaryNetworkServiceAddress, but it calls the backup assignment on the domain
        /// object.
        /// </summary>
        private void ToBackupNetworkServiceAddress(int addressId, ICollection<int> ids)
        {
            using (var settings = new RequestSettings())
            {
                var networkServices = ((Settings)settings).GetNetworkServiceDomainByType(NetworkServiceType);
                networkServices.AssignBackupNetworkServiceAddressToDevices(NetworkServiceType, addressId, ids);
            }
        }

        /// <summary>
        /// Applies assignToDevices to every selected grid ID, then returns the view to the empty
        /// state. The four listed exception types become alert dialogs with the given keys. Any
        /// other exception still runs the finally block before it propagates, so every selected
        /// device gets an audit entry marked unsuccessful.
        /// </summary>
        private void AssignAddress(int addressId, Action<int, ICollection<int>> assignToDevices)
        {
            // The IDs are read once before the change, so the audit loop covers the same devices
            // that were passed to the assigner even though ChangeMode runs in between.
            ReadOnlyCollection<int> selectedRows = ContentGrid.GetSelectedIDs();
            bool successful = false;
            try
            {
                // update the network service
                assignToDevices(addressId, selectedRows);

                // revert the view to its empty state
                ChangeMode(ContentState.Empty);
                // This is set only after both the assignment and ChangeMode finish. If either
                // throws, the audit records failure.
                successful = true;
            }
            catch (InvalidIpModeException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridDAR", true);
            }
            catch (IG330NotConfigurableException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridDAR", true);
            }
            catch (DeviceNotConfigurableException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridDAR", true);
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            finally
            {
                // One audit entry per selected device, each with the same success flag and address
                // ID.
                foreach (int id in selectedRows)
                {
                    AuditLogHelper.AuditNetworkServiceAddressAssigned(AuditLog.NetworkServiceAddressAssigned, successful, NetworkServiceType, addressId, CMSRecordType.Device, id, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Sets which toolbar buttons are visible for the service type. Backup buttons appear only
        /// for NTP, SNMP manager and syslog, IPv6 buttons appear only when IPv6 support is enabled,
        /// and VLAN and traffic shaper show only the single AssignButton. Whether a button is
        /// enabled is decided separately in GridRowSelectionChanged.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            switch (NetworkServiceType)
            {
                case NetworkServiceType.NTPServer:
                case NetworkServiceType.SNMPManager:
                case NetworkServiceType.SysLogServer:
                    if (WebCommon.IPv6SupportEnabled() == true)
                    {
                        ContentToolbar.SetVisibleComponents(AssignPrivateAddressButton, AssignPublicAddressButton,
                            AssignIP6AddressButton,
                            AssignPrivateAddressToBackupButton, AssignPublicAddressToBackupButton,
                            AssignIP6AddressToBackupButton);
                    }
                    else
                    {
                        ContentToolbar.SetVisibleComponents(AssignPrivateAddressButton, AssignPublicAddressButton,
                            AssignPrivateAddressToBackupButton, AssignPublicAddressToBackupButton);
                    }
                    break;
                case NetworkServiceType.VLAN:
                case NetworkServiceType.TrafficShaper:
                    ContentToolbar.SetVisibleComponents(AssignButton);
                    break;
                default:
                    if (WebCommon.IPv6SupportEnabled() == true)
                    {
                        ContentToolbar.SetVisibleComponents(AssignPrivateAddressButton, AssignPublicAddressButton,
                            AssignIP6AddressButton);
                    }
                    else
                    {
                        ContentToolbar.SetVisibleComponents(AssignPrivateAddressButton, AssignPublicAddressButton);
                    }
                    break;
            }

            // The backup membership filter and the IsBackupMember column are shown only for the
            // same three service types that get backup buttons above.
            if (NetworkServiceType == NetworkServiceType.NTPServer ||
                NetworkServiceType == NetworkServiceType.SNMPManager || NetworkServiceType == NetworkServiceType.SysLogServer)
            {
                backupMembershipFilter.Visible = true;
                ContentGrid.Columns.FindByUniqueName("IsBackupMember").Visible = true;
            }
            else
            {
                backupMembershipFilter.Visible = false;
                ContentGrid.Columns.FindByUniqueName("IsBackupMember").Visible = false;
            }
        }

        /// <summary>
        /// Rejects navigation to this view unless the service type derived from the
        /// NetworkServiceID init argument is one of the listed types. Any other type throws
        /// InvalidNavigationRequestException with the requested URL.
        /// </summary>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            NetworkServiceType theNetworkServiceType = NetworkServicesContentHelper.GetTypeFromGridId(theNavCmd.InitArgs["NetworkServiceID"]);

            switch (theNetworkServiceType)
            {
                case NetworkServiceType.NTPServer:
                case NetworkServiceType.VLAN:
                case NetworkServiceType.TrafficShaper:
                case NetworkServiceType.SNMPManager:
                case NetworkServiceType.SysLogServer:
                case NetworkServiceType.DNSServer:
                case NetworkServiceType.QoS:
                case NetworkServiceType.VelrarixFilterNetwork:
                case NetworkServiceType.YealinkProvisioning:
                case NetworkServiceType.IntercomProvisioning:
                    break;
                default:
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
            }
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            // VLAN and traffic shaper services are looked up by network service ID alone, without
            // an address type. Their single address row ID is kept in PrivateAddressID, and -1 is
            // stored when there is no row.
            if (NetworkServiceType == NetworkServiceType.VLAN || NetworkServiceType == NetworkServiceType.TrafficShaper)
            {
                // VLAN has its own address specification. The row check here determines what value to apply the database assign button to.
                object rowIdObj = SqlHelperBase.GetValueFromQueryCommand(string.Format("SELECT [ID] FROM {0} WHERE {1}=@networkServiceId", NetworkServiceType.GetNetworkServiceAddressTableName(), NetworkServicesContentHelper.GetNetworkServiceAddressNetworkServiceIDColumnName(NetworkServiceType)), new SqlParameter("@networkServiceId", NetworkServiceID));
                if (rowIdObj != null && !(rowIdObj is DBNull))
                {
                    PrivateAddressID = Convert.ToInt32(rowIdObj);
                }
                else
                {
                    PrivateAddressID = -1;
                }
            }
            else
            {
                // Other services get one lookup per address type. Any type the service lacks comes
                // back as -1, which keeps the matching toolbar buttons disabled.
                PrivateAddressID = GetAddressFromNetworkService(NetworkServiceID, NetworkServiceType, AddressType.Private);
                PublicAddressID = GetAddressFromNetworkService(NetworkServiceID, NetworkServiceType, AddressType.Public);
                IP6AddressID = GetAddressFromNetworkService(NetworkServiceID, NetworkServiceType, AddressType.IPv6);
            }
        }

        /// <summary>
        /// Returns the ID of the service's address row of the given type. Rows whose address column
        /// is NULL are skipped, and -1 is returned when no row matches. The table and column names
        /// are filled in from the service type, while the type and service ID are passed as SQL
        /// parameters.
        /// </summary>
        private int GetAddressFromNetworkService(int networkServiceId, NetworkServiceType serviceType, AddressType addressType)
        {
            const string commandFormat = "SELECT [ID] FROM {0} WHERE [Type]=@type AND {1}=@networkServiceId AND {2} IS NOT NULL";
            object resultObj = SqlHelperBase.GetValueFromQueryCommand(string.Format(commandFormat, serviceType.GetNetworkServiceAddressTableName(), NetworkServicesContentHelper.GetNetworkServiceAddressNetworkServiceIDColumnName(serviceType), NetworkServicesContentHelper.GetNetworkServiceAddressAddressColumnName(serviceType)), new SqlParameter("@type", (int)addressType), new SqlParameter("@networkServiceId", networkServiceId));
            if (resultObj != null && !(resultObj is DBNull))
            {
                return Convert.ToInt32(resultObj);
            }

            return -1;
        }

        /// <summary>
        /// Recomputes which assign buttons are enabled after the selection changes. A button stays
        /// enabled only when every selected row is a non-member for that address type (state 0) and
        /// the service has that address (ID not -1). Both the member state 1 and the mixed state -1
        /// disable it. Backup buttons also need deviceTypeAppropriate, and IPv6 buttons also need
        /// capableIPv6.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            if (SelectedGridRowCount > 0)
            {
                // Each call compares every selected row for one address type, using 0 as the
                // non-member default. The three backup calls read the backup columns instead of
                // the primary ones.
                int memberState = GetMembership(ContentGrid.SelectedRows, 0, "IsMember", AddressType.Private, "MemberType");
                int memberStatePublic = GetMembership(ContentGrid.SelectedRows, 0, "IsMember", AddressType.Public, "MemberType");
                int memberStateIP6 = GetMembership(ContentGrid.SelectedRows, 0, "IsMember", AddressType.IPv6, "MemberType");
                int memberStateBackup = GetMembership(ContentGrid.SelectedRows, 0, "IsBackupMember", AddressType.Private, "BackupMemberType");
                int memberStatePublicBackup = GetMembership(ContentGrid.SelectedRows, 0, "IsBackupMember", AddressType.Public, "BackupMemberType");
                int memberStateIP6Backup = GetMembership(ContentGrid.SelectedRows, 0, "IsBackupMember", AddressType.IPv6, "BackupMemberType");

                bool deviceTypeAppropriate = true;
                bool capableIPv6 = true;

                // For NTP the device types are not checked. Backup eligibility there depends only
                // on the primary membership states.
                if (NetworkServiceType == NetworkServiceType.NTPServer)
                {
                    // For NTP, backup is allowed only when at least one primary state is not 0,
                    // that is, when the selection is already a primary member, or mixed, through
                    // some address type. If all three states are 0, the backup buttons stay
                    // disabled.
                    if (memberState != 0 || memberStatePublic != 0 || memberStateIP6 != 0)
                    {
                        deviceTypeAppropriate = true;
                    }
                    else
                    {
                        deviceTypeAppropriate = false;
                    }
                }
                else
                {
                    // For other services, each selected row's device type must be in the list
                    // below. The loop stops at the first device that is not, and rows whose Type
                    // is null are skipped.
                    foreach (CMSGridRowData datum2 in ContentGrid.SelectedRows)
                    {
                        object devObj = datum2.GetValue("Type");
                        if (devObj != null)
                        {
                            DeviceType dev = (DeviceType)devObj;
                            
                            switch (dev)
                            {
                                case DeviceType.IG320:
                                case DeviceType.IG321:
                                case DeviceType.IG330:
                                case DeviceType.IG340:
                                case DeviceType.IG350:
                                case DeviceType.LogicalBackupPath:
                                    {
                                        // Device type supports private and public addresses
                                        break;
                                    }
                                default:
                                    {
                                        deviceTypeAppropriate = false;
                                        break;
                                    }
                                
                            }
                            if (deviceTypeAppropriate == false)
                            {
                                break;
                            }
                        }
                    }

                    // IPv6 capability is checked the same way: one selected device that does not
                    // support IPv6 clears capableIPv6. For NTP this loop does not run, so
                    // capableIPv6 stays true.
                    foreach (CMSGridRowData datum1 in ContentGrid.SelectedRows)
                    {
                        object devObj1 = datum1.GetValue("Type");
                        if (devObj1 != null)
                        {
                            DeviceType dev = (DeviceType)devObj1;

                            if (dev.SupportsIPv6() == false)
                            {
                                capableIPv6 = false;
                                break;
                            }
                        }
                    }
                }

                // Example: two selected devices, neither a primary member through any type, and a
                // service whose PrivateAddressID is 7 and IP6AddressID is -1. The private button
                // is enabled, while the IPv6 button is disabled because there is no IPv6 address.
                AssignButton.Enabled = (memberState == 0);
                AssignPrivateAddressButton.Enabled = (memberState == 0 && PrivateAddressID != -1);
                AssignPublicAddressButton.Enabled = (memberStatePublic == 0 && PublicAddressID != -1);
                AssignIP6AddressButton.Enabled = (memberStateIP6 == 0 && IP6AddressID != -1) && (capableIPv6);
                // The conditional expression returns false when the selection is already a backup
                // member or mixed, or when the address is missing. Otherwise the result depends
                // only on deviceTypeAppropriate.
                AssignPrivateAddressToBackupButton.Enabled = (memberStateBackup != 0 || PrivateAddressID == -1 ? false : deviceTypeAppropriate);
                AssignPublicAddressToBackupButton.Enabled = (memberStatePublicBackup != 0 || PublicAddressID == -1 ? false : deviceTypeAppropriate);
                AssignIP6AddressToBackupButton.Enabled = (memberStateIP6Backup == 0 && IP6AddressID != -1) && (deviceTypeAppropriate && capableIPv6);
            }
            else
            {
                // With nothing selected, every assign button is disabled whatever the service
                // type.
                AssignButton.Enabled = false;
                AssignPrivateAddressButton.Enabled = false;
                AssignPublicAddressButton.Enabled = false;
                AssignIP6AddressButton.Enabled = false;
                AssignPrivateAddressToBackupButton.Enabled = false;
                AssignPublicAddressToBackupButton.Enabled = false;
                AssignIP6AddressToBackupButton.Enabled = false;
            }
        }

        #region DevicesGrid event processing

        /// <summary>
        /// Completes the grid query before it runs. It binds the service ID, finds the device types
        /// the service supports, builds the member-type columns and the device filter, and then
        /// fills the command text's placeholders in the order listed at the end of this method.
        /// </summary>
        protected void DevicesGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@networkServiceId"].Value = NetworkServiceID;

            List<DeviceType> supportedDeviceTypes = new List<DeviceType>();

            // A device type is kept when DeviceAttribute.Matches pairs it with the current service
            // type. The same list limits both the device type filter's choices and the SQL type
            // filter.
            foreach (DeviceType deviceType in Enum.GetValues(typeof(DeviceType)))
            {
                if (DeviceAttribute.Matches(NetworkServiceType, deviceType))
                {
                    supportedDeviceTypes.Add(deviceType);
                }
            }
            
            deviceTypeFilter.AlternateDeviceTypeCollectionMethod = () => supportedDeviceTypes.AsReadOnly();

            var memberTypeSubClause = string.Empty;

            // VLAN and traffic shaper rows get MemberType set to the private type's number only
            // when joined to this service, otherwise NULL. Their BackupMemberType is always the
            // private type. Other services read the type from the primary (nsa1) and backup (nsa2)
            // address rows joined for this service.
            if (NetworkServiceType == NetworkServiceType.VLAN || NetworkServiceType == NetworkServiceType.TrafficShaper)
            {
                memberTypeSubClause =
                    string.Format(
                        ",CONVERT(INT, (CASE WHEN ns1.[ID] = @networkServiceId THEN {0} ELSE NULL END)) AS [MemberType] ,{0} AS [BackupMemberType]",
                        (int)AddressType.Private);
            }
            else
            {
                memberTypeSubClause = ",CONVERT(INT, (CASE WHEN ns1.[ID] = @networkServiceId THEN nsa1.[Type] ELSE NULL END)) AS [MemberType] ,CONVERT(INT, (CASE WHEN ns2.[ID] = @networkServiceId THEN nsa2.[Type] ELSE NULL END)) AS [BackupMemberType]";  
            }
            
            string deviceDataFilter = string.Empty;
            // VLAN and SNMP manager lists also require DHCP to be 0. All services restrict rows to
            // the supported device types and to the sites allowed for the network service devices
            // page.
            switch (NetworkServiceType)
            {
                case NetworkServiceType.VLAN:
                case NetworkServiceType.SNMPManager:
                    deviceDataFilter = string.Format(
                        "AND d.[DHCP] = 0 AND d.[Type] IN ({0}) AND ({1}[SiteID] IN ({2}))",
                        Device.DeviceTypesToString(supportedDeviceTypes.AsReadOnly()), PrimaryDevicesContentControl.GetDevicesNotOnSiteSubClause(),  CMSAccessControl.GetAllowedSiteIds(ContentUrl.NetworkServiceDevices));
                    break;
                default:
                    deviceDataFilter = string.Format(
                        "AND d.[Type] IN ({0}) AND ({1}[SiteID] IN ({2}))",
                        Device.DeviceTypesToString(supportedDeviceTypes.AsReadOnly()), PrimaryDevicesContentControl.GetDevicesNotOnSiteSubClause(), CMSAccessControl.GetAllowedSiteIds(ContentUrl.NetworkServiceDevices));
                    break;
            }

            // If the service supports the LogicalBackupPath type but the domain reports that it
            // cannot be assigned to backup devices, backup device IDs are excluded from the rows.
            if (supportedDeviceTypes.Contains(DeviceType.LogicalBackupPath) &&
                !NetworkServicesDomain.CanAssignNetworkServiceToBackupDevice(NetworkServiceType))
            {
                deviceDataFilter +=
                    string.Format(" AND (d.[ID] NOT IN ({0}))",
                        PrimaryDevicesContentControl.GetBackupDeviceIdsSelectStatement());
            }

            // The command text from the data source is a format string. Its placeholders 0 to 6
            // receive, in this order, the address table, the primary and backup device columns,
            // the service's SQL table, the address table's service ID column, the device filter
            // and the member-type columns.
            e.Command.CommandText = string.Format(
                e.Command.CommandText,
                NetworkServiceType.GetNetworkServiceAddressTableName(),
                NetworkServicesContentHelper.GetDeviceColumnForNetworkService(NetworkServiceType),
                NetworkServicesContentHelper.GetDeviceColumnForNetworkServiceBackup(NetworkServiceType),
                NetworkServiceType.ConvertNetworkServiceTypeToCMSRecordType().GetSQLTable(),
                NetworkServicesContentHelper.GetNetworkServiceAddressNetworkServiceIDColumnName(NetworkServiceType),
                deviceDataFilter, 
                memberTypeSubClause
                );
        }

        /// <summary>
        /// Fills each data row's icon, type text and device, site and region links from the bound
        /// row. A link or label is skipped when its control is missing or its source column is
        /// DBNull.
        /// </summary>
        protected void DevicesGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                DataRowView rowView = e.Item.DataItem as DataRowView;
                if (rowView != null)
                {
                    Image icon = (Image)e.Item.FindControl("icon");
                    // The icon, type text and device link all depend on the device type, so they
                    // are set only when both ID and Type are present.
                    if (icon != null && !(rowView["ID"] is DBNull) && !(rowView["Type"] is DBNull))
                    {
                        // type icon and text
                        DeviceType deviceType = (DeviceType)rowView["Type"];
                        CMSGrid.ConfigureRowIconImage(icon, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
                        Literal itemTypeLabel = e.Item.FindControl("itemTypeText") as Literal;
                        if (itemTypeLabel != null)
                        {
                            itemTypeLabel.Text = deviceType.GetString();
                        }

                        // device link
                        CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
                        if (deviceLink != null && !(rowView["ID"] is DBNull))
                        {
                            deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(rowView["ID"]), deviceType,
                                CMSGrid.GetNullableIdFromRowData(rowView["SiteID"]));
                        }
                    }

                    // Site Link
                    CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
                    if (siteLink != null && !(rowView["SiteID"] is DBNull))
                    {
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(rowView["SiteID"]));
                    }

                    // Region Link
                    CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (regionLink != null && !(rowView["RegionID"] is DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(rowView["RegionID"]));
                    }

                    // Member-type labels are not filled for VLAN. Other services show the primary
                    // and backup address type in brackets, converted from the integer columns that
                    // the select query produced.
                    if (NetworkServiceType != NetworkServiceType.VLAN)
                    {
                        Literal lblMemberType = e.Item.FindControl("lblMemberType") as Literal;
                        if (lblMemberType != null && !(rowView["MemberType"] is DBNull))
                        {
                            lblMemberType.Text = string.Format("({0})",
                                ((AddressType)rowView["MemberType"]).GetString());
                        }

                        Literal lblBackupMemberType = e.Item.FindControl("lblBackupMemberType") as Literal;
                        if (lblBackupMemberType != null && !(rowView["BackupMemberType"] is DBNull))
                        {
                            lblBackupMemberType.Text = string.Format("({0})",
                                ((AddressType)rowView["BackupMemberType"]).GetString());
                        }
                    }
                }
            }
        }

        #endregion DevicesGrid event processing

        #region Toolbar event processing

        /// <summary>
        /// Each of the six handlers pairs one stored address ID with the primary or backup
        /// assigner. The buttons are enabled only when that ID is not -1, as set in
        /// GridRowSelectionChanged.
        /// </summary>
        protected void AssignPrivateAddressButton_Click(object sender, EventArgs e)
        {
            AssignAddress(PrivateAddressID, ToPrimaryNetworkServiceAddress);
        }

        protected void AssignPublicAddressButton_Click(object sender, EventArgs e)
        {
            AssignAddress(PublicAddressID, ToPrimaryNetworkServiceAddress);
        }

        protected void AssignIP6AddressButton_Click(object sender, EventArgs e)
        {
            AssignAddress(IP6AddressID, ToPrimaryNetworkServiceAddress);
        }

        protected void AssignPrivateAddressToBackupButton_Click(object sender, EventArgs e)
        {
            AssignAddress(PrivateAddressID, ToBackupNetworkServiceAddress);
        }

        protected void AssignPublicAddressToBackupButton_Click(object sender, EventArgs e)
        {
            AssignAddress(PublicAddressID, ToBackupNetworkServiceAddress);
        }

        protected void AssignIP6AddressToBackupButton_Click(object sender, EventArgs e)
        {
            AssignAddress(IP6AddressID, ToBackupNetworkServiceAddress);
        }

        #endregion Toolbar event processing
    }
}
