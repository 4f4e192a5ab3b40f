/*
 * Settings control for MRD voice services. It offers a ring duration list limited to continuous
 * ring or no ring, full ring volume and ring tone lists, and an on-speaker checkbox.
 * LoadUserChannelData shows the stored values in these inputs, and UpdateUserChannelData saves the
 * channel through the supplied User together with the current selections.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using User = Velrarix.CMS.BusinessProcess.User;

namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    public class MRDChannelSettings : ChannelSettings
    {
        protected Label lblDuration;
        protected CMSDropDownList ddlDuration;
        protected Label lblVolume;
        protected CMSDropDownList ddlVolume;
        protected Label lblTone;
        protected CMSDropDownList ddlTone;
        protected Label lblOnSpeaker;
        protected CMSCheckBox chkOnSpeaker;

        private void PopulateDurationCombo()
        {
            if (ddlDuration.Items.Count == 0)
            {
                // Only these two durations are offered, unlike volume and tone, which list every
                // value of their enums.
                ddlDuration.AddItemByEnum(RingDuration.ContinuousRing);
                ddlDuration.AddItemByEnum(RingDuration.DoNotRing);
            }
        }
        
        private void PopulateVolumeCombo()
        {
            if (ddlVolume.Items.Count == 0)
                foreach (RingVolume item in Enum.GetValues(typeof(RingVolume)))
                    ddlVolume.AddItemByEnum(item);
        }

        private void PopulateToneCombo()
        {
            if (ddlTone.Items.Count == 0)
                foreach (RingTone item in Enum.GetValues(typeof(RingTone)))
                    ddlTone.AddItemByEnum(item); 
        }

        public override void LoadUserChannelData(UserVoiceService theVSSettings)
        {
            // Selects by the enum's integer value in text form, the same form
            // UpdateUserChannelData reads back through SelectedValueAsInt32.
            ddlDuration.SelectedValue = Convert.ToInt32(theVSSettings.RingDuration).ToString();
            ddlVolume.SelectedValue = Convert.ToInt32(theVSSettings.RingVolume).ToString();
            ddlTone.SelectedValue = Convert.ToInt32(theVSSettings.RingTone).ToString();
            chkOnSpeaker.Checked = theVSSettings.RDOnSpeaker;
        }

        public override void UpdateUserChannelData(User theUserBP, int theUserId, int theVoiceServiceId, int theChannelNumber, 
            bool latched, SpeakerPriority thePriority, string theSettingsRV, string theChannelRV)
        {
            // The channel row version goes before the settings row version here, which is the
            // reverse of this method's parameter order.
            theUserBP.UpdateUserChannel(
                theUserId,
                theChannelNumber,
                latched,
                thePriority,
                theVoiceServiceId, 
                (RingDuration)ddlDuration.SelectedValueAsInt32,
                (RingVolume)ddlVolume.SelectedValueAsInt32,
                (RingTone)ddlTone.SelectedValueAsInt32,
                chkOnSpeaker.Checked,
                theChannelRV, 
                theSettingsRV);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The lists are filled before base.OnLoad raises Load, and each fill is skipped when
            // its list already has items.
            PopulateDurationCombo();
            PopulateToneCombo();
            PopulateVolumeCombo();
            base.OnLoad(e);
        }
    }
}
