/*
 * Edits the relay settings of a device implementing ID808: the SNMP relay address, the relay mode,
 * and the relay-off and relay-on command texts. LoadDeviceData stores the device row version in
 * ViewState, binds the SNMP relay list and copies the device's values into the controls.
 * UpdateDeviceData compares the stored version with the device's current one and then copies the
 * control values back. The relay-mode list is filled from the SNMPRelayMode enum by Page_Load, and
 * the SNMP relay data source is told whether IPv6 support is enabled.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
    public partial class RelayDataEntry : System.Web.UI.UserControl, IDeviceDataEntry
    {
        private const string DeviceRowVersion_ViewStateKey = "DeviceRowVersion";

        /// <summary>
        /// The version is kept in ViewState so the value read in LoadDeviceData is still available
        /// to UpdateDeviceData on postback.
        /// </summary>
        private byte[] DeviceRowVersion
        {
            get { return ((byte[])this.ViewState[DeviceRowVersion_ViewStateKey]); }
            set { this.ViewState[DeviceRowVersion_ViewStateKey] = value; }
        }

        /// <summary>
        /// This is nullable, matching SNMPRelayAddressID, so a device with no relay address is
        /// carried through as null.
        /// </summary>
        private int? SNMPRelay
        {
            get { return ddlSNMPRelay.SelectedValueAsNullableInt32; }
            set { ddlSNMPRelay.SelectedValueAsNullableInt32 = value; }
        }

        private SNMPRelayMode RelayMode
        {
            // The getter casts the selected integer value to SNMPRelayMode, and the setter selects
            // the item matching EnumHelper's string for the value.
            get { return (SNMPRelayMode)ddlRelayMode.SelectedValueAsInt32; }
            set { ddlRelayMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private string RelayOffCommand
        {
            get { return txtRelayOffCommand.Text; }
            set { txtRelayOffCommand.Text = value; }
        }

        private string RelayOnCommand
        {
            get { return txtRelayOnCommand.Text; }
            set { txtRelayOnCommand.Text = value; }
        }

        // Public methods.

        public void LoadDeviceData(Device device)
        {
            ID808 relayDevice = device as ID808;
            if (relayDevice == null)
            {
                throw new BadLogicException("Unexpected device in LoadDeviceData");
            }

            DeviceRowVersion = relayDevice.DeviceRowVersion;

            // The list is bound before SNMPRelay is set, so the address to select is already among
            // its items.
            ddlSNMPRelay.DataBind();

            SNMPRelay = relayDevice.SNMPRelayAddressID;
            RelayMode = relayDevice.RelayMode;
            RelayOffCommand = relayDevice.RelayOffCommand;
            RelayOnCommand = relayDevice.RelayOnCommand;
        }

        public void UpdateDeviceData(RequestSettings settings, Device device)
        {
            ID808 relayDevice = device as ID808;

            // This repeats the cast only for the null check, and relayDevice already holds the
            // same result.
            if (device as ID808 == null)
            {
                throw new BadLogicException("Unexpected device in UpdateDeviceData");
            }

            // The row version read at load time is compared with the device's current one before
            // any relay field is overwritten.
            BaseObject.CheckRowVersionsEqual(relayDevice.DeviceRowVersion, DeviceRowVersion);

            relayDevice.SNMPRelayAddressID = SNMPRelay;
            relayDevice.RelayMode = RelayMode;
            relayDevice.RelayOffCommand = RelayOffCommand;
            relayDevice.RelayOnCommand = RelayOnCommand;
        }

        // Private methods.


        // Populate the RelayMode dropdown.
        private void PopulateRelayModeDropList()
        {
            // Page_Load calls this on every request, and the empty check stops the enum values
            // from being added again once the items are present.
            if (ddlRelayMode.Items.Count == 0)
            {
                foreach (SNMPRelayMode relayMode in Enum.GetValues(typeof(SNMPRelayMode)))
                {
                    ddlRelayMode.AddItemByEnum(relayMode);
                }

                // The items are sorted once all the enum values have been added.
                ddlRelayMode.SortItems();
            }
        }

        protected void SqlDS_Selecting_IP6Enabled(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The SQL parameter receives 1 or 0 rather than a bool.
            e.Command.Parameters["@IPv6Enabled"].Value = (WebCommon.IPv6SupportEnabled()) ? 1 : 0;
        }

        protected void Page_PreRender(Object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlSNMPRelay, urlSNMPRelay, LoadingPanelType.None);
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            PopulateRelayModeDropList();
        }
    }
}
