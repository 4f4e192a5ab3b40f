namespace Velrarix.CMS.BusinessModel.Users
{
    using Velrarix.CMS.Common;

    /// <summary>
    /// The types for call register call type
    /// </summary>
    public enum CallRegisterCallType
    {
        /// <summary>
        /// SIP Call
        /// </summary>
        [TagAttribute("sip")]
        Sip = 0,

        /// <summary>
        /// Intercom Call
        /// </summary>
        [TagAttribute("int")]
        Intercom = 1
    }

    /// <summary>
    /// The types for call register entry type
    /// </summary>
    public enum CallRegisterEntryType
    {
        /// <summary>
        /// Missed
        /// </summary>
        [TagAttribute("me")]
        Missed = 0,

        /// <summary>
        /// Received
        /// </summary>
        [TagAttribute("re")]
        Received = 1,

        /// <summary>
        /// Placed
        /// </summary>
        [TagAttribute("pe")]
        Placed = 2
    }
}
