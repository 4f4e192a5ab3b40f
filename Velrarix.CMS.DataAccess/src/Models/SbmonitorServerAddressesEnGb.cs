namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Keyless report row; it is read only.
    /// </summary>
    public class SbmonitorServerAddressesEnGb
    {
    }
}
