namespace Velrarix.CMS.BusinessModel.SipPolicies
{
    /// <summary>
    /// Base interface exposing SIP Trunk properties, that should be exposed by all SIP trunk types
    /// </summary>
    public interface ISipTrunkPolicy
    {
        /// <summary>
        /// CallType is a raw byte with no enum attached here.
        /// </summary>
        byte CallType { get; }
        bool KeepAlive { get; }
    }
}
