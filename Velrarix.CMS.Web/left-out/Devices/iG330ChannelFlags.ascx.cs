/*
 * Shows and edits thirty on/off flags for one iG330 device as a row of checkboxes, with text
 * labels for channels 25 to 30. LoadData fetches the device by id and stores it in SelectedDevice,
 * fills the labels from the server's channel names, and ticks each checkbox from the device's
 * Flags array through GetFlag. SaveData then compares every checkbox with the flag it mirrors,
 * copies any differences into the same SelectedDevice object, and writes the device back once if
 * at least one flag differed. SaveData reads SelectedDevice, which only LoadData sets here, so
 * LoadData must run on this control instance first; otherwise the Flags access fails on a null
 * device.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Devices;
using Velrarix.CMS.Devices.Samples;
using Velrarix.CMS.Web.Code;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Displays the channel flags for a iG330 device
    /// </summary>
    public partial class iG330ChannelFlags : BaseUserControl
    {
        #region Public properties

        /// <summary>
        /// The current device selected to display settings
        /// </summary>
        public IG330Device SelectedDevice
        { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Loads the current flags set on a device
        /// </summary>
        /// <param name="deviceId">The device to load the flags for</param>
        public void LoadData(int deviceId)
        {
            //set the device
            SelectedDevice = (IG330Device) new DevicesBL().GetDevice(deviceId);

            //display the channel names
            lblChannel25.Text = CurrentServer.ChannelNames[24];
            // Labels are numbered from 1 and ChannelNames is indexed from 0, so label N shows
            // entry N-1; for example, lblChannel25 shows ChannelNames[24]. Only channels 25 to 30
            // get labels, and ChannelNames needs at least 30 entries or the indexer throws.
            lblChannel26.Text = CurrentServer.ChannelNames[25];
            lblChannel27.Text = CurrentServer.ChannelNames[26];
            lblChannel28.Text = CurrentServer.ChannelNames[27];
            lblChannel29.Text = CurrentServer.ChannelNames[28];
            lblChannel30.Text = CurrentServer.ChannelNames[29];
            // The heading text comes from the resource file rather than from the device, so it is
            // the same for every device.
            lblFlagsTop.Text = Resources.Taldelia.iG330_ChannelFlags;

            //load the flags
            chk1.Checked = GetFlag(0);
            // Checkbox N takes Flags[N-1] through GetFlag; for example, chk2 reads Flags[1]. The
            // device's Flags must hold at least 30 entries for these thirty reads to succeed.
            chk2.Checked = GetFlag(1);
            chk3.Checked = GetFlag(2);
            chk4.Checked = GetFlag(3);
            chk5.Checked = GetFlag(4);
            chk6.Checked = GetFlag(5);
            chk7.Checked = GetFlag(6);
            chk8.Checked = GetFlag(7);
            chk9.Checked = GetFlag(8);
            chk10.Checked = GetFlag(9);
            chk11.Checked = GetFlag(10);
            chk12.Checked = GetFlag(11);
            chk13.Checked = GetFlag(12);
            chk14.Checked = GetFlag(13);
            chk15.Checked = GetFlag(14);
            chk16.Checked = GetFlag(15);
            chk17.Checked = GetFlag(16);
            chk18.Checked = GetFlag(17);
            chk19.Checked = GetFlag(18);
            chk20.Checked = GetFlag(19);
            chk21.Checked = GetFlag(20);
            chk22.Checked = GetFlag(21);
            chk23.Checked = GetFlag(22);
            chk24.Checked = GetFlag(23);
            chk25.Checked = GetFlag(24);
            chk26.Checked = GetFlag(25);
            chk27.Checked = GetFlag(26);
            chk28.Checked = GetFlag(27);
            chk29.Checked = GetFlag(28);
            // chk30 reads Flags[29], the last index used, so flags beyond index 29 are neither
            // shown nor changed by this control.
            chk30.Checked = GetFlag(29);
        }

        /// <summary>
        /// Saves any changed flags back to the device
        /// </summary>
        public void SaveData()
        {
            // This goes true as soon as one checkbox differs from its flag, so an unchanged form
            // makes no save call at all.
            bool changed = false;

            //update the flags
            if (SelectedDevice.Flags[0] != chk1.Checked) { SelectedDevice.Flags[0] = chk1.Checked; changed = true; }
            // Each line writes a flag only when it differs from its checkbox, using the same N to
            // N-1 mapping as LoadData. The flag is changed on the in-memory SelectedDevice right
            // away, so the object already holds the new values before anything is saved.
            if (SelectedDevice.Flags[1] != chk2.Checked) { SelectedDevice.Flags[1] = chk2.Checked; changed = true; }
            if (SelectedDevice.Flags[2] != chk3.Checked) { SelectedDevice.Flags[2] = chk3.Checked; changed = true; }
            if (SelectedDevice.Flags[3] != chk4.Checked) { SelectedDevice.Flags[3] = chk4.Checked; changed = true; }
            if (SelectedDevice.Flags[4] != chk5.Checked) { SelectedDevice.Flags[4] = chk5.Checked; changed = true; }
            if (SelectedDevice.Flags[5] != chk6.Checked) { SelectedDevice.Flags[5] = chk6.Checked; changed = true; }
            if (SelectedDevice.Flags[6] != chk7.Checked) { SelectedDevice.Flags[6] = chk7.Checked; changed = true; }
            if (SelectedDevice.Flags[7] != chk8.Checked) { SelectedDevice.Flags[7] = chk8.Checked; changed = true; }
            if (SelectedDevice.Flags[8] != chk9.Checked) { SelectedDevice.Flags[8] = chk9.Checked; changed = true; }
            if (SelectedDevice.Flags[9] != chk10.Checked) { SelectedDevice.Flags[9] = chk10.Checked; changed = true; }
            if (SelectedDevice.Flags[10] != chk11.Checked) { SelectedDevice.Flags[10] = chk11.Checked; changed = true; }
            if (SelectedDevice.Flags[11] != chk12.Checked) { SelectedDevice.Flags[11] = chk12.Checked; changed = true; }
            if (SelectedDevice.Flags[12] != chk13.Checked) { SelectedDevice.Flags[12] = chk13.Checked; changed = true; }
            if (SelectedDevice.Flags[13] != chk14.Checked) { SelectedDevice.Flags[13] = chk14.Checked; changed = true; }
            if (SelectedDevice.Flags[14] != chk15.Checked) { SelectedDevice.Flags[14] = chk15.Checked; changed = true; }
            if (SelectedDevice.Flags[15] != chk16.Checked) { SelectedDevice.Flags[15] = chk16.Checked; changed = true; }
            if (SelectedDevice.Flags[16] != chk17.Checked) { SelectedDevice.Flags[16] = chk17.Checked; changed = true; }
            if (SelectedDevice.Flags[17] != chk18.Checked) { SelectedDevice.Flags[17] = chk18.Checked; changed = true; }
            if (SelectedDevice.Flags[18] != chk19.Checked) { SelectedDevice.Flags[18] = chk19.Checked; changed = true; }
            if (SelectedDevice.Flags[19] != chk20.Checked) { SelectedDevice.Flags[19] = chk20.Checked; changed = true; }
            if (SelectedDevice.Flags[20] != chk21.Checked) { SelectedDevice.Flags[20] = chk21.Checked; changed = true; }
            if (SelectedDevice.Flags[21] != chk22.Checked) { SelectedDevice.Flags[21] = chk22.Checked; changed = true; }
            if (SelectedDevice.Flags[22] != chk23.Checked) { SelectedDevice.Flags[22] = chk23.Checked; changed = true; }
            if (SelectedDevice.Flags[23] != chk24.Checked) { SelectedDevice.Flags[23] = chk24.Checked; changed = true; }
            if (SelectedDevice.Flags[24] != chk25.Checked) { SelectedDevice.Flags[24] = chk25.Checked; changed = true; }
            if (SelectedDevice.Flags[25] != chk26.Checked) { SelectedDevice.Flags[25] = chk26.Checked; changed = true; }
            if (SelectedDevice.Flags[26] != chk27.Checked) { SelectedDevice.Flags[26] = chk27.Checked; changed = true; }
            if (SelectedDevice.Flags[27] != chk28.Checked) { SelectedDevice.Flags[27] = chk28.Checked; changed = true; }
            if (SelectedDevice.Flags[28] != chk29.Checked) { SelectedDevice.Flags[28] = chk29.Checked; changed = true; }
            // This is the last comparison, and the result of all thirty checks now sits in
            // changed. If every box still matches its flag, changed stays false.
            if (SelectedDevice.Flags[29] != chk30.Checked) { SelectedDevice.Flags[29] = chk30.Checked; changed = true; }

            //save it if needed
            if (changed)
            {
                // Runs at most once per SaveData call, however many flags changed, and sends the
                // whole device object with string.Empty as the second argument. Persistence goes
                // through ServersBL rather than the DevicesBL used for loading.
                new ServersBL().UpdateServerHost(SelectedDevice, string.Empty);
            }            
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns a flag for the given channel (0 based)
        /// </summary>
        /// <param name="channel">The channel number (0 - 29)</param>
        private bool GetFlag(int channel)
        { return (SelectedDevice.Flags[channel]); }

        #endregion
    }
}
