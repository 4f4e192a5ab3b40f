using System;


namespace Velrarix.CMS.BusinessModel.SipPolicies
{
    /// <summary>
    /// Interface used to facilitate the property change of Media RTP SIP Policies
    /// </summary>
    public interface ISipPolicy_MediaRtpSipUpdater
    {
        /// <summary>
        ///  The event triggered when a media RTP property is changed
        /// </summary>
        event EventHandler<SipPolicies_MediaRtpSipEventArgs> SipPolicy_MediaRtpSipUpdate;
        /// <summary>
        /// The event triggered when a PBX SIP Signalling Protocol property is changed
        /// </summary>
        event EventHandler<SipPolicies_PbxSipSignallingProtocolEventArgs> SipPolicy_PbxSipSignallingUpdate;
    }
}
