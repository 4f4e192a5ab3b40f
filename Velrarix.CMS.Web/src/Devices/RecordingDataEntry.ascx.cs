/*
 * Edits the recording settings of a recording-capable nGen deskstation device: the call-logging
 * and recording selections, plus per-stream port overrides shown in a repeater. LoadDeviceData
 * binds the drop-downs and the repeater, selects the current values and stores the device's row
 * version in ViewState. UpdateDeviceData compares that stored version, and each stream's row
 * version, with the freshly loaded device before writing values back. The repeater's data source
 * gets the device id from the host through GetSelectedDeviceInfoMethod, which must be set before
 * that data source selects.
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
    public partial class RecordingDataEntry : UserControl, IDeviceDataEntry
    {
        private const string NGenDeskstationDeviceRowVersion_ViewStateKey = "NGenDeskstationDeviceRowVersion";

        /// <summary>
        /// This is invoked by the repeater data source's Selecting handler, so if it was never set,
        /// that call throws a NullReferenceException.
        /// </summary>
        private DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfo;

        public DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfoMethod
        {
            set { GetSelectedDeviceInfo = value; }
        }


        /// <summary>
        /// The version is kept in ViewState so the value read at load time survives the round trip
        /// to UpdateDeviceData on postback.
        /// </summary>
        private byte[] NGenDeskstationDeviceRowVersion
        {
            get { return ((byte[])this.ViewState[NGenDeskstationDeviceRowVersion_ViewStateKey]); }
            set { this.ViewState[NGenDeskstationDeviceRowVersion_ViewStateKey] = value; }
        }


        private int CallLoggingId
        {
            get { return ddlCallLogging.SelectedValueAsInt32; }
            set { ddlCallLogging.SelectedValue = value.ToString(); }
        }

        public int RecordingId
        {
            get { return ddlRecording.SelectedValueAsInt32; }
            set { ddlRecording.SelectedValue = value.ToString(); }
        }

        // Public methods.

        public void LoadDeviceData(Device device)
        {
            // Both casts are required. IRecordingCapable supplies RecordingId, and
            // nGenDeskstationDevice supplies call logging and the row version.
            IRecordingCapable recordingDevice = device as IRecordingCapable;
            if (recordingDevice == null)
            {
                throw new BadLogicException("Unexpected device in LoadData.");
            }

            nGenDeskstationDevice nGenDevice = device.ConvertTo<nGenDeskstationDevice>("Unexpected device in LoadData.");

            NGenDeskstationDeviceRowVersion = nGenDevice.NGenDeskstationDeviceRowVersion;

            // The drop-downs are re-enabled on every load because the Aria branch below disables
            // them, so a control reused for another device would otherwise stay disabled.
            ddlCallLogging.Enabled = true;
            ddlRecording.Enabled = true;

            // Binding happens before CallLoggingId and RecordingId are set, so the items they
            // select already exist.
            ddlCallLogging.DataBind();
            ddlRecording.DataBind();

            repPortOverrides.DataBind();

            CallLoggingId = nGenDevice.CallLoggingId;
            RecordingId = recordingDevice.RecordingId;

            // For Aria devices the values are shown but the drop-downs are disabled.
            if (device.Type == DeviceType.AriaDevice)
            {
                WebCommon.EnableControls(false, ddlCallLogging, ddlRecording);
            }
        }

        public void UpdateDeviceData(RequestSettings settings, Device device)
        {
            IRecordingCapable recordingDevice = device as IRecordingCapable;
            if (recordingDevice == null)
            {
                throw new BadLogicException("Unexpected device in UpdateData.");
            }

            nGenDeskstationDevice nGenDevice = device.ConvertTo<nGenDeskstationDevice>("Unexpected device in UpdateData.");

            // The version captured at load time is compared with the current one before any field
            // on the device is changed.
            BaseObject.CheckRowVersionsEqual(nGenDevice.NGenDeskstationDeviceRowVersion, NGenDeskstationDeviceRowVersion);

            nGenDevice.CallLoggingId = CallLoggingId;
            // The recording id is written through the device domain rather than set as a property,
            // unlike CallLoggingId.
            settings.GetDeviceDomain().UpdateDeviceRecordingID(device, RecordingId);

            UpdatePortOverrides(nGenDevice);
        }

        /// <summary>
        /// Each repeater item must contain a PortOverrideControl whose stream number exists on the
        /// device. Each stream's row version is compared before its primary and secondary ports are
        /// overwritten.
        /// </summary>
        private void UpdatePortOverrides(nGenDeskstationDevice nGenDevice)
        {
            foreach (RepeaterItem item in repPortOverrides.Items)
            {
                RecordingStreamPortOverride portOverrideControl = item.FindControl("PortOverrideControl") as RecordingStreamPortOverride;

                DeviceRecordingStream recordingStream = nGenDevice.GetDeviceRecordingStream(portOverrideControl.StreamNumber);

                BaseObject.CheckRowVersionsEqual(recordingStream.RowVersion, portOverrideControl.RowVersion);

                recordingStream.PrimaryPort = portOverrideControl.PortNumber;
                recordingStream.SecondaryPort = portOverrideControl.SecondaryPortNumber;
            }
        }

        // Event handler methods

        protected void Page_PreRender(Object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlCallLogging, urlCallLogging, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlRecording, urlRecording, LoadingPanelType.None);
        }

        protected void PortOverridesRepeater_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The delegate is called at select time, so the repeater lists the overrides of
            // whichever device is selected at that moment.
            e.Command.Parameters["@deviceId"].Value = GetSelectedDeviceInfo().Id;
        }
    }
}
