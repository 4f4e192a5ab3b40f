namespace Velrarix.CMS.Common.SoftClient
{
    /// <summary>
    /// The outcome of a third-party seat request, as the text the caller receives.
    /// </summary>
    public class ThirdPartySeatingStatus
    {
        public ThirdPartySeatingStatus(string status)
        {
            Status = status;
        }

        public string Status { get; }
    }
}
