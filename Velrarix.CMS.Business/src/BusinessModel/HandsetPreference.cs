namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Specifies an action to immediately take place on existing calls associated with the container handset/headset.
    /// </summary>
    public enum HandsetPreference
    {
        /// <summary>
        /// Specifies that the container handset/headset is off-hook with push to talk functionality.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModePushToTalk")]
        [CommsValue("PTT")]
        PushToTalk,

        /// <summary>
        /// This sends PTM, whereas HandsetMode.PushToMute sends ON_PTM.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModePushToMute")]
        [CommsValue("PTM")]
        PushToMute,
        
        /// <summary>
        /// The strings differ in form here: PTA for the first answer mode but TTA1 for the toggle
        /// one.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModePushToAnswer1")]
        [CommsValue("PTA")]
        PushToAnswer1,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModePushToAnswer2")]
        [CommsValue("PTA2")]
        PushToAnswer2,
        
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeToggleToAnswer1")]
        [CommsValue("TTA1")]
        ToggleToAnswer1,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeToggleToAnswer2")]
        [CommsValue("TTA2")]
        ToggleToAnswer2,
    
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "HandsetModeToggleToAnswer3")]
        [CommsValue("TTA3")]
        ToggleToAnswer3
    }
}
