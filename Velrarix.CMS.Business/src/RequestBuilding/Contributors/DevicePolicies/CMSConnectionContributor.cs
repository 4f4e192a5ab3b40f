/*
 * Loads a CMS connection policy, either by the given id or by the id named in the device defaults.
 * It then sends the policy's timeout, retry and polling settings as five tags. The polling flag
 * passed in decides whether the real interval or a fixed zero is sent.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CMSConnectionContributor : IContributor
    {
        //If polling is disabled, the CMS_POLL_INTERVAL tag should always be sent to the device with this value
        internal const string kDevicePollingNoPollingValue = "0";

        private bool _devicePolling;
        private BusinessModel.DevicePolicies.CMSConnection _connection;
        public CMSConnectionContributor(BusinessProcessFactory factory, int? cmsConnectionId, bool devicePolling)
        {

            // A null id falls back to the defaults record, which costs one extra load before the
            // policy itself is loaded.
            if (cmsConnectionId != null)
            {
                _connection = factory.DevicePolicies.LoadCMSConnection(cmsConnectionId.Value);
            }
            else
            {
                DeviceDefaultsModel defaults = factory.DeviceDefaults.LoadDeviceDefaults();
                _connection = factory.DevicePolicies.LoadCMSConnection(defaults.CmsConnectionId);
            }

            _devicePolling = devicePolling;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder("CMS_CONNECT_TIMEOUT", _connection.ConnectTimeout.ToString());
            // The tag name says link inactivity, but its value comes from DisconnectTimeout.
            builder("CMS_LINK_INACTIVITY", _connection.DisconnectTimeout.ToString());
            builder("CMS_RECEIVE_TIMEOUT", _connection.ReceiveTimeout.ToString());
            builder("CMS_REQUEST_ATTEMPTS", _connection.RetryCount.ToString());
            // With polling off the tag is still sent, as 0, so CMS_POLL_INTERVAL is never left
            // out.
            builder("CMS_POLL_INTERVAL", _devicePolling ? _connection.PollingInterval.ToString() : kDevicePollingNoPollingValue);

        }
    }
}
