using System;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using User = Velrarix.CMS.BusinessProcess.User;

namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    /// <summary>
    /// Defines a user control that represents ARD voice service specific channel settings.
    /// </summary>
    public partial class ARDChannelSettings : ChannelSettings
    {
        #region Method Implementations

        /// <summary>
        /// Populates the duration combo box with the model values.
        /// </summary>
        private void PopulateDurationCombo()
        {
            // Items are only added when the list is empty, so items already present on a postback
            // are not duplicated.
            if (this.ddlDuration.Items.Count == 0)
            {
                foreach (RingDuration duration in Enum.GetValues(typeof(RingDuration)))
                {
                    this.ddlDuration.AddItemByEnum(duration);
                }
            }
        }

        /// <summary>
        /// Populates the volume combo box with the model values.
        /// </summary>
        private void PopulateVolumeCombo()
        {
            if (this.ddlVolume.Items.Count == 0)
            {
                foreach (RingVolume volume in Enum.GetValues(typeof(RingVolume)))
                {
                    this.ddlVolume.AddItemByEnum(volume);
                }
            }
        }

        /// <summary>
        /// Populates the tone combo box with the model values.
        /// </summary>
        private void PopulateToneCombo()
        {
            if (this.ddlTone.Items.Count == 0)
            {
                foreach (RingTone tone in Enum.GetValues(typeof(RingTone)))
                {
                    this.ddlTone.AddItemByEnum(tone);
                }
            }
        }

        #endregion

        #region IChannelSettings Members

        /// <summary>
        /// Loads channel settings for the user and voice specific channel settings into this control.
        /// </summary>
        /// <param name="theVSSettings">Channel and voice service specific confirmation.</param>
        public override void LoadUserChannelData(UserVoiceService theVSSettings)
        {
            // Each enum is selected by the string of its integer value, which must match the
            // values the populate methods add.
            this.ddlDuration.SelectedValue = Convert.ToInt32(theVSSettings.RingDuration).ToString();
            this.ddlVolume.SelectedValue = Convert.ToInt32(theVSSettings.RingVolume).ToString();
            this.ddlTone.SelectedValue = Convert.ToInt32(theVSSettings.RingTone).ToString();

            this.chkOnSpeaker.Checked = theVSSettings.RDOnSpeaker;
        }

        /// <summary>
        /// Updates settings for the user and channel.
        /// </summary>
        /// <param name="theUserBP">User business process object.</param>
        /// <param name="theUserId">User unique identifier.</param>
        /// <param name="theVoiceServiceId">Voice service unique identifier</param>
        /// <param name="theChannelNumber">Channel number to use for update.</param>
        /// <param name="latched">Will this channel be latched?</param>
        /// <param name="thePriority">Speak priority of the channel.</param>
        /// <param name="theSettingsRV">Current row version of the voice service specific settings.</param>
        /// <param name="theChannelRV">Current row version of the user channel.</param>
        public override void UpdateUserChannelData(
            User theUserBP, int theUserId,
            int theVoiceServiceId, int theChannelNumber, bool latched, SpeakerPriority thePriority,
            string theSettingsRV, string theChannelRV)
        {
            // The integers from the lists are cast back to the enums. Note the argument order: the
            // channel row version comes before the settings row version, the reverse of this
            // method's parameters.
            theUserBP.UpdateUserChannel(theUserId, theChannelNumber, latched, thePriority, theVoiceServiceId,
                (RingDuration)this.ddlDuration.SelectedValueAsInt32,
                (RingVolume)this.ddlVolume.SelectedValueAsInt32,
                (RingTone)this.ddlTone.SelectedValueAsInt32,
                this.chkOnSpeaker.Checked,
                theChannelRV,
                theSettingsRV);
        }
        #endregion

        #region Page Events

        /// <summary>
        /// Handles the load event of the control.
        /// </summary>
        /// <param name="e">The event arguments of the event.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Populate the combo boxes.
            PopulateDurationCombo();
            // The combos are filled before base.OnLoad, so their items exist before any load logic
            // sets SelectedValue on them.
            PopulateToneCombo();
            PopulateVolumeCombo();

            base.OnLoad(e);
        }
        #endregion
    }
}
