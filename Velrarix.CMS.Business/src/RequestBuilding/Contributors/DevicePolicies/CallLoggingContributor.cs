/*
 * Loads a call logging policy by id, or the defaults' policy when no id is given. It sends two CDR
 * tags and then the tags of the primary and backup CDS servers. The server contributors are
 * created in the constructor from the policy's server ids. Build calls them after the CDR tags,
 * primary first.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CallLoggingContributor : IContributor
    {
        private BusinessModel.DevicePolicies.CallLogging _callLogging;
        private NetworkServices.CDSServerContributor _primaryCdsContributor;
        private NetworkServices.CDSServerContributor _secondaryCdsContributor;

        internal CallLoggingContributor(BusinessProcessFactory factory, int? callLoggingId, DeviceType deviceType, string firmwareVersion)
        {

            if (callLoggingId != null)
            {
                _callLogging = factory.DevicePolicies.LoadCallLogging(callLoggingId.Value);
            }
            else
            {
                BusinessModel.Devices.Defaults.DeviceDefaultsModel defaults = factory.DeviceDefaults.LoadDeviceDefaults();
                _callLogging = factory.DevicePolicies.LoadCallLogging(defaults.CallLoggingId);
            }

            // Device type and firmware version are passed on so the server contributors can decide
            // their own tags.
            _primaryCdsContributor = new NetworkServices.PrimaryCDSServerContributor(_callLogging.PrimaryCdsServerId, factory.NetworkServices, deviceType, firmwareVersion);
            _secondaryCdsContributor = new NetworkServices.BackupCDSServerContributor(_callLogging.SecondaryCdsServerId, factory.NetworkServices, deviceType, firmwareVersion);
        }

        public void Build(ContributorBuilderDelegate builder)
        {

            builder("CDR_PROTOCOL_VERSION", _callLogging.CdrProtocolVersion.GetString());
            // The boolean is converted with ToOnOffBool, not with the TrueFalseBool cast used by
            // the trunk contributor.
            builder("CDR_LOG_RING_EVENTS", _callLogging.LogRingEvents.ToOnOffBool());
            _primaryCdsContributor.Build(builder);
            _secondaryCdsContributor.Build(builder);
        }

    }
}
