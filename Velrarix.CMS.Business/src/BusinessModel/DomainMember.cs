namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// One membership of a domain: the domain and its member (a user or another domain).
    /// </summary>
    public class DomainMember
    {
        private readonly int _domainId;
        private readonly int _memberId;

        public DomainMember(int domainId, int memberId)
        {
            _domainId = domainId;
            _memberId = memberId;
        }

        public int DomainId { get { return _domainId; } }

        public int MemberId { get { return _memberId; } }
    }
}
