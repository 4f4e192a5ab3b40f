namespace Velrarix.CMS.CMSBusiness.StpMethods
{
    /// <summary>
    /// The voice service modes that the 534N sync writes to a CMS voice service's Mode column for
    /// the 534N's broadcasts (hoots) and groups (group calls).
    /// </summary>
    internal enum VoiceServiceMode
    {
        Standard,
        OutputOnlyNotSelectable,
        StandardGroupCallRx_Tx,
        StandardGroupCallTxOnly,
        TalkBackGroupCall
    }
}
