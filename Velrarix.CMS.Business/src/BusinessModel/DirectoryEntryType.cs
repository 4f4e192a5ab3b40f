using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates the Entry Type of a Directory entry
    /// </summary>
    public enum DirectoryEntryType
    {
        /// <summary>
        /// General
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryGeneral")]
        [CommsValue("g")]
        General,

        /// <summary>
        /// Main Office
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryMainOffice")]
        [CommsValue("o")]
        MainOffice,

        /// <summary>
        /// DDI
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryDDI")]
        [CommsValue("d")]
        DDI,

        /// <summary>
        /// Mobile
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryMobile")]
        [CommsValue("m")]
        Mobile,

        /// <summary>
        /// Home
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryHome")]
        [CommsValue("h")]
        Home,

        /// <summary>
        /// Intercom
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryIntercom")]
        [CommsValue("i")]
        Intercom,

        /// <summary>
        /// Group Call
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryGroupCall")]
        [CommsValue("gc")]
        GroupCall,

        /// <summary>
        /// Tone-to-Line
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryToneToLine")]
        [CommsValue("t")]
        ToneToLine,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "DirectoryEntryApp")]
        [CommsValue("a")]
        App,

        /// <summary>
        /// Not yet known: the soft client API's directory sub-entries start with it until a
        /// payload sets their type.
        /// </summary>
        Unknown = -1,
    }
}
