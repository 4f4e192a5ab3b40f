using System;

namespace Velrarix.CMS.BusinessModel.SipPolicies
{
    /// <summary>
    /// Interface used to facilitate the property change of SIP Trunk Policies
    /// </summary>
    public interface ISipPolicy_SipTrunkUpdater
    {
        /// <summary>
        /// The event triggered when a SIP Trunk policy is changed
        /// </summary>
        event EventHandler<SipPolicies_SipTrunkEventArgs> SipPolicy_SipTrunkUpdate;
    }
}
