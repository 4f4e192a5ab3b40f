namespace Velrarix.CMS.BusinessModel.SipPolicies
{
    /// <summary>
    /// Base interface exposing all base SIP Policy properties
    /// </summary>
    public interface ISipPolicy
    {
        /// <summary>
        /// Shared by every SIP policy kind; SipPolicyType tells which kind it is.
        /// </summary>
        int Id { get; }
        string Name { get; }
        SipPolicyType SipPolicyType { get; }
    }
}
