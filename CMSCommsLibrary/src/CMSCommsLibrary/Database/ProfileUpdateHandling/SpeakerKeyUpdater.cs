using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    /// <summary>
    /// The turret's speaker keys come back in the embedded "speakers" file (the name the turret
    /// file builder sends them under). A message that carries it marks the device out of sync, so
    /// the stored speaker keys are compared and sent again; the entries themselves are not stored.
    /// </summary>
    internal class SpeakerKeyUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IE828TeamStation;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // Matches the file whether the device names it "speakers" or "speakers_partial".
            string xpath = "//EMB_FILENAME[starts-with(., 'speakers')]";
            if (message.Message.XmlDocument.SelectNodes(xpath).Count > 0)
            {
                LogDeviceSettingsChanged(message, nameof(SpeakerKeyUpdater));

                UpdateDeviceDelegate setDeviceOutOfSyncDelegate =
                    (device =>
                    {
                        // Mark the device for full database compare.
                        device.OutOfSync = true;
                    }
                    );

                UpdateDevice(message, setDeviceOutOfSyncDelegate);
            }
        }
    }
}
