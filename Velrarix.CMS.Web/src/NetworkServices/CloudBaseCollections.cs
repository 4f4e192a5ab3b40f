/*
 * Lists the cloud base collections for one network service in a grid and lets the user assign one
 * of that service's addresses (private, public or IPv6, as primary or backup) to the selected
 * collections. Initialise looks up the service's address IDs and keeps them in view state. The
 * data source's Selecting handler fills the grid query's placeholders for the current service
 * type. Each selection change runs GetMembership over the selected rows to decide which assign
 * buttons are enabled. Each click goes through AssignAddress with a delegate for either primary or
 * backup assignment, and pre-render picks which buttons and backup columns are shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices.CloudBase;
using Velrarix.CMS.Web.Security;

using System.Web.UI;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.NetworkServices
{
    public class CloudBaseCollections : ContentControlGrid
    {
        /// <summary>
        /// View-state keys for the address IDs that Initialise finds, so the selection and click
        /// handlers can still read them on later requests.
        /// </summary>
        private const string PrivateAddressID_ViewStateKey = "PrivateAddressID";
        private const string PublicAddressID_ViewStateKey = "PublicAddressID";
        private const string IP6AddressID_ViewStateKey = "IP6AddressID";

        #region Protected Control Declarations

        protected RadSplitter CloudBaseCollectionsSplitter;
        protected RadPane CloudBaseCollectionsGridPane;
        protected NetworkServicesNavigationBar NSNavBar;
        protected ToolbarControl CloudBaseCollectionsToolbar;
        protected ToolbarButton AssignButton;
        protected ToolbarButton AssignPrivateAddressButton;
        protected ToolbarButton AssignPublicAddressButton;
        protected ToolbarButton AssignIP6AddressButton;
        protected ToolbarButton AssignPrivateAddressToBackupButton;
        protected ToolbarButton AssignPublicAddressToBackupButton;
        protected ToolbarButton AssignIP6AddressToBackupButton;
        protected FilterBarControl CloudBaseCollectionsFilterBar;
        protected MembershipFilter membershipFilter;
        protected MembershipFilter backupMembershipFilter;
        protected CMSGrid CloudBaseCollectionsGrid;
        protected CMSSqlDataSource CloudBaseCollectionsGrid_SqlDS;

        #endregion

        #region Public Properties

        /// <summary>
        /// The help link carries the current service type as a query-string argument.
        /// </summary>
        public override string HelpUrl
        {
            get { return string.Format("{0}?NetworkServiceType={1}", Resources.Help.HelpUrlNetworkServiceCloudBaseCollections, NetworkServiceType); }
        }

        public override NavigationBarControl ContentNavBar { get { return NSNavBar.NavigationBar; } }

        public override FilterBarControl ContentFilterBar { get { return CloudBaseCollectionsFilterBar; } }

        public override RadSplitter ContentSplitter { get { return CloudBaseCollectionsSplitter; } }

        public override string TitleBarText { get { return Resources.TitleBar.CloudBaseCollectionsText; } }

        public override ToolbarControl ContentToolbar { get { return CloudBaseCollectionsToolbar; } }

        public override RadPane ContentGridPane { get { return CloudBaseCollectionsGridPane; } }

        public override CMSGrid ContentGrid { get { return CloudBaseCollectionsGrid; } }

        #endregion

        #region Service Helpers

        /// <summary>
        /// Read through DomainContentHelper cast to NetworkServicesContentHelper, as is
        /// NetworkServiceType below.
        /// </summary>
        private int NetworkServiceID
        {
            get { return (DomainContentHelper as NetworkServicesContentHelper).NetworkServiceID; }
        }

        private NetworkServiceType NetworkServiceType
        {
            get { return (DomainContentHelper as NetworkServicesContentHelper).NetworkServiceType; }
        }

        /// <summary>
        /// Returns -1 when nothing is stored; -1 means the service has no such address.
        /// GridRowSelectionChanged checks it to disable the matching assign buttons, and the public
        /// and IPv6 IDs follow the same rule.
        /// </summary>
        public int PrivateAddressID
        {
            get { return ViewState[PrivateAddressID_ViewStateKey] == null ? -1 : Convert.ToInt32(ViewState[PrivateAddressID_ViewStateKey]); }
            set { ViewState[PrivateAddressID_ViewStateKey] = value; }
        }

        public int PublicAddressID
        {
            get { return ViewState[PublicAddressID_ViewStateKey] == null ? -1 : Convert.ToInt32(ViewState[PublicAddressID_ViewStateKey]); }
            set { ViewState[PublicAddressID_ViewStateKey] = value; }
        }

        public int IP6AddressID
        {
            get { return ViewState[IP6AddressID_ViewStateKey] == null ? -1 : Convert.ToInt32(ViewState[IP6AddressID_ViewStateKey]); }
            set { ViewState[IP6AddressID_ViewStateKey] = value; }
        }

        #endregion

        #region Event/Override Handling

        /// <summary>
        /// The NetworkServicesContentHelper is wrapped in a ClusteredContentHelper, and both are
        /// given this control's ViewState.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new NetworkServicesContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Returns the membership value shared by every selected row for one address type, or -1 if
        /// the rows disagree. A row's value is its member column only when both that column and its
        /// type column are non-null and the type equals addrType; otherwise it is theDefaultValue.
        /// The row's type also takes part in the comparison. Example for Private with default 0: a
        /// row that is a member through Private with member value 1, and a row with a null member
        /// value, give 1 and 0, so the result is -1.
        /// </summary>
        private int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue, string memberDataKey, AddressType addrType, string addrDataKey)
        {
            object memberData = GetRowData(0, memberDataKey);
            object addrData = GetRowData(0, addrDataKey);

            int baseMemberValue = theDefaultValue;
            var lastAddrType = addrType;
            // The baseline comes from the values GetRowData returns for index 0. If the member or
            // type column is null, the baseline keeps the default value and addrType.
            if (memberData != null && !(memberData is DBNull) && addrData != null && !(addrData is DBNull))
            {
                lastAddrType = (AddressType)Convert.ToInt32(addrData);
                if (lastAddrType.Equals(addrType)) baseMemberValue = Convert.ToInt32(memberData);
            }

            foreach (CMSGridRowData row in theSelectedRows)
            {
                memberData = row.GetValue(memberDataKey);
                addrData = row.GetValue(addrDataKey);
                int memberValue = theDefaultValue;
                // A row with no membership counts as addrType, so unassigned rows match an
                // unassigned baseline. A row that is a member through another type keeps that
                // other type and so differs from an unassigned row.
                var addrVal = addrType;
                if (memberData != null && !(memberData is DBNull) && addrData != null && !(addrData is DBNull))
                {
                    addrVal = (AddressType)Convert.ToInt32(addrData);
                    if (addrVal.Equals(addrType)) memberValue = Convert.ToInt32(memberData);
                }

                // Example: if every selected row is a member through Public while Private is being
                // checked, each row gives 0 with type Public. No row differs, so the result is 0.
                if (memberValue != baseMemberValue || !addrVal.Equals(lastAddrType))
                    return -1;
            }
            return baseMemberValue;
        }

        private void ToPrimaryNetworkServiceAddress(int addressId, ICollection<int> ids)
        {
            // The RequestSettings lives only for this one call and is disposed when it returns or
            // throws. The network service domain for the current type does the assignment.
            using (RequestSettings settings = new RequestSettings())
            {
                settings.GetNetworkServiceDomainByType(NetworkServiceType).AssignNetworkServiceAddressToCloudBaseCollections(NetworkServiceType, addressId, ids);
            }
        }

        /// <summary>
        /// Same as the primary path but calls the backup assignment on the domain.
        /// </summary>
        private void ToBackupNetworkServiceAddress(int addressId, ICollection<int> ids)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                settings.GetNetworkServiceDomainByType(NetworkServiceType).AssignBackupNetworkServiceAddressToCloudBaseCollections(NetworkServiceType, addressId, ids);
            }
        }

        /// <summary>
        /// Assigns one address to all selected grid rows through the given delegate, then audits
        /// the outcome per row. A RowDoesNotExistException is shown to the user as an alert and
        /// audited as a failure. Any other exception is also audited as a failure in the finally
        /// block and then propagates.
        /// </summary>
        private void AssignAddress(int addressId, Action<int, ICollection<int>> assignToCloudBaseCollections)
        {
            // The IDs are read before the try block so the finally block can audit the same set.
            var ids = ContentGrid.GetSelectedIDs();
            bool success = false;
            try
            {
                assignToCloudBaseCollections(addressId, ids);
                // Reached only if the assignment call returned normally; success is set only after
                // this step.
                ChangeMode(ContentState.Empty);
                success = true;
            }
            catch (RowDoesNotExistException ex)
            {
                // Notify user for those devices no longer exists
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            finally
            {
                // Writes one audit entry per selected ID, all with the same success flag. An empty
                // selection writes none.
                foreach (var id in ids)
                    AuditLogHelper.AuditNetworkServiceAddressAssigned(AuditLog.NetworkServiceAddressAssigned,
                        success, NetworkServiceType, addressId, CMSRecordType.CloudBaseCollection, id,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// EnterpriseTransport and UDPMulticast show both primary and backup buttons, DVBIPTVSDP
        /// shows only the single Assign button, and every other type shows only primary buttons.
        /// The IPv6 buttons appear only when IPv6 support is enabled.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            switch (NetworkServiceType)
            {
                case NetworkServiceType.EnterpriseTransport:
                case NetworkServiceType.UDPMulticast:
                    if (WebCommon.IPv6SupportEnabled())
                    {
                        ContentToolbar.SetVisibleComponents(
                            AssignPrivateAddressButton, AssignPublicAddressButton, AssignIP6AddressButton,
                            AssignPrivateAddressToBackupButton, AssignPublicAddressToBackupButton, AssignIP6AddressToBackupButton);
                    }
                    else
                    {
                        ContentToolbar.SetVisibleComponents(
                            AssignPrivateAddressButton, AssignPublicAddressButton,
                            AssignPrivateAddressToBackupButton, AssignPublicAddressToBackupButton);
                    }
                    break;
                case NetworkServiceType.DVBIPTVSDP:
                    ContentToolbar.SetVisibleComponents(AssignButton);
                    break;
                default:
                    if (WebCommon.IPv6SupportEnabled())
                    {
                        ContentToolbar.SetVisibleComponents(AssignPrivateAddressButton, AssignPublicAddressButton, AssignIP6AddressButton);
                    }
                    else
                    {
                        ContentToolbar.SetVisibleComponents(AssignPrivateAddressButton, AssignPublicAddressButton);
                    }
                    break;
            }
            // Only the two types that have backup buttons show the backup membership filter and
            // the IsBackupMember column.
            switch (NetworkServiceType)
            {
                case NetworkServiceType.EnterpriseTransport:
                case NetworkServiceType.UDPMulticast:
                    backupMembershipFilter.Visible = true;
                    ContentGrid.Columns.FindByUniqueName("IsBackupMember").Visible = true;
                    break;
                default:
                    backupMembershipFilter.Visible = false;
                    ContentGrid.Columns.FindByUniqueName("IsBackupMember").Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Accepts navigation only for the six service types listed; any other type throws
        /// InvalidNavigationRequestException with the navigation URL. The type is derived from the
        /// NetworkServiceID init argument through GetTypeFromGridId.
        /// </summary>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);
 
            NetworkServiceType serviceType = NetworkServicesContentHelper.GetTypeFromGridId(theNavCmd.InitArgs["NetworkServiceID"]);
            switch (serviceType)
            {
                case NetworkServiceType.UDPMulticast:
                case NetworkServiceType.EnterpriseTransport:
                case NetworkServiceType.InternetIPTVSDP:
                case NetworkServiceType.PrimaryBackupIPTVSDP:
                case NetworkServiceType.WalledGardenIPTVSDP:
                case NetworkServiceType.DVBIPTVSDP:
                    break;
                default:
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
            }
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);
            
            // A DVBIPTVSDP service is queried for its address without a type filter, and the
            // result is stored as PrivateAddressID, or -1 if none. The early return skips the
            // public and IPv6 lookups, so those getters return -1 unless view state already holds
            // a value.
            if (NetworkServiceType == NetworkServiceType.DVBIPTVSDP)
            {
                object addressIDObject = SqlHelperBase.GetValueFromQueryCommand(
                    string.Format("SELECT [ID] FROM {0} WHERE {1}=@networkServiceId",
                                  NetworkServiceType.GetNetworkServiceAddressTableName(),
                                  NetworkServicesContentHelper.GetNetworkServiceAddressNetworkServiceIDColumnName(NetworkServiceType)),
                    new SqlParameter("@networkServiceId", NetworkServiceID));

                if (addressIDObject != null && !(addressIDObject is DBNull))
                    PrivateAddressID = Convert.ToInt32(addressIDObject);
                else
                    PrivateAddressID = -1;
                return;
            }

            // Each lookup stores -1 when the service has no address of that type, which disables
            // the matching buttons.
            PrivateAddressID = GetAddressFromNetworkService(NetworkServiceID, NetworkServiceType, AddressType.Private);
            PublicAddressID = GetAddressFromNetworkService(NetworkServiceID, NetworkServiceType, AddressType.Public);
            IP6AddressID = GetAddressFromNetworkService(NetworkServiceID, NetworkServiceType, AddressType.IPv6);
        }

        /// <summary>
        /// Finds the ID of the service's address row with the given Type whose address column is
        /// not null, or returns -1 if none is found. Table and column names come from helper
        /// methods and are formatted into the SQL text, while the type and service ID are passed as
        /// SQL parameters.
        /// </summary>
        private int GetAddressFromNetworkService(int networkServiceId, NetworkServiceType serviceType, AddressType addressType)
        {
            object addressIDObject = SqlHelperBase.GetValueFromQueryCommand(
                string.Format("SELECT [ID] FROM {0} WHERE [Type]=@type AND {1}=@networkServiceId AND {2} IS NOT NULL",
                              serviceType.GetNetworkServiceAddressTableName(),
                              NetworkServicesContentHelper.GetNetworkServiceAddressNetworkServiceIDColumnName(serviceType),
                              NetworkServicesContentHelper.GetNetworkServiceAddressAddressColumnName(serviceType)),
                new SqlParameter("@type", (int)addressType),
                new SqlParameter("@networkServiceId", networkServiceId));

            if (addressIDObject != null && !(addressIDObject is DBNull))
                return Convert.ToInt32(addressIDObject);
            return -1;
        }

        /// <summary>
        /// Membership value 0 means none of the selected rows is a member through that address
        /// type. A button is enabled only when every selected row has value 0 and the address
        /// exists. A mixed selection (-1) or an existing membership disables the button.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            if (SelectedGridRowCount > 0)
            {
                int allocTraversalType = GetMembership(ContentGrid.SelectedRows, 0, "IsMember", AddressType.Private, ("MemberType"));
                int allocationOverrideType = GetMembership(ContentGrid.SelectedRows, 0, "IsMember", AddressType.Public, "MemberType");
                int allocationOverrideIPV6 = GetMembership(ContentGrid.SelectedRows, 0, "IsMember", AddressType.IPv6, "MemberType");
                int backupAllocTraversalType = GetMembership(ContentGrid.SelectedRows, 0, "IsBackupMember", AddressType.Private, ("BackupMemberType"));
                int backupAllocationOverrideType = GetMembership(ContentGrid.SelectedRows, 0, "IsBackupMember", AddressType.Public, "BackupMemberType");
                int backupAllocationOverrideIPV6 = GetMembership(ContentGrid.SelectedRows, 0, "IsBackupMember", AddressType.IPv6, "BackupMemberType");

                // EnterpriseTransport always allows backup assignment. UDPMulticast allows it only
                // when some primary value is non-zero, which includes -1 for a mixed selection.
                // Example: every selected row is a primary member through Private with value 1, so
                // backup is enabled and the primary Private button is disabled.
                bool enableBackup = false;
                if (NetworkServiceType == NetworkServiceType.EnterpriseTransport)
                {
                    enableBackup = true;
                }
                else if (NetworkServiceType == NetworkServiceType.UDPMulticast)
                {
                    if (allocTraversalType != 0 || allocationOverrideType != 0 || allocationOverrideIPV6 != 0)
                    {
                        enableBackup = true;
                    }
                    else
                    {
                        enableBackup = false;
                    }
                }
                else
                {
                    enableBackup = false;
                }

                // The Assign button checks only the private membership value, not whether an
                // address ID is stored.
                AssignButton.Enabled = (allocTraversalType == 0);
                AssignPrivateAddressButton.Enabled = (allocTraversalType == 0 && PrivateAddressID != -1);
                AssignPublicAddressButton.Enabled = (allocationOverrideType == 0 && PublicAddressID != -1);
                AssignIP6AddressButton.Enabled = (allocationOverrideIPV6 == 0 && IP6AddressID != -1);

                AssignPrivateAddressToBackupButton.Enabled = (backupAllocTraversalType == 0 && PrivateAddressID != -1) && (enableBackup);
                AssignPublicAddressToBackupButton.Enabled = (backupAllocationOverrideType == 0 && PublicAddressID != -1) && (enableBackup);
                AssignIP6AddressToBackupButton.Enabled = (backupAllocationOverrideIPV6 == 0 && IP6AddressID != -1) && (enableBackup);
            }
            else
            {
                // With no rows selected, every assign button is disabled.
                AssignButton.Enabled = false;
                AssignPrivateAddressButton.Enabled = false;
                AssignPublicAddressButton.Enabled = false;
                AssignIP6AddressButton.Enabled = false;
                AssignPrivateAddressToBackupButton.Enabled = false;
                AssignPublicAddressToBackupButton.Enabled = false;
                AssignIP6AddressToBackupButton.Enabled = false;
            }
        }

        /// <summary>
        /// Supplies the service ID parameter and rewrites the command text with string.Format, so
        /// any literal braces in the stored query would have to be doubled. Placeholders 0 to 6
        /// receive, in order: the address table, the primary and backup collection columns, the
        /// record table, the service ID column, the site clause and the membership columns.
        /// </summary>
        protected void CloudBaseCollectionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@networkServiceId"].Value = NetworkServiceID;

            string membershipCase = string.Empty;
            // For DVBIPTVSDP, MemberType is the Private value when the row's primary service
            // matches. BackupMemberType is always that same constant, not a CASE. Other types take
            // the Type from the primary and backup address rows nsa1 and nsa2.
            if (NetworkServiceType == NetworkServiceType.DVBIPTVSDP)
            {
                membershipCase = string.Format(
                    ",CONVERT(INT, (CASE WHEN ns1.[ID] = @networkServiceId THEN {0} ELSE NULL END)) AS [MemberType] " +
                    ",{0} AS [BackupMemberType]",
                    (int)AddressType.Private);
            }
            else
            {
                // CONVERT(INT, ...) makes these columns ints, which ItemDataBound unboxes directly
                // to AddressType. The value is NULL when the row is not linked to this service.
                membershipCase = ",CONVERT(INT, (CASE WHEN ns1.[ID] = @networkServiceId THEN nsa1.[Type] ELSE NULL END)) AS [MemberType] " +
                                 ",CONVERT(INT, (CASE WHEN ns2.[ID] = @networkServiceId THEN nsa2.[Type] ELSE NULL END)) AS [BackupMemberType]";
            }
            // Limits rows to site IDs allowed for this page's access rights, prefixed by the
            // not-on-site sub-clause.
            string recordsNotOnSubClause = string.Empty;
            if (NetworkServiceType == NetworkServiceType.InternetIPTVSDP)
            {
                recordsNotOnSubClause = string.Format("AND ({0}[SiteID] IN ({1}))",
                                                      CloudBaseContentControl.GetCloudBaseRecordsNotOnSiteSubClause(),
                                                      CMSAccessControl.GetAllowedSiteIds(ContentUrl.NetworkServiceCloudBaseCollections));
            }
            else
            {
                recordsNotOnSubClause = string.Format("AND ({0}[SiteID] IN ({1}))",
                                                      CloudBaseContentControl.GetCloudBaseRecordsNotOnSiteSubClause(),
                                                      CMSAccessControl.GetAllowedSiteIds(ContentUrl.NetworkServiceCloudBaseCollections));
            }

            e.Command.CommandText = string.Format(
                e.Command.CommandText,
                NetworkServiceType.GetNetworkServiceAddressTableName(),
                NetworkServicesContentHelper.GetCloudBaseCollectionColumnForNetworkService(NetworkServiceType),
                NetworkServicesContentHelper.GetCloudBaseCollectionColumnForNetworkServiceBackup(NetworkServiceType),
                SQLTableAttribute.GetSQLTable(NetworkServiceTypeExtensionMethods.ConvertNetworkServiceTypeToCMSRecordType(NetworkServiceType)),
                NetworkServicesContentHelper.GetNetworkServiceAddressNetworkServiceIDColumnName(NetworkServiceType),
                recordsNotOnSubClause,
                membershipCase);
        }

        /// <summary>
        /// For each data row, sets the row icon and turns the collection, site and region cells
        /// into navigation links when their IDs are non-null. It also shows the primary and backup
        /// membership types in parentheses, using the UI description of the AddressType.
        /// </summary>
        protected void CloudBaseCollectionsGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                Image icon = (Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.CloudBaseCollectionImgUrl);
                }
                DataRowView dataItem = e.Item.DataItem as DataRowView;
                if (dataItem != null)
                {
                    CMSGridLink nameLink = (CMSGridLink)e.Item.FindControl("collectionLink");
                    if (nameLink != null && !(dataItem["ID"] is DBNull))
                    {
                        nameLink.ConfigureAsGotoCloudBaseCollection(Convert.ToInt32(dataItem["ID"]));
                    }
                    CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
                    if (siteLink != null && !(dataItem["SiteID"] is DBNull))
                    {
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(dataItem["SiteID"]));
                    }
                    CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (regionLink != null && !(dataItem["RegionID"] is DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(dataItem["RegionID"]));
                    }
                    var memberTypeLabel = e.Item.FindControl("lblMemberType") as Literal;
                    if (memberTypeLabel != null && !(dataItem["MemberType"] is DBNull))
                    {
                        // This cast depends on the column being an int, which the CONVERT(INT,
                        // ...) in the select guarantees.
                        memberTypeLabel.Text = string.Format("({0})", UIDescriptionAttribute.GetString((AddressType)dataItem["MemberType"]));
                    }
                    var backupMemberTypeLabel = e.Item.FindControl("lblBackupMemberType") as Literal;
                    if (backupMemberTypeLabel != null && !(dataItem["BackupMemberType"] is DBNull))
                    {
                        backupMemberTypeLabel.Text = string.Format("({0})", UIDescriptionAttribute.GetString((AddressType)dataItem["BackupMemberType"]));
                    }
                }
            }
        }

        /// <summary>
        /// Each primary click handler passes its stored address ID to AssignAddress with the
        /// primary delegate. If the ID is -1, the button was disabled by GridRowSelectionChanged.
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

        /// <summary>
        /// The backup handlers differ only in the delegate, which calls the backup assignment on
        /// the network service domain.
        /// </summary>
        protected void AssignPrivateAddressToBackupButton_Click(object sender, EventArgs e)
        {
            AssignAddress(PrivateAddressID, ToBackupNetworkServiceAddress);
        }

        protected void AssignPublicAddressToBackupButton_Click(object sender, EventArgs ed)
        {
            AssignAddress(PublicAddressID, ToBackupNetworkServiceAddress);
        }

        protected void AssignIP6AddressToBackupButton_Click(object sender, EventArgs e)
        {
            AssignAddress(IP6AddressID, ToBackupNetworkServiceAddress);
        }

        #endregion
    }
}
