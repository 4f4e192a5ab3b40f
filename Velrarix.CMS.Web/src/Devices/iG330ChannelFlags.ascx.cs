/*
 * Shows a grid of up to thirty channel checkboxes with labels, and sets and reads one checkbox per
 * channel number. Each checkbox is found at run time by joining an id prefix with the channel
 * number and calling FindControl. Callers set the checked state and tooltip per channel, hide
 * channels 25 to 30, and read every flag back as a dictionary keyed by channel number. Lookups for
 * a number with no matching checkbox throw BadLogicException.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.Web.Controls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;


namespace Velrarix.CMS.Web.Devices
{
    public partial class iG330ChannelFlags : System.Web.UI.UserControl
    {
        public string ChannelGroupText 
        {
            get { return this.fsChannelFlags.Text; }
            set { this.fsChannelFlags.Text = value; }
        }

        public string FlagsText
        {
            set { this.lblFlagsTop.Text = value; }
        }

        public string ChannelFlagsRowClientID
        {
            get { return this.trChannelFlags.ClientID; }
        }

        /// <summary>
        /// Write-only: it sets Enabled on checkboxes 1 to 30, and an id that FindControl cannot
        /// find would cause a NullReferenceException.
        /// </summary>
        public bool AllChannelsEnabled
        {
            set
            {
                for (int i = 1; i <= 30; i++)
                {
                    ((this.FindControl(ChannelCheckbox_IDPrefix + i) as CMSCheckBox)).Enabled = value;
                }
            }
        }

        /// <summary>
        /// Hides or shows both the checkbox and its lblChannel label for channels 25 to 30.
        /// </summary>
        public void ShowChannels25To30(bool show)
        {
            for (int i = 25; i <= 30; i++)
            {
                (this.FindControl(ChannelCheckbox_IDPrefix + i) as CMSCheckBox).Visible = show;
                (this.FindControl(ChannelLabel_IDPrefix + i) as Label).Visible = show;
            }
        }

        /// <summary>
        /// A number with no checkbox, such as 0, throws BadLogicException.
        /// </summary>
        public bool GetChannelFlag(int channel)
        {
            Control channelCheckBox = this.FindControl(ChannelCheckbox_IDPrefix + channel);
            if (channelCheckBox != null)
            {
                return (channelCheckBox as CMSCheckBox).Checked;
            }
            throw new BadLogicException(string.Format("Invalid channel number: {0}.", channel));
        }

        /// <summary>
        /// Hidden checkboxes are still read, so channels hidden for T1 report whatever state they
        /// hold.
        /// </summary>
        public Dictionary<int, bool> GetAllChannelFlags()
        {
            Dictionary<int, bool> channelFlags = new Dictionary<int,bool>();
            for (int i = 1; i <= DigitalChannel.kMaxE1ChannelNumber; i++)
            {
                channelFlags.Add(i, this.GetChannelFlag(i));
            }
            return channelFlags;
        }

        /// <summary>
        /// The checkbox is also enabled, so any channel set through this method becomes editable.
        /// </summary>
        public void SetChannelFlagAndToolTip(int channel, bool value, string tooltipText)
        {
            Control channelCheckBox = this.FindControl(ChannelCheckbox_IDPrefix + channel);
            if (channelCheckBox != null)
            {
                (channelCheckBox as CMSCheckBox).Enabled = true;
                (channelCheckBox as CMSCheckBox).Checked = value;
                (channelCheckBox as CMSCheckBox).ToolTip = tooltipText;
                return;
            }
            throw new BadLogicException(string.Format("Invalid channel number: {0}.", channel));
        }

        /// <summary>
        /// Only the tooltip changes; Checked and Enabled are left as they were.
        /// </summary>
        public void SetToolTip(int channel, string tooltipText)
        {
            Control channelCheckBox = this.FindControl(ChannelCheckbox_IDPrefix + channel);
            if (channelCheckBox != null)
            {
                (channelCheckBox as CMSCheckBox).ToolTip = tooltipText;
                return;
            }
            throw new BadLogicException(string.Format("Invalid channel number: {0}.", channel));
        }


        /// <summary>
        /// Joined with a channel number to form ids such as "chk7" or "lblChannel25".
        /// </summary>
        private string ChannelCheckbox_IDPrefix = "chk";
        private string ChannelLabel_IDPrefix = "lblChannel";

    }
}
