using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.SoftClient
{
    /// <summary>
    /// Exposes all of the parameters used by the API: /api/user/seating_info
    /// </summary>
    public interface ISeatingModel
    {
        /// <summary>
        /// SigninType is nullable, so a seating can exist without a known sign-in method.
        /// </summary>
        int UserId { get; }
        int DeviceId { get; }
        string ThinClientMACAddress { get; }
        CmsApiAuthenticationType? SigninType { get; }
        string SigninName { get; }
        string BrowserAddress { get; }
    }
}
