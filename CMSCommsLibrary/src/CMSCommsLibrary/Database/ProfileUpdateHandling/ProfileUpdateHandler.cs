/*
 * Dispatches every inbound profile update to a fixed list of updaters held by one lazily created
 * instance. ProcessUpdate asks each updater in list order whether it supports the message's device
 * type and, if so, lets it process the message. An exception from one updater is logged and does
 * not stop the rest. After the loop, ClientStatusThread marks the device out of sync once if any
 * updater failed.
 */
using Velrarix.CMS.CMSCommsLibrary.Interface;
using System;
using System.Collections.Generic;
using Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling.CloudBaseServerStatusHandling;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class ProfileUpdateHandler
    {
        private static ProfileUpdateHandler _handler;
        private List<ProfileUpdater> _profileUpdaters = new List<ProfileUpdater>();

        /// <summary>
        /// Updaters run one after another on the same message, in the order they are added here.
        /// </summary>
        private ProfileUpdateHandler()
        {
            _profileUpdaters.Add(new iSeriesProfileUpdater());
            _profileUpdaters.Add(new CMSUpdater());
            _profileUpdaters.Add(new iD808DeviceUpdater());
            _profileUpdaters.Add(new NetworkUpdater());
            _profileUpdaters.Add(new SNMPUpdater());
            _profileUpdaters.Add(new TurretUserUpdater());
            _profileUpdaters.Add(new iD808UserDeviceUpdater());
            _profileUpdaters.Add(new PersonalDirectoryUpdater());
            _profileUpdaters.Add(new CallRegisterUpdater());
            _profileUpdaters.Add(new AlertUpdater());
            _profileUpdaters.Add(new PageUpdater());
            _profileUpdaters.Add(new SpeakerPageUpdater());
            _profileUpdaters.Add(new KeyEntryUpdater());
            _profileUpdaters.Add(new SpeakerKeyUpdater());
            _profileUpdaters.Add(new iE801UserUpdater());
            _profileUpdaters.Add(new VLanUpdater());
            _profileUpdaters.Add(new IntercomPrivateDirectoryUpdater());
            _profileUpdaters.Add(new IntercomUserUpdater());
            _profileUpdaters.Add(new IntercomUserDeviceUpdater());
            _profileUpdaters.Add(new IntercomDeviceUpdater());
            _profileUpdaters.Add(new IntercomSpeakersUpdater());
            _profileUpdaters.Add(new IntercomSpeedDialsUpdater());
            _profileUpdaters.Add(new IntercomHootChannelUpdater());
            _profileUpdaters.Add(new LoggingUpdater());
            _profileUpdaters.Add(new iG330DeviceUpdater());
            _profileUpdaters.Add(new CloudBaseServerStatusProfileUpdater(new CloudBaseServerStatusProfile(new CloudBaseServerLoader())));
            _profileUpdaters.Add(new ID924UserUpdater());
            _profileUpdaters.Add(new ID924UserDeviceUpdater());
        }

        public static ProfileUpdateHandler Handler
        {
            get
            {
                // Created on first access and reused afterwards, so the updater list is built only
                // once.
                if (_handler == null)
                {
                    _handler = new ProfileUpdateHandler();
                }

                return _handler;
            }
        }

        public void ProcessUpdate(InboundCommsMessage message)
        {
            bool outofsync = false;

            foreach (ProfileUpdater profileUpdater in _profileUpdaters)
            {
                try
                {
                    // This is read inside the try, so a device type that cannot be read is caught
                    // like any updater failure and counts toward the out-of-sync flag. It is read
                    // again for every updater.
                    var deviceType = InboundMessageHelper.GetDeviceTypeFromMessage(message);
                    if (profileUpdater.SupportsDeviceType(deviceType))
                    {
                        profileUpdater.ProcessUpdate(message);
                    }
                }
                catch (Exception ex)
                {
                    CommsHandlerLogger.Log.Error("Exception caught in ProfileUpdateHandler", ex);
                    outofsync = true;
                }
            }

            // Checked after the loop, so the device is marked at most once however many updaters
            // failed.
            if (outofsync)
            {
                ClientStatusThread.SetDeviceOutOfSync(message);
            }
        }
    }
}
