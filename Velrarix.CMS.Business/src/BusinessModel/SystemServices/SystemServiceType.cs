/*
 * Numbers the system services with explicit, non-contiguous values, each with a UI resource key.
 */
namespace Velrarix.CMS.BusinessModel.SystemServices
{
    public enum SystemServiceType
    {
        /// <summary>
        /// Value 2 and its NetworkServiceType_CMSCommunicationsServer key both match
        /// NetworkServiceType.CMSCommunicationsServer. The values 17 and 20 to 22 do not match:
        /// NetworkServiceType has nothing at 17 and uses 20 to 22 for other services.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkServiceType_CMSCommunicationsServer")]
        CMSCommunicationsServer = 2,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SystemServiceType_SchedulerServer")]
        CMSSchedulerServer = 17,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SystemServiceType_IntegrationServer")]
        IntegrationServer = 20,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SystemServiceType_MaintenanceServer")]
        MaintenanceServer = 21,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SystemServiceType_Authentication")]
        Authentication = 22,
    }
}
