/*
 * Turns a recording policy into the two warning-tone level tags, for ID808 and ICB devices only.
 * The constructor checks the device type first. For those two types it loads the policy by id or,
 * when the id is null, by the recording id in the device defaults, while any other type throws
 * before anything is loaded. Build then sends the two volumes.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class TurretRecordingContributor : IContributor
    {
        private readonly Recording recording;

        public TurretRecordingContributor(BusinessProcessFactory factory, int? recordingId, DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ID808:
                case DeviceType.ICB:
                    if (recordingId.HasValue)
                    {
                        this.recording = LoadRecording(factory, recordingId.Value);
                    }
                    else
                    {
                        DeviceDefaultsModel deviceDefaults = factory.DeviceDefaults.LoadDeviceDefaults();
                        this.recording = LoadRecording(factory, deviceDefaults.RecordingId);
                    }
                    break;
                default:
                    throw new BadLogicException("Unexpected device in turret recording contributor");
            }

        }

        private static Recording LoadRecording(BusinessProcessFactory factory, int recordingId)
            => factory.DevicePolicies.LoadRecording(recordingId);

        public void Build(ContributorBuilderDelegate builder)
        {
            // The transmit volume goes to the REMOTE tag and the user volume to the LOCAL tag, so
            // the sources and tags cross over rather than follow their order.
            builder.Invoke("CM_DSP_REC_TONE_LEVEL_REMOTE", this.recording.TransmitRecordingWarningToneVolume.GetString());
            builder.Invoke("CM_DSP_REC_TONE_LEVEL_LOCAL", this.recording.UserRecordingWarningToneVolume.GetString());
        }
    }
}
