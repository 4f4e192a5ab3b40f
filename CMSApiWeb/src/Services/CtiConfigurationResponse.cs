namespace Velrarix.CMS.ApiWeb.Services
{
    /// <summary>
    /// What a CTI client needs to connect: the address of the user's device and whether CTI is
    /// enabled for it (configured, supported by the firmware and allowed for the sign-in type).
    /// </summary>
    public class CtiConfigurationResponse
    {
        public string IpAddress { get; set; }

        public bool CtiEnabled { get; set; }
    }
}
