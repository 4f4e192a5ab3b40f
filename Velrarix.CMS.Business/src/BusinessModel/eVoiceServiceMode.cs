/*
 * Voice service modes, numbered implicitly from Off (0) to TrunkingBatchStatisticsReporting (25).
 * Every member up to eVoiceServiceOverlay_PSTN has a resource key except StandardHoot,
 * RingdownMaster and RingdownSlave. Only Off, Hoot, ARD, MRD and AudioFeed carry a comms string.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eVoiceServiceMode
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeOff")]
    [CommsValue("OFF")]
    Off,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeHoot")]
    [CommsValue("HOOT")]
    Hoot,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeArd")]
    [CommsValue("ARD")]
    ARD,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeMrd")]
    [CommsValue("MRD")]
    MRD,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeStandardGroup")]
    StandardGroup,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeMixingGroup")]
    MixingGroup,
    /// <summary>
    /// AudioFeed sends the same 'HOOT' string as Hoot, so the comms string alone does not tell
    /// these two modes apart.
    /// </summary>
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeAudioFeed")]
    [CommsValue("HOOT")]
    AudioFeed,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeAnswerbackGroup")]
    AnswerbackGroup,
    /// <summary>
    /// The three modes below are tested by VoiceService.IsGroupMode and IsRingdownMode; like the
    /// group modes above they send no comms value.
    /// </summary>
    StandardHoot,
    RingdownMaster,
    RingdownSlave,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeCascade")]
    Cascade,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeTelephony")]
    Telephony,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeIntercom")]
    Intercom,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeSIPTelephony")]
    SIPTelephony,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeOverlayNetwork")]
    eVoiceServiceOverlay_Network,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeOverlayMobile")]
    eVoiceServiceOverlay_Mobile,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "ModeOverlayPSTN")]
    eVoiceServiceOverlay_PSTN,
    /// <summary>
    /// None has the value 18, not 0; the default value of eVoiceServiceMode is Off.
    /// </summary>
    None,
    // The modes the voice service mode filter offers (Controls/Filters/ucVoiceServiceModeFilter).
    Trunked,
    GatewayTelephone,
    SimulcastConventional,
    SimulcastTinyErlang,
    SimulcastConventionalTalkback,
    SimulcastTinyErlangTalkback,
    /// <summary>
    /// None and the members after it have neither a resource key nor a comms string. Adding a
    /// member anywhere above this point renumbers every member after it.
    /// </summary>
    TrunkingBatchStatisticsReporting
}
