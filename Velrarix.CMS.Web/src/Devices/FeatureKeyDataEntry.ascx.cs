/*
 * Shows the stored feature-key data of an iSeries hardware device and writes back only the feature
 * key itself. LoadDeviceData fills the text box, the option check boxes and the channel count, and
 * shows or hides rows by device model. It also keeps the device's row version in ViewState, so
 * that the version survives the postback. UpdateDeviceData compares that saved version with the
 * device before copying the edited key. A changed key is refused for administrators without full
 * access to device connections when the device already has WAN channels. Page_Init sets the text
 * box length limit and the validator pattern.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Common;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
    public partial class FeatureKeyDataEntry : System.Web.UI.UserControl, IDeviceDataEntry
    { 
        private const string DeviceRowVersion_ViewStateKey = "DeviceRowVersion";

        /// <summary>
        /// Holds the row version captured by LoadDeviceData. ViewState carries it to
        /// UpdateDeviceData on a later postback, and it stays null if no qualifying device was
        /// loaded.
        /// </summary>
        private byte[] DeviceRowVersion 
        { 
            get 
            { 
                return (byte[])ViewState[DeviceRowVersion_ViewStateKey];  
            }
            set
            {
                ViewState[DeviceRowVersion_ViewStateKey] = value;
            }
        }
        #region Page Control Properties

        /// <summary>
        /// Gets or sets Feature Key value.
        /// </summary>
        private string FeatureKey
        {
            get { return txtFeatureKey.Text; }
            set { txtFeatureKey.Text = value; }
        }

        /// <summary>
        /// Sets Feature Key status value.  Displays 'Failed' warning if value = FKStatus.Failed
        /// </summary>
        private FeatureKeyStatus FKStatus
        {
            // Only the Failed status shows the error row; every other status hides it, so a row
            // shown on an earlier load does not stay visible.
            set { trFeatureKeyError.Visible = value == FeatureKeyStatus.Failed; }
        }

        /// <summary>
        /// Sets FKHoot value
        /// </summary>
        private bool? FKHoot
        {
            set
            {
                // A null flag shows the box as checked rather than unchecked. FKRingdown,
                // FKGateway, FKRelay and FKG723 follow the same rule.
                if (value == null)
                {
                    chkFKHoot.Checked = true;
                }
                else
                {
                    chkFKHoot.Checked = (bool)value;
                }
            }
        }

         /// <summary>
        /// Sets FKRingdown value
        /// </summary>
        private bool? FKRingdown
        {
            set
            {
                if (value == null)
                {
                    chkFKRingdown.Checked = true;
                }
                else
                {
                    chkFKRingdown.Checked = (bool)value;
                }
            }
        }

        /// <summary>
        /// Sets FKGateway value
        /// </summary>
        private bool? FKGateway
        {
            set
            {
                if (value == null)
                {
                    chkFKGateway.Checked = true;
                }
                else
                {
                    chkFKGateway.Checked = (bool)value;
                }
            }
        }

        /// <summary>
        /// Sets FKRelay value
        /// </summary>
        private bool? FKRelay
        {
            set
            {
                if (value == null)
                {
                    chkFKRelay.Checked = true;
                }
                else
                {
                    chkFKRelay.Checked = (bool)value;
                }
            }
        }

        /// <summary>
        /// Sets FKG723 value
        /// </summary>
        private bool? FKG723
        {
            set
            {
                if (value == null)
                {
                    chkFKG723.Checked = true;
                }
                else
                {
                    chkFKG723.Checked = (bool)value;
                }
            }
        }

        /// <summary>
        /// Sets FKChannels value
        /// </summary>
        private bool? FKSingleChannel
        {
            set
            {
                // Null counts as false here, so a device with no one-channel value shows the
                // "FKChannelsFour" resource text.
                if (value.GetValueOrDefault())
                {
                    txtFKChannels.Text = GetLocalResourceObject("FKChannelsOne").ToString();
                }
                else
                {
                    txtFKChannels.Text = GetLocalResourceObject("FKChannelsFour").ToString();
                }
            }
        }

        #endregion

        #region IDeviceDataEntry

        /// <summary>
        /// Loads the device.
        /// </summary>
        /// <param name="device">The device.</param>
        public void LoadDeviceData(Device device)
        {
            // Software devices and non-iSeries devices leave the control untouched, and
            // DeviceRowVersion is not set for them.
            if (device is iSeriesDevice && device.Type != DeviceType.Software)
            {
                var iSeries = device as iSeriesDevice;

                FeatureKey = iSeries.FeatureKey;
                FKStatus = iSeries.FKStatus;
                FKHoot = iSeries.FKHoot;
                FKRingdown = iSeries.FKRingdown;
                FKGateway = iSeries.FKIPGateway;
                FKRelay = iSeries.FKIPRelay;
                FKG723 = iSeries.FKG723;
                FKSingleChannel = iSeries.FKOneChannel;

                // IG114 hides both the ringdown and channel rows, IG124 and IG214 hide only the
                // channels row, and any other iSeries model shows both rows.
                if (device is IG114)
                {
                    trFKRingdown.Visible = false;
                    trFKChannels.Visible = false;
                }
                else if (device is IG124 || device is IG214)
                {
                    trFKRingdown.Visible = true;
                    trFKChannels.Visible = false;
                }
                else
                {
                    trFKRingdown.Visible = true;
                    trFKChannels.Visible = true;
                }
                DeviceRowVersion = device.DeviceRowVersion;
            }
        }

        /// <summary>
        /// Updates the device with the data.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="device">The device.</param>
        public void UpdateDeviceData(RequestSettings settings, Device device)
        {
            if (device is iSeriesDevice && device.Type != DeviceType.Software)
            {
                var iSeries = device as iSeriesDevice;

                // Compares the current device version with the one saved at load time before
                // anything is changed, so that edits based on stale data are caught.
                BaseObject.CheckRowVersionsEqual(device.DeviceRowVersion, DeviceRowVersion);

                // check to see if the user has permissions to change the feature key
                // of a device that already has WAN channels configured
                if (FeatureKey != (iSeries.FeatureKey ?? string.Empty))
                {
                    // Reached only when the key really differs, with a null stored key treated as
                    // empty. For example, a blank text box against a null key skips the permission
                    // check.
                    CheckCanChangeFeatureKey(device);
                }

                // Only the feature key is copied back. The option check boxes and channel text are
                // display values that this method never reads.
                iSeries.FeatureKey = FeatureKey;
            }
        }
        #endregion

        private bool CanModifyRestrictedFeatureKey()
        {
            // Requires FullAccess write permission on the device connections content, not on the
            // feature key screen itself.
            return CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, CMSAccessControl.GetAccessForContent(ContentUrl.DeviceConnections));
        }

        private void CheckCanChangeFeatureKey(Device device)
        {
            // The permission test runs first. For administrators who have full access, the WAN
            // channel lookup is skipped because of short-circuit evaluation.
            if (!CanModifyRestrictedFeatureKey() && WANConnectionManager.HasAnyWANChannelsConfigured(device as I_iSeriesGatewayCapable))
            {
                throw new AccessDeniedException(Resources.Error.FeatureKeyChangeDenied);
            }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            // Takes the length limit from the FeatureKey column attribute of iSeriesDevice, so
            // typed input cannot exceed the stored width.
            txtFeatureKey.MaxLength = DataColumnAttribute.GetLength(typeof(iSeriesDevice), "FeatureKey");

            // The pattern expects eight two-digit hex pairs joined by ':', '.' or '-', for example
            // 0a:1b:2c:3d:4e:5f:60:71. Each separator is matched separately, so mixed separators
            // also pass.
            validRegexFeatureKey.ValidationExpression = "\\b([0-9a-fA-F][0-9a-fA-F][:.-]){7}([0-9a-fA-F][0-9a-fA-F])\\b";
        }
    }
}
