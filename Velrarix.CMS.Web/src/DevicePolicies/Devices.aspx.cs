/*
 * Shows a grid of devices that the current device policy can be assigned to, and lets the user
 * assign the policy to the selected rows. The policy id and type come from the
 * DevicePoliciesContentHelper built in CreateHelper. When the grid's data source selects, the
 * handler narrows the SQL to devices compatible with the policy at allowed sites, then fills the
 * placeholders in the command text. Row binding adds icons, type text and navigation links. Assign
 * is enabled only when every selected row has IsMember 0. The click handler assigns the policy,
 * reports known failures in dialogs and writes an audit entry for each selected device whatever
 * the outcome.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using Resources;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.DevicePolicies;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// Devices Content Control
    /// </summary>
    public partial class Devices : ContentControlGrid
    {
        #region Fields

        protected Telerik.Web.UI.RadSplitter DevicesSplitter;
        protected Telerik.Web.UI.RadPane DevicesGridPane;

        protected DevicePoliciesNavigationBar DPNavBar;

        protected ToolbarControl DevicesToolbar;
        protected ToolbarButton AssignButton;

        protected FilterBarControl DevicesFilterBar;
        protected SiteFilter siteFilter;
        protected RegionFilter regionFilter;
        protected DeviceTypeFilter deviceTypeFilter;
        protected MembershipFilter membershipFilter;

        protected CMSGrid DevicesGrid;
        protected CMSSqlDataSource DevicesGrid_SqlDS;

        #endregion

        #region Protected Properties

        // template method pattern implementations
        public override string HelpUrl
        {
            get { return Help.HelpUrlDevicePolicyDevices; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return DPNavBar.NavigationBar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return DevicesFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return DevicesSplitter; }
        }

        public override string TitleBarText
        {
            get { return TitleBar.DevicesText; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return DevicesToolbar; }
        }

        public override RadPane ContentGridPane
        {
            get { return DevicesGridPane; }
        }

        /// <summary>
        /// The base ContentControlGrid reads these overrides to reach this page's controls.
        /// ContentGrid is also the grid whose selection GridRowSelectionChanged and
        /// AssignButton_Click read.
        /// </summary>
        public override CMSGrid ContentGrid
        {
            get { return DevicesGrid; }
        }

        #endregion

        private int PolicyID
        {
           // Casts DomainContentHelper, and the cast throws InvalidCastException unless that
           // helper is a DevicePoliciesContentHelper. PolicyID and PolicyType are read through the
           // helper on each access.
           get { return ((DevicePoliciesContentHelper)DomainContentHelper).PolicyID; }
        }

        private DevicePolicyType PolicyType
        {
            get { return ((DevicePoliciesContentHelper)DomainContentHelper).PolicyType; }
        }

        protected override ContentHelper CreateHelper()
        {
            // Wraps a DevicePoliciesContentHelper in a ClusteredContentHelper, and both share this
            // control's ViewState.
            return new ClusteredContentHelper(this, ViewState, new DevicePoliciesContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Get the current selected type if all selected rows has the same value; otherwise -1
        /// </summary>
        /// <param name="theSelectedRows"></param>
        protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
        {
            // Takes the first selected row's IsMember as the reference value. A null or DBNull
            // value becomes theDefaultValue.
            object value = GetRowData(0, "IsMember"); // the 1st selected row
            Int32 membership = theDefaultValue;
            if ((value != null) && !(value is DBNull))
            {
                membership = Convert.ToInt32(value);
            }

            // Compares every selected row with the reference, including the first row again. A
            // null or DBNull value also counts as theDefaultValue, so rows with no value match
            // only each other.
            foreach (CMSGridRowData row in theSelectedRows)
            {
                value = row.GetValue("IsMember");

                Int32 current = theDefaultValue;
                if ((value != null) && !(value is DBNull))
                {
                    current = Convert.ToInt32(value);
                }

                // The first mismatch ends the scan with -1. Example: IsMember values 0, 0, 0
                // return 0; values 0 and 1 return -1; with a default of -1, a null row next to a 0
                // row returns -1.
                if (!current.Equals(membership))
                {
                    return -1; // yes, we have somehow different value
                }
            }

            return membership;
        }

        /// <summary>
        /// Helper method to get the matching database device column name based on the given policy
        /// </summary>
        private String GetDeviceColumnForPolicy(DevicePolicyType policyType)
        {
            // Maps a policy type to the device column that holds that policy's id, qualified with
            // the d, gw or ngen alias. The result is inserted as {1} in the grid's command text,
            // so the alias must exist there. VLAN and TurretEthernet share d.[EthernetID].
            switch (policyType)
            {
                case DevicePolicyType.CMSConnection:
                    return "d.[CMSConnectionID]";

                case DevicePolicyType.MediaSbRTP:
                    return "d.[MediaSbRTPID]";

                case DevicePolicyType.MediaSIPRTP:
                    return "d.[MediaRTPSIPID]";

                case DevicePolicyType.MediaGatewayRTP:
                    return "gw.[MediaRTPGatewayID]";

                case DevicePolicyType.VLAN:
                case DevicePolicyType.TurretEthernet:
                    return "d.[EthernetID]";

                case DevicePolicyType.DeviceRecording:
                    return "ngen.[RecordingID]";

                case DevicePolicyType.T1_Trunk:
                    return "gw.[T1_TrunkID]";

                case DevicePolicyType.E1_Trunk:
                    return "gw.[E1_TrunkID]";

                case DevicePolicyType.CallLogging:
                    return "ngen.[CallLoggingID]";

                case DevicePolicyType.CustomTurretAudio:
                    return "ngen.[CustomTurretAudioID]";

                case DevicePolicyType.Snmp:
                    return "d.[SnmpId]";

                case DevicePolicyType.CustomID712Audio:
                    return "ngen.[CustomID712AudioID]";

                case DevicePolicyType.LogoffSchedule:
                    return "ngen.[LogoffScheduleID]";

                // A type with no case here throws BadLogicException, which also stops the grid's
                // select, so a new policy type needs its own case.
                default:
                    throw new BadLogicException("GetDeviceColumnForPolicy called for invalid DevicePolicyType");
            }
        }

        protected override void GridRowSelectionChanged()
        {
            // Mixed IsMember values give -1, rows that are all 1 give 1, and rows with no value
            // give -1 because -1 is passed as the default. Only an all-0 selection enables Assign.
            if (SelectedGridRowCount > 0)
            {
                int membership = GetMembership(ContentGrid.SelectedRows, -1);
                AssignButton.Enabled = membership == 0;
            }
            else
            {
                AssignButton.Enabled = false;
            }
        }

        protected void DevicesGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Binds the current policy id to the @policyId parameter declared in the data source's
            // command.
            e.Command.Parameters["@policyId"].Value = PolicyID;

            // Get matched DeviceType based on selected policy type
            var supportedDeviceTypes = new List<DeviceType>();
            // Walks every DeviceType value and keeps those that DeviceAttribute.Matches pairs with
            // the policy type, minus the two pairs excluded below. This one list drives both the
            // filter's lambda and the SQL IN clause, so the filter drop-down and the grid rows
            // offer the same types.
            foreach (DeviceType type in Enum.GetValues(typeof(DeviceType)))
            {
                if (DeviceAttribute.Matches(PolicyType, type))
                {
                    bool isSupported = true;
                    if (PolicyType == DevicePolicyType.DeviceRecording && type == DeviceType.Ethernet)
                    {
                        // Eth is not a compatible device type for iRec, just the port only
                        isSupported = false;
                    }

                    // VoIP_Gateway is excluded for MediaSIPRTP even when the attribute matches it.
                    if (PolicyType == DevicePolicyType.MediaSIPRTP && type == DeviceType.VoIP_Gateway)
                    {
                        isSupported = false;
                    }

                    if (isSupported)
                    {
                        supportedDeviceTypes.Add(type);
                    }
                }
            }

            // 507673 - update filter drop down
            deviceTypeFilter.AlternateDeviceTypeCollectionMethod = () => { return supportedDeviceTypes.AsReadOnly(); };

            // 449944 - hide DigitalMicroVoiceServer devices that are configured as "BU Server" on SiteProfile page
            String additionClause = String.Format("AND d.[Type] IN ({0}) AND ({1}[SiteID] IN ({2}))",
                Device.DeviceTypesToString(supportedDeviceTypes.AsReadOnly()),
                PrimaryDevicesContentControl.GetDevicesNotOnSiteSubClause(),
                CMSAccessControl.GetAllowedSiteIds(ContentUrl.DevicePolicyDevices));

            // The base clause limits rows to the supported types and to allowed sites. The text of
            // GetDevicesNotOnSiteSubClause is placed directly before [SiteID] with no separator.
            // When DigitalMicroVoiceServer is among the supported types, the ids returned by the
            // backup-device select are excluded as well.
            if (supportedDeviceTypes.Contains(DeviceType.DigitalMicroVoiceServer))
            {
                additionClause += String.Format(" AND (d.[ID] NOT IN ({0}))", PrimaryDevicesContentControl.GetBackupDeviceIdsSelectStatement());
            }

            // trunk
            if (PolicyType == DevicePolicyType.T1_Trunk)
            {
                // A T1 policy lists only gateways whose DigitalTrunkType equals
                // dbo.DigitalTrunkTypeT1(), and an E1 policy only those equal to the E1 function.
                additionClause += " AND gw.[DigitalTrunkType] = dbo.DigitalTrunkTypeT1()";
            }
            else if (PolicyType == DevicePolicyType.E1_Trunk)
            {
                additionClause += " AND gw.[DigitalTrunkType] = dbo.DigitalTrunkTypeE1()";
            }

            if (PolicyType == DevicePolicyType.MediaSIPRTP)
            {
                // COALESCE treats a NULL EnableDMVS as 1, so rows without a value are kept and
                // only an explicit value other than 1 is filtered out.
                additionClause += " AND COALESCE(gw.[EnableDMVS], 1) = 1";
            }

            // The command text is a format string: {0} becomes the policy's SQL table, {1} the
            // device column and {2} the extra clause. Any literal brace in the command text must
            // be doubled for string.Format.
            e.Command.CommandText = string.Format(
                e.Command.CommandText,
                SQLTableAttribute.GetSQLTable(DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(PolicyType)),
                GetDeviceColumnForPolicy(PolicyType),
                additionClause);
        }

        protected void DevicesGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows are configured; header, footer and other items skip all of this.
            if (e.Item is GridDataItem)
            {
                DataRowView dataRow = e.Item.DataItem as DataRowView;

                if (dataRow != null)
                {
                    Image deviceIcon = (Image)e.Item.FindControl("icon");

                    // The icon, type text and device link are set only when the icon control
                    // exists and both ID and Type are non-null. The site and region links below
                    // are handled independently of this check.
                    if ((deviceIcon != null) &&
                        !(dataRow["ID"] is DBNull) &&
                        !(dataRow["Type"] is DBNull))
                    {
                        // The unboxing cast requires the Type column to hold a value of
                        // DeviceType's underlying integer type.
                        DeviceType type = (DeviceType)dataRow["Type"];
                        CMSGrid.ConfigureRowIconImage(deviceIcon, DevicesContentHelperBase.GetDeviceGridIconByType(type));

                        Literal typeText = e.Item.FindControl("itemTypeText") as Literal;
                        if (typeText != null)
                        {
                            typeText.Text = UIDescriptionAttribute.GetString(type);
                        }

                        CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");

                        if ((deviceLink != null) && !(dataRow["ID"] is DBNull))
                        {
                            // The site id is passed as nullable, so a device row with a DBNull
                            // SiteID still gets a link.
                            deviceLink.ConfigureAsGotoDevice(
                                Convert.ToInt32(dataRow["ID"]), 
                                (DeviceType)dataRow["Type"],
                                CMSGrid.GetNullableIdFromRowData(dataRow["SiteID"]));
                        }
                    }

                    // Each link is configured only when its control is found and its id column is
                    // not DBNull; otherwise it is left as it is.
                    CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");

                    if ((siteLink != null) && !(dataRow["SiteID"] is DBNull))
                    {
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(dataRow["SiteID"]));
                    }

                    CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");

                    if ((regionLink != null) && !(dataRow["RegionID"] is DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(dataRow["RegionID"]));
                    }
                }
            }
        }

        protected void AssignButton_Click(object sender, EventArgs e)
        {
            // The selection is read before the try block so that the finally block can audit every
            // selected id even when the assignment fails.
            ReadOnlyCollection<int> selection = ContentGrid.GetSelectedIDs();
            bool isAssigned = false;
            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    // The domain is chosen by policy type. The RequestSettings is disposed when
                    // the using block ends, including on an exception.
                    IDevicePolicyDomain domain = settings.GetDevicePolicyDomainByType(PolicyType);
                    domain.AssignPolicyToDevices(PolicyID, PolicyType, selection);
                }

                // Reached only when the assignment did not throw. It resets the content to the
                // empty state and marks success for the audit.
                ChangeMode(ContentState.Empty);
                isAssigned = true;
            }
            catch (DigitalTrunkException exDigitalTrunk)
            {
                // Each handled exception shows its message in an alert and leaves isAssigned
                // false, so the audit records a failure and ChangeMode is skipped.
                WebCommon.ShowAlertDialog(exDigitalTrunk.Message, true, "gridDAR", true);
            }
            catch (IG330NotConfigurableException exIG330NotConfigurable)
            {
                WebCommon.ShowAlertDialog(exIG330NotConfigurable.Message, true, "gridDAR", true);
            }
            catch (DeviceNotConfigurableException exDeviceNotConfigurable)
            {
                WebCommon.ShowAlertDialog(exDeviceNotConfigurable.Message, true, "gridDAR", true);
            }
            catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException exDeviceDoesNotExist)
            {
                WebCommon.ShowAlertDialog(exDeviceDoesNotExist.Message, true, "gridSDNE", true);
            }
            catch (UserRecordingValidationException exUserRecordingValidation)
            {
                // Unable to pass.
                WebCommon.ShowAlertDialog(exUserRecordingValidation.Message, true, "gridSDNE", true);
            }
            catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException exPortOverride_RecordIfPossible)
            {
                // #230385 - Need Record If Possible with UserDirect warning.
                isAssigned = true;
                // This exception counts as a successful assignment with a warning, so the audit
                // records success even though ChangeMode was skipped.
                WebCommon.ShowWarningDialog(
                    DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(exPortOverride_RecordIfPossible),
                    true, 
                    "gridDAR",
                    false);
            }
            catch (PortOverrideAllocationOutOfPortsException exPortOverride_WithRecord)
            {
                // Unable to pass.
                WebCommon.ShowAlertDialog(
                    DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnAssign(exPortOverride_WithRecord),
                    true, 
                    "gridSDNE",
                    false);
            }
            catch (UniquePortOverrideException exUniqueOverride)
            {
                WebCommon.ShowAlertDialog(exUniqueOverride.Message, true);
            }
            finally
            {
                // Runs after success, after a handled failure and after any unhandled exception
                // alike, writing one audit entry per selected device with the outcome held in
                // isAssigned. An unhandled exception is audited as a failure and then propagates.
                foreach (int id in selection)
                {
                    AuditLogHelper.AuditPolicyAssignment(
                        AuditLog.PolicyAssigned,
                        isAssigned,
                        DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(PolicyType),
                        PolicyID,
                        CMSRecordType.Device,
                        id,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }
    }
}
