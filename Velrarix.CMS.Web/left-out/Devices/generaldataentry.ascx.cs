/*
 * Provides a web form control that edits a device's general settings and copies them between form
 * controls and a Device business object. PopulateFormValues fills the controls from a device, and
 * LoadBusinessObject writes them back. The device being edited is kept in ViewState through
 * DeviceToEdit, and both methods branch on whether it is set. LoadLookupLists has to bind the
 * dropdowns before PopulateFormValues selects values in them, because the device type branch reads
 * SelectedItem.Text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.Business;
using Velrarix.CMS.Common;
using Velrarix.CMS.Framework.Business;
using iManager;

namespace Velrarix.CMS.Web.Devices
{
    public partial class GeneralDataEntry : UserControlBase
    {
        #region properties
        /// <summary>
        /// Null means a new device is being entered. Because the value is kept in ViewState, it
        /// survives postbacks, so the stored Device has to be serializable.
        /// </summary>
        public Device DeviceToEdit
        {
            get
            {
                // The as cast also yields null if the stored value is not a Device.
                if (this.ViewState["DeviceToEdit"] != null)
                    return this.ViewState["DeviceToEdit"] as Device;
                else
                    return null;
            }
            set
            {
                this.ViewState.Add("DeviceToEdit", value);
            }
        }
        #endregion

        #region page events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Clears the text boxes and selects the first configuration mode. The IP boxes, the device
        /// type, the region and the hidden site ID keep their values.
        /// </summary>
        public void ResetForm()
        {
            this.txtDeviceName.Text = String.Empty;
            this.ddlConfigurationMode.SelectedIndex = 0;
            this.txtFirmwareInfo.Text = String.Empty;
            this.txtMAC.Text = String.Empty;
            this.txtCloudBaseCollection.Text = String.Empty;
            this.txtCloudBaseServer.Text = String.Empty;
            this.txtSiteName.Text = String.Empty;
            this.txtRegionName.Text = String.Empty;

            this.txtAdditionalInformationOne.Text = String.Empty;
            this.txtAdditionalInformationTwo.Text = String.Empty;
            this.txtLocation.Text = String.Empty;
        }

        /// <summary>
        /// Hides both cloud rows. ShowCloudBaseInfo reverses this, and PopulateFormValues calls it
        /// when the edited device has a UDID child.
        /// </summary>
        public void HideCloudBaseInfo()
        {
            this.trCloudBaseCollection.Visible = false;
            this.trCloudBaseServer.Visible = false;
        }

        /// <summary>
        /// Each list is bound only while it is empty, so repeated calls and postbacks keep the
        /// loaded items.
        /// </summary>
        public override void LoadLookupLists()
        {
            this.LoadDeviceType();
            this.LoadConfigurationMode();
        }

        /// <summary>
        /// Runs the same step that PopulateFormValues runs on the IPv4 box at its end.
        /// </summary>
        public void IP4AddressRefresh()
        {
            this.HideIGLite330IPAddress();
        }

        public void IP6AddressRefresh()
        {
            this.HideIGLite330IP6Address();
        }

        public void RefreshNetworkTable()
        {
        }

        /// <summary>
        /// Load device information from the form into the device business object
        /// </summary>
        /// <param name="device">A device business object</param>
        public void LoadBusinessObject(Device device)
        {
            device.Name = this.txtDeviceName.Text.Trim();

            // The value "-1" marks no selection. Otherwise int.Parse turns, for example, "3" into
            // 3. When there is no selection, the ConfigurationMode reference is set to null and
            // ConfigurationModeID is not assigned.
            if (this.ddlConfigurationMode.SelectedValue != "-1")
                device.ConfigurationModeID = int.Parse(this.ddlConfigurationMode.SelectedValue);
            else
                device.ConfigurationMode = null;

            if (String.IsNullOrEmpty(this.txtIG330IPAddress.Text))
            {
                device.IP4AddressString = String.Empty;
            }
            else
            {
                System.Net.IPAddress address;
                if (System.Net.IPAddress.TryParse(this.txtIG330IPAddress.Text, out address))
                {
                    device.IP4AddressString = address.ToString();
                }
                else
                {
                    device.IP4AddressString = String.Empty;
                }
            }

            // Handles the IPv6 box the same way. For example, "0:0:0:0:0:0:0:1" is stored as
            // "::1".
            if (String.IsNullOrEmpty(this.txtIG330IP6Address.Text))
            {
                device.IP6AddressString = String.Empty;
            }
            else
            {
                System.Net.IPAddress address;

                if (System.Net.IPAddress.TryParse(this.txtIG330IP6Address.Text, out address))
                {
                    device.IP6AddressString = address.ToString();
                }
                else
                {
                    device.IP6AddressString = String.Empty;
                }
            }

            if (this.ddlDeviceType.SelectedValue != "-1")
                device.DeviceType = this.ddlDeviceType.SelectedValue;
            else
                device.DeviceType = null;

            // When no region is selected, RegionID is cleared to null.
            if (this.ddlRegion.SelectedValue != "-1")
                device.RegionID = int.Parse(this.ddlRegion.SelectedValue);
            else
                device.RegionID = null;

            device.FirmwareInfo = this.txtFirmwareInfo.Text.Trim();
            device.MAC = this.txtMAC.Text.Trim();
            // The hidden field must hold an integer, or int.Parse throws. For a new device it has
            // to be filled before this method runs.
            device.SiteID = int.Parse(this.hidSiteID.Value);
            // The firmware box feeds both FirmwareInfo and FirmwareVersionString.
            device.FirmwareVersionString = this.txtFirmwareInfo.Text.Trim();

            // For an existing device with Device3G data, Location is written only when the box
            // differs from the 3G phone. For example, if Phone is "555" and the box shows "555",
            // Location keeps its previous value.
            if (this.DeviceToEdit != null && this.DeviceToEdit.Device3G != null)
            {
                if (this.DeviceToEdit.Device3G.Phone.Trim() != this.txtLocation.Text.Trim())
                {
                    device.Location = this.txtLocation.Text.Trim();
                }
            }
            else
            {
                device.Location = this.txtLocation.Text.Trim();
            }

            // Only a new device, with DeviceToEdit still null, gets AssignTo "0".
            if (this.DeviceToEdit == null)
                device.AssignTo = "0";

            // For users outside these three roles, the two additional-info fields are not written
            // and keep whatever the object already holds.
            if ((HttpContext.Current.User.IsInRole(Roles.Admin)) ||
                (HttpContext.Current.User.IsInRole(Roles.SuperUser)) ||
                (HttpContext.Current.User.IsInRole(Roles.Standard)))
            {
                device.AdditionalInfoOne = this.txtAdditionalInformationOne.Text.Trim();
                device.AdditionalInfoTwo = this.txtAdditionalInformationTwo.Text.Trim();
            }
        }

        /// <summary>
        /// Populate the device form with the provided device business object
        /// </summary>
        /// <param name="device">A device business object</param>
        public void PopulateFormValues(Device device)
        {
            // Puts the site ID into the hidden field so that LoadBusinessObject can read it back
            // on postback.
            this.hidSiteID.Value = device.SiteID.ToString();

            this.ddlConfigurationMode.SelectedValue = device.ConfigurationModeID.ToString();

            // The MAC address is required only when the device has no cellular IPv4 address.
            if (!String.IsNullOrEmpty(device.CellularIP))
            {
                this.txtMAC.IsMandatory = false;
            }
            else
            {
                this.txtMAC.IsMandatory = true;
            }

            this.txtMAC.Text = device.MAC;

            // The IP boxes and validators are set only for devices without Device3G data. For
            // those, a cellular IPv4 address takes precedence over a cellular IPv6 address, and
            // UDID devices always take the last branch.
            if (device.Device3G == null)
            {
                // With cellular IPv4, the IPv6 box is read-only and only the IPv4 regex validator
                // stays on.
                if (device.DeviceType != "UDID" && !String.IsNullOrEmpty(device.CellularIP))
                {
                    this.txtIG330IPAddress.Text = device.CellularIP;
                    this.txtIG330IP6Address.Text = String.Empty;
                    this.txtIG330IPAddress.ReadOnly = false;
                    this.txtIG330IP6Address.ReadOnly = true;
                    this.validIPAddressError.Enabled = false;
                    this.validIP6AddressError.Enabled = false;
                    this.validRegexIPAddress.Enabled = true;
                    this.validRegexIP6Address.Enabled = false;
                }
                else if (device.DeviceType != "UDID" && !String.IsNullOrEmpty(device.CellularIPv6))
                {
                    this.txtIG330IPAddress.Text = String.Empty;
                    this.txtIG330IP6Address.Text = device.CellularIPv6;
                    this.txtIG330IPAddress.ReadOnly = true;
                    this.txtIG330IP6Address.ReadOnly = false;
                    this.validIPAddressError.Enabled = false;
                    this.validIP6AddressError.Enabled = false;
                    this.validRegexIPAddress.Enabled = false;
                    this.validRegexIP6Address.Enabled = true;
                }
                else
                {
                    // Without cellular addresses, both boxes show the stored addresses, both stay
                    // editable and all four validators are on.
                    this.txtIG330IPAddress.Text = device.IP4Address;
                    this.txtIG330IP6Address.Text = device.IP6Address;
                    this.txtIG330IPAddress.ReadOnly = false;
                    this.txtIG330IP6Address.ReadOnly = false;
                    this.validIPAddressError.Enabled = true;
                    this.validIP6AddressError.Enabled = true;
                    this.validRegexIPAddress.Enabled = true;
                    this.validRegexIP6Address.Enabled = true;
                }
            }

            if (!String.IsNullOrEmpty(device.DeviceType))
            {
                bool found = false;
                foreach (ListItem item in this.ddlDeviceType.Items)
                {
                    // The comparison ignores case, so a device type "udid" selects an item with
                    // value "UDID".
                    if (String.Compare(device.DeviceType, item.Value, true) == 0)
                    {
                        this.ddlDeviceType.SelectedValue = item.Value;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    // An unknown type falls back to the "-1" entry, so that entry has to be in the
                    // list.
                    this.ddlDeviceType.SelectedValue = "-1";
                }
                // Copies the selected item's display text into the type text box.
                this.txtDeviceType.Text = this.ddlDeviceType.SelectedItem.Text;
            }

            this.ddlRegion.SelectedValue = device.RegionID.ToString();
            this.hidSiteID.Value = device.SiteID.ToString();
            this.txtRegionName.Text = device.RegionName;
            this.txtSiteName.Text = device.SiteName;
            this.txtCloudBaseServer.Text = device.CloudBaseServerAddress;
            this.txtCloudBaseCollection.Text = device.CloudBaseCollectionName;
            this.txtAdditionalInformationOne.Text = device.AdditionalInfoOne;
            this.txtAdditionalInformationTwo.Text = device.AdditionalInfoTwo;
            this.txtLocation.Text = device.Location;
            this.txtFirmwareInfo.Text = device.FirmwareInfo;

            // A self-reported device gets its name, MAC and type locked. When SelfReported is
            // false or null, the current state of these controls is left unchanged.
            if (this.DeviceToEdit != null && this.DeviceToEdit.SelfReported.HasValue)
            {
                if (this.DeviceToEdit.SelfReported == true)
                {
                    this.txtDeviceName.ReadOnly = true;
                    this.txtMAC.ReadOnly = true;
                    this.ddlDeviceType.Enabled = false;
                }
            }

            this.HideIGLite330IPAddress();
            this.HideIGLite330IP6Address();

            // A new device stops here, so the cloud rows and uniqueTool are not touched.
            if (this.DeviceToEdit == null)
            {
                return;
            }

            // Any UDID child shows the cloud rows. Nothing here hides them again, so the result
            // also depends on earlier HideCloudBaseInfo calls.
            foreach (Device d in this.DeviceToEdit.ChildDevices)
            {
                if (d.DeviceType == "UDID")
                {
                    this.ShowCloudBaseInfo();
                }
            }

            // Passes DeviceToEdit to uniqueTool rather than the device parameter.
            this.uniqueTool.PopulateFormValues(this.DeviceToEdit);
        }

        private void ShowCloudBaseInfo()
        {
            this.trCloudBaseCollection.Visible = true;
            this.trCloudBaseServer.Visible = true;
        }
        #endregion

        #region private methods

        private void LoadDeviceType()
        {
            // Binds only while the list is empty, so the user's selection survives postbacks.
            if (this.ddlDeviceType.Items.Count == 0)
            {
                this.ddlDeviceType.DataSource = LookupManager.GetDeviceTypes();
                this.ddlDeviceType.DataBind();
            }
        }

        private void LoadConfigurationMode()
        {
            // Follows the same bind-once rule, which keeps the SelectedIndex set by ResetForm.
            if (this.ddlConfigurationMode.Items.Count == 0)
            {
                this.ddlConfigurationMode.DataSource = LookupManager.GetDeviceConfigurationModes();
                this.ddlConfigurationMode.DataBind();
            }
        }
        #endregion
    }
}
