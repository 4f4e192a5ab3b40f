/*
 * Drop-down filter of device statuses limited to one device class. The nested DeviceStatus enum
 * gives each value a UI text key and some values a DeviceClassAttribute. During init each status
 * whose looked-up class equals the DeviceClass property, or is -1, is added; OutOfSyncNoReset is
 * then dropped unless the 534N integration is on, and the list is sorted. DeviceClass is read only
 * there, so it must be set before OnInit runs, for example from markup; later changes do not
 * refill the list.
 */
using System;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class DeviceStatusFilter : DropDownListFilterControl
    {
        #region Members

        /// <summary>
        /// Values 12 to 17 are tagged CloudBaseServer and 18 is tagged CBS; the other values carry
        /// only a UI text key.
        /// </summary>
        public enum DeviceStatus
        {

            [UITextAttribute("iManager", "DeviceStatus_IncompatibleFirmware")]
            IncompatibleFirmware = 0,
            [UITextAttribute("iManager", "DeviceStatus_OutOfSync")]
            OutOfSync = 1,
            [UITextAttribute("iManager", "DeviceStatus_OutOfSyncNoReset")]
            OutOfSyncNoReset = 2,
            [UITextAttribute("iManager", "DeviceStatus_WrongDevice")]
            WrongDevice = 3,
            [UITextAttribute("iManager", "DeviceStatus_FKStatus")]
            FKStatus = 4,
            [UITextAttribute("iManager", "DeviceStatus_StoredRequests")]
            StoredRequests = 5,
            [UITextAttribute("iManager", "DeviceStatus_G723Incompatibility")]
            G723Incompatibility = 6,
            [UITextAttribute("iManager", "DeviceStatus_CodecMismatch")]
            CodecMismatch = 7,
            [UITextAttribute("iManager", "DeviceStatus_JitterBufferSizeIncompatibility")]
            JitterBufferSizeIncompatibility = 8,
            [UITextAttribute("iManager", "DeviceStatus_ProcessingPowerExceeded")]
            ProcessingPowerExceeded = 9,
            [UITextAttribute("iManager", "DeviceStatus_IPConflict")]
            IPConflict = 10,
            [UITextAttribute("iManager", "DeviceStatus_DiagnosticsRunning")]
            DiagnosticsRunning = 11,
            [UITextAttribute("iManager", "DeviceStatus_PrimaryOffline")]
            [DeviceClassAttribute(DeviceClass.CloudBaseServer)]
            PrimaryOffline = 12,
            [UITextAttribute("iManager", "DeviceStatus_PrimaryOnline")]
            [DeviceClassAttribute(DeviceClass.CloudBaseServer)]
            PrimaryOnline = 13,
            [UITextAttribute("iManager", "DeviceStatus_BackupOffline")]
            [DeviceClassAttribute(DeviceClass.CloudBaseServer)]
            BackupOffline = 14,
            [UITextAttribute("iManager", "DeviceStatus_BackupOnline")]
            [DeviceClassAttribute(DeviceClass.CloudBaseServer)]
            BackupOnline = 15,
            [UITextAttribute("iManager", "DeviceStatus_PrimaryMaintenance")]
            [DeviceClassAttribute(DeviceClass.CloudBaseServer)]
            PrimaryMaintenance = 16
            ,
            [UITextAttribute("iManager", "DeviceStatus_DMVSWarning")]
            [DeviceClassAttribute(DeviceClass.CloudBaseServer)]
            DMVSWarning = 17
            ,
            [UITextAttribute("iManager", "DeviceStatus_IDUCXError")]
            [DeviceClassAttribute(DeviceClass.CBS)]
            IDUCXError = 18,

            [UITextAttribute("iManager", "DeviceStatus_OutOfService")]
            OutOfService = 19,
        }

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;

        /// <summary>
        /// Defaults to (DeviceClass)(-1), the same sentinel OnInit accepts for statuses, so with no
        /// class set only statuses whose looked-up class is -1 are listed.
        /// </summary>
        private DeviceClass _deviceClass = (DeviceClass)(-1);
        #endregion

        #region Properties

        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        public override String FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        public DeviceClass DeviceClass
        {
            get { return this._deviceClass; }
            set { this._deviceClass = value; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Filling happens only when the list holds exactly one item, so a list that already has
        /// more entries is left as it is.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //default items
            if (this.ddlFilter.Items.Count == 1)
            {
                foreach (DeviceStatus deviceStatus in Enum.GetValues(typeof(DeviceStatus)))
                {
                    DeviceClass deviceClass = DeviceClassAttribute.GetDeviceClass(deviceStatus);
                    // Example: with DeviceClass set to CloudBaseServer, PrimaryOffline (tagged
                    // CloudBaseServer) is added, IDUCXError (tagged CBS) is skipped, and any
                    // status whose lookup gives -1 is added as well.
                    if (deviceClass == this.DeviceClass || (int)deviceClass == -1)
                    {
                        ddlFilter.AddItemByEnum(deviceStatus);
                    }
                }

                // remove 'Out Of Sync (No Reset)' status from the filter list if 534N integration is switched off.
                if (!SB534NIntegration.IsIntegrated())
                {
                    // Removal comes after the loop, so it also applies when OutOfSyncNoReset
                    // passed the class check, and it comes before sorting.
                    ddlFilter.RemoveItemByEnumValue(DeviceStatus.OutOfSyncNoReset);
                }

                // Sorting last makes the display order independent of the enum's numeric order.
                this.ddlFilter.SortItems();
            }

            base.OnInit(e);
        }

        #endregion
    }
}
