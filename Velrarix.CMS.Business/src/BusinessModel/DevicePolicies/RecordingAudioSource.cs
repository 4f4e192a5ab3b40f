/*
 * Lists the audio sources a recording can take, numbered from Handset1 = 1, with a UIDescription
 * key per member. The three groups of eight speaker channels reuse the same eight resource keys,
 * so members from different groups show the same text and only the number tells them apart. All is
 * set apart at 100, leaving 28 to 99 unused.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Members are numbered by position, except Handset1 and All.
    /// </summary>
    public enum RecordingAudioSource
    { 
        /// <summary>
        /// Starting at 1 leaves 0 without a member. Every later member up to HandsFreeIntercom
        /// counts on from here.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceHandset1")]
        Handset1 = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceHandset2")]
        Handset2,

        /// <summary>
        /// SpeakerChannel1 to SpeakerChannel8 take the values 3 to 10.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel1")]
        SpeakerChannel1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel2")]
        SpeakerChannel2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel3")]
        SpeakerChannel3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel4")]
        SpeakerChannel4,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel5")]
        SpeakerChannel5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel6")]
        SpeakerChannel6,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel7")]
        SpeakerChannel7,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel8")]
        SpeakerChannel8,

        /// <summary>
        /// Reuses the SpeakerChannel1 key, so its display text matches SpeakerChannel1. This group
        /// of eight takes the values 11 to 18.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel1")]
        iE801_1_SpeakerChannel1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel2")]
        iE801_1_SpeakerChannel2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel3")]
        iE801_1_SpeakerChannel3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel4")]
        iE801_1_SpeakerChannel4,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel5")]
        iE801_1_SpeakerChannel5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel6")]
        iE801_1_SpeakerChannel6,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel7")]
        iE801_1_SpeakerChannel7,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel8")]
        iE801_1_SpeakerChannel8,

        /// <summary>
        /// The second group takes values 19 to 26 and again reuses the SpeakerChannel keys. For
        /// example, iE801_2_SpeakerChannel1 is 3 + 8 + 8 = 19.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel1")]
        iE801_2_SpeakerChannel1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel2")]
        iE801_2_SpeakerChannel2,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel3")]
        iE801_2_SpeakerChannel3,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel4")]
        iE801_2_SpeakerChannel4,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel5")]
        iE801_2_SpeakerChannel5,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel6")]
        iE801_2_SpeakerChannel6,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel7")]
        iE801_2_SpeakerChannel7,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceSpeakerChannel8")]
        iE801_2_SpeakerChannel8,

        /// <summary>
        /// Takes 27 by counting on after iE801_2_SpeakerChannel8, so adding a member before it
        /// would shift this value.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceHandsfreeIntercom")]
        HandsFreeIntercom,

        /// <summary>
        /// Fixed at 100, outside the counted range, so new sources inserted above it do not change
        /// it.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VRAudioSourceAll")]
        All = 100,
    }
}
