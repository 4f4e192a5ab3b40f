using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for unseating a user from a device
    /// </summary>
    public sealed class SeatingModel : ISeatingModel
    {
        public int UserId { get; set; }
        public int DeviceId { get; set; }
        public string ThinClientMACAddress { get; set; }
        public CmsApiAuthenticationType? SigninType { get; set; }
        public string SigninName { get; set; }
        public string BrowserAddress { get; set; }
    }
}
