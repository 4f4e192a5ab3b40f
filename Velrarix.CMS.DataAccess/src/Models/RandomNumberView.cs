namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Keyless view row; it is read only.
    /// </summary>
    public class RandomNumberView
    {
    }
}
