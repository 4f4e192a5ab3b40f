/*
 * Applies preference changes sent by iE400, iE600 and iE650 devices to the user seated at the
 * sending device. ProcessUpdate reads the user ID, PIN, handset mode, call-waiting mode and four
 * per-channel sets of ring tone, ring volume, ring duration and speaker on/off values. Static
 * getters read these and use Int32.MaxValue to mark a value that was not supplied or did not
 * parse. Only if something usable was supplied does it open a Settings scope, load the device from
 * the message and check that the reported user ID matches the seated user. It then writes the
 * supplied values onto that user and the user's voice services, logging rather than throwing any
 * failure in this stage.
 */
using log4net;
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    class iSeriesProfileUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            if ((deviceType == DeviceType.iE400iOS) ||
                (deviceType == DeviceType.iE400Android) ||
                (deviceType == DeviceType.iE600iOS) ||
                (deviceType == DeviceType.iE600Android) ||
                (deviceType == DeviceType.iE650iOS) ||
                (deviceType == DeviceType.iE650Android))
            {
                return true;
            }

            return false;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // Empty strings and Int32.MaxValue act as "not supplied" markers for the values read
            // below. nosubscriptions fixes the channel count, so the per-channel element names run
            // from suffix 1 to 4.
            string pinsetvalue = string.Empty;
            string macsetvalue = string.Empty;
            string userids = string.Empty;
            int handsetmodevalue = Int32.MaxValue;
            int callwait = Int32.MaxValue;
            int nosubscriptions = 4;
            bool valueset = false;
            bool deviceupdaterequired = false;
            bool userupdaterequired = false;

            // MAC1_ADDRESS is used only in log messages; the device lookup later takes the whole
            // message instead. A non-empty USER_PIN on its own is enough to mark a user update.
            message.Message.GetFirstElementValue("MAC1_ADDRESS", ref macsetvalue);
            message.Message.GetFirstElementValue("USER_PIN", ref pinsetvalue);
            if (pinsetvalue != String.Empty)
                userupdaterequired = true;
            message.Message.GetFirstElementValue("USER_ID", ref userids);

            //handset mode processing
            handsetmodevalue = GetHandsetModeValue(message, ref valueset);
            // The same valueset is shared by all six getters. Each getter resets it to false
            // before reading, so this check and every later one sees only the result of the call
            // just made.
            if (valueset)
                userupdaterequired = true;

            //call waiting processing
            callwait = GetCallWaitValue(message, ref valueset);
            if (valueset)
                userupdaterequired |= valueset;

            //ring tone processing
            int[] ringtones = GetRingToneValues(nosubscriptions, message, ref valueset);
            // deviceupdaterequired is only ever raised to true, so one supplied ring or speaker
            // value on any channel is enough. These values end up on the seated user's voice
            // services further down, not on the device.
            if (valueset)
                deviceupdaterequired = valueset;

            //ring volumes processing
            int[] ringvolumes = GetRingVolumeValues(nosubscriptions, message, ref valueset);
            if (valueset)
                deviceupdaterequired = valueset;

            //ring duration volumes processing
            int[] ringduration = GetRingDurationValues(nosubscriptions, message, ref valueset);
            if (valueset)
                deviceupdaterequired = valueset;

            //speaker on OfF processing
            int[] speakeronoff = GetSpeakerOnOffValues(nosubscriptions, message, ref valueset);
            if (valueset)
                deviceupdaterequired = valueset;

            //see if we have anything to process
            if ((deviceupdaterequired) || (userupdaterequired))
            {
                // This is reached only when at least one value was supplied and parsed. Otherwise
                // no Settings scope is opened and the message has no effect.
                using (Settings settings = new Settings())
                {
                    BusinessProcess.Device device = settings.GetDeviceDomain();

                    try
                    {
                        //get the device that sent the message
                        BusinessModel.Device foundDevice = ClientHandler.LoadDeviceByMacAddress(settings, message);

                        //check if this device supports users
                        ISeatable seatedDevice = (foundDevice as ISeatable);
                        // A device that is not ISeatable gets no changes. A seatable device with
                        // no seated user also gets none but still reaches device.Update below.
                        if (seatedDevice != null)
                        {
                            //check the user is current
                            BusinessModel.User seateduser = seatedDevice.SeatedUser;
                            if (seateduser != null)
                            {
                                // allOK gates every change. It becomes true only when USER_ID was
                                // sent and equals the seated user's LogonId under string.Compare,
                                // which is case-sensitive and culture-aware. A missing ID is
                                // logged as an error and a mismatch as a warning; in both cases
                                // nothing on the user or the voice services is modified.
                                bool allOK = false;
                                if (userids != string.Empty)
                                {
                                    if (string.Compare(seateduser.LogonId, userids) == 0)
                                    {
                                        allOK = true;
                                    }
                                    else
                                    {
                                        CommsHandlerLogger.Log.WarnFormat("User Logon ID {0} for MAC Address {1} does not match Logon ID {2} of the user seated at the device", 
                                            userids, macsetvalue, seateduser.LogonId);
                                    }
                                }
                                else
                                {
                                    CommsHandlerLogger.Log.ErrorFormat("User Logon ID was not passed for MAC Address {0}", macsetvalue); 
                                }

                                //is the PIN value to be changed, if so then ok
                                if ((pinsetvalue != String.Empty) && (userids != string.Empty))
                                {
                                    // The PIN is replaced only for a non-empty USER_PIN from a
                                    // matched user. An empty USER_PIN leaves the stored PIN alone.
                                    if (allOK)
                                    {
                                        seateduser.LogonPin = pinsetvalue;
                                        CommsHandlerLogger.Log.DebugFormat("PIN number used on MAC Address {0} by user id {1} has been changed", macsetvalue, userids); 
                                    }
                                }

                                if (allOK)
                                {
                                    //if any of the user device preferences
                                    if (callwait != Int32.MaxValue)
                                    {
                                        // GetCallWaitValue already translated CALL_WAIT to an
                                        // eCallWaitingAlertMode, so the stored integer casts
                                        // straight back.
                                        seateduser.CallWaitingMode = (eCallWaitingAlertMode)callwait;
                                        CommsHandlerLogger.Log.DebugFormat("Call Wait Alert for MAC Address {0} set to {1}", macsetvalue, seateduser.CallWaitingMode);
                                    }

                                    if (handsetmodevalue != Int32.MaxValue)
                                    {
                                        // Devices that are not IHandsetProvider ignore the handset
                                        // mode. The preference is stored per handset type, so the
                                        // same HANDSET_MODE value lands in a different user
                                        // property depending on the handset the device reports.
                                        IHandsetProvider handed = (foundDevice as IHandsetProvider);
                                        if ((handed != null) && (handsetmodevalue != Int32.MaxValue))
                                        {
                                            // For a push-button handset, a requested mode of 1
                                            // becomes 2 before the cast, so this path never stores
                                            // 1 as a push-button preference.
                                            if ((handed.HandsetType == HandsetType.PushButtonHandset) && (handsetmodevalue == 1))
                                            {
                                                handsetmodevalue = 2;
                                            }
                                            // A VelrarixException raised while setting the
                                            // preference is logged with the mode and its reason.
                                            // It does not stop the voice-service updates that
                                            // follow.
                                            try
                                            {
                                                HandsetMode hsm = (HandsetMode)handsetmodevalue;
                                                
                                                switch (handed.HandsetType)
                                                {
                                                    case HandsetType.CBMicrophoneHandset:
                                                        seateduser.CBMicrophonePreference = hsm;
                                                        CommsHandlerLogger.Log.DebugFormat("CB Microphone handset preference of user id {0} set to {1}", userids, hsm.ToString());
                                                        break;

                                                    case HandsetType.OnOffSwitchHandset:
                                                        seateduser.OnOffSwitchPreference = hsm;
                                                        CommsHandlerLogger.Log.DebugFormat("On Off Switch handset preference of user id {0} set to {1}", userids, hsm.ToString());
                                                        break;

                                                    case HandsetType.PushButtonHandset:
                                                        seateduser.PushButtonPreference = hsm;
                                                        CommsHandlerLogger.Log.DebugFormat("Push Button handset preference of user id {0} set to {1}", userids, hsm.ToString());
                                                        break;

                                                    // Any other handset type only produces a warning,
                                                    // and no preference is stored.
                                                    default:
                                                        CommsHandlerLogger.Log.WarnFormat("Attempt to change a handset mode preference of user id {0} " +
                                                            "even though device {1} does not have a handset", userids, macsetvalue);
                                                        break;
                                                }

                                            }
                                            catch (VelrarixException ex)
                                            {
                                                CommsHandlerLogger.Log.ErrorFormat("Handset Mode for MAC Address {0} not set to {1}, reason = {2}", macsetvalue,
                                                    (HandsetMode)handsetmodevalue, ex.Message);
                                            }
                                        }
                                    }

                                    //if any of the user voice preferences
                                    if (deviceupdaterequired)
                                    {
                                        // LoadUserChannel takes 1-based channel numbers while the
                                        // value arrays are 0-based, so slot 0 holds RING_TONE_1
                                        // and so on. Channels with no voice service are skipped.
                                        // Any value still at Int32.MaxValue leaves its property
                                        // unchanged. For example, if only RING_VOL_2 was valid and
                                        // channel 2 has a service, only that service's RingVolume
                                        // changes.
                                        for (int channelCount = 0; channelCount < nosubscriptions; channelCount++)
                                        {
                                            //get the device
                                            UserChannel uc = settings.GetUserDomain().LoadUserChannel(seateduser.Id, channelCount + 1);
                                            if (uc.VoiceServiceID.HasValue)
                                            {
                                                BusinessModel.VoiceService vs = settings.GetVoiceServiceDomain().LoadVoiceService(uc.VoiceServiceID.Value);
                                                UserVoiceService uvs = settings.GetUserDomain().LoadUserVoiceService(seateduser.Id, vs);

                                                if (ringtones[channelCount] != Int32.MaxValue)
                                                {
                                                    uvs.RingTone = (RingTone)ringtones[channelCount];
                                                    CommsHandlerLogger.Log.DebugFormat("Ring Tone for MAC Address {0} set to {1} for voice service {2}", macsetvalue, uvs.RingTone, vs.Name);
                                                }

                                                if (ringvolumes[channelCount] != Int32.MaxValue)
                                                {
                                                    // The device reports volume on the iSeries scale, so
                                                    // the value is converted before being stored as
                                                    // RingVolume.
                                                    uvs.RingVolume = UserVoiceService.ConvertiSeriesRingVolumeToRingVolume((iSeriesRingVolume)ringvolumes[channelCount]);
                                                    CommsHandlerLogger.Log.DebugFormat("Ring Volume for MAC Address {0} set to {1} for voice service {2}", macsetvalue, uvs.RingVolume, vs.Name);
                                                }

                                                if (ringduration[channelCount] != Int32.MaxValue)
                                                {
                                                    uvs.RingDuration = (RingDuration)ringduration[channelCount];
                                                    CommsHandlerLogger.Log.DebugFormat("Ring Duration for MAC Address {0} set to {1} for voice service {2}", macsetvalue, uvs.RingDuration, vs.Name);
                                                }

                                                if (speakeronoff[channelCount] != Int32.MaxValue)
                                                {
                                                    // Apart from the Int32.MaxValue marker,
                                                    // GetSpeakerOnOffValues stores only 0 and 1, so one
                                                    // of these two branches always matches.
                                                    if (speakeronoff[channelCount] == 0)
                                                    {
                                                        uvs.RDOnSpeaker = false;
                                                        CommsHandlerLogger.Log.DebugFormat("Speaker OnOff for MAC Address {0} set to {1} for voice service {2}", macsetvalue, uvs.RDOnSpeaker, vs.Name);
                                                    }
                                                    if (speakeronoff[channelCount] == 1)
                                                    {
                                                        uvs.RDOnSpeaker = true;
                                                        CommsHandlerLogger.Log.DebugFormat("Speaker OnOff for MAC Address {0} set to {1} for voice service {2}", macsetvalue, uvs.RDOnSpeaker, vs.Name);
                                                    }
                                                }


                                            }
                                        }
                                    }
                                }
                            }
                            // This runs for every seatable device that gets this far, whether or
                            // not a user was seated, matched or changed.
                            device.Update();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from loading or updating is logged and swallowed, so the
                        // caller never sees the failure. The using block still disposes the
                        // Settings scope.
                        CommsHandlerLogger.Log.Error("Exception caught in ProcessUpdate", ex);
                    }
                }
            }
        }

        #region handsetmodegetter
        /// <summary>
        /// Returns one slot per channel, with Int32.MaxValue where ON_SPKR_n was absent or not
        /// exactly "OFF" or "ON" (case-sensitive). "OFF" becomes 0 and "ON" becomes 1. valueset
        /// ends true if at least one channel parsed. For example, a message with only ON_SPKR_2 =
        /// ON gives { MaxValue, 1, MaxValue, MaxValue }.
        /// </summary>
        private static int[] GetSpeakerOnOffValues(int numberofValues, InboundCommsMessage message, ref bool valueset)
        {
            int[] vals = new int[numberofValues];
            int vindex = 0;
            string valuestring = string.Empty;
            string findstring = string.Empty;

            valueset = false;

            for (vindex = 0; vindex < numberofValues; vindex++)
            {
                vals[vindex] = Int32.MaxValue;
            }

            for (vindex = 0; vindex < numberofValues; vindex++)
            {
                findstring = string.Format("ON_SPKR_{0}",(vindex + 1).ToString());
                if (message.Message.GetFirstElementValue(findstring, ref valuestring))
                {
                    if (string.Compare(valuestring, "OFF") == 0)
                    {
                        vals[vindex] = 0;
                        valueset = true;
                    }
                    else if (string.Compare(valuestring, "ON") == 0)
                    {
                        vals[vindex] = 1;
                        valueset = true;
                    }
                    else
                    {
                        CommsHandlerLogger.Log.ErrorFormat("Invalid On_SPKR value : {0} in device request message for IP {1}", valuestring, message.IPAddress);
                    }
                }
            }
            return vals;
        }

        /// <summary>
        /// Reads RING_TONE_1 to RING_TONE_n and stores each translated RingTone as its integer. A
        /// string that does not translate is logged with the sender's IP address and leaves its
        /// slot at Int32.MaxValue.
        /// </summary>
        private static int[] GetRingToneValues(int numberofValues, InboundCommsMessage message, ref bool valueset)
        {
            int[] vals = new int[numberofValues];
            int vindex = 0;
            string valuestring = string.Empty;
            string findstring = string.Empty;

            valueset = false;

            // Prefilling with Int32.MaxValue is what lets ProcessUpdate tell an unsupplied channel
            // from a real value, so the marker must never equal a valid enum value.
            for (vindex = 0; vindex < numberofValues; vindex++)
            {
                vals[vindex] = Int32.MaxValue;
            }

            for (vindex = 0; vindex < numberofValues; vindex++)
            {
                findstring = string.Format("RING_TONE_{0}",(vindex + 1).ToString());
                if (message.Message.GetFirstElementValue(findstring, ref valuestring))
                {
                    RingTone setmode = RingTone.RingTone1;
                    if (CommsAttributeHelper.GetEnumValueForCommsValueString(valuestring, ref setmode))
                    {
                        vals[vindex] = (int)setmode;
                        valueset = true;
                    }
                    else
                    {
                        CommsHandlerLogger.Log.ErrorFormat("Invalid Ring_Tone value : {0} in device request message for IP {1}", valuestring, message.IPAddress);
                    }
                }
            }
            return vals;
        }

         /// <summary>
         /// Follows the same pattern as GetRingToneValues for RING_VOL_n. It keeps the raw
         /// iSeriesRingVolume integer; conversion to RingVolume happens in ProcessUpdate.
         /// </summary>
         private static int[] GetRingVolumeValues(int numberofValues, InboundCommsMessage message, ref bool valueset)
        {
            int[] vals = new int[numberofValues];
            int vindex = 0;
            string valuestring = string.Empty;
            string findstring = string.Empty;

            valueset = false;

            for (vindex = 0; vindex < numberofValues; vindex++)
            {
                vals[vindex] = Int32.MaxValue;
            }

            for (vindex = 0; vindex < numberofValues; vindex++)
            {
                findstring = string.Format("RING_VOL_{0}",(vindex + 1).ToString());
                if (message.Message.GetFirstElementValue(findstring, ref valuestring))
                {
                    iSeriesRingVolume setvol = iSeriesRingVolume.Low;
                    if (CommsAttributeHelper.GetEnumValueForCommsValueString(valuestring, ref setvol))
                    {
                        vals[vindex] = (int)setvol;
                        valueset = true;
                    }
                    else
                    {
                        CommsHandlerLogger.Log.ErrorFormat("Invalid Ring_Volume value : {0} in device request message for IP {1}", valuestring, message.IPAddress);
                    }
                }
            }
            return vals;
        }

         /// <summary>
         /// Follows the same pattern as GetRingToneValues for RING_TIME_n, yielding RingDuration
         /// integers.
         /// </summary>
         private static int[] GetRingDurationValues(int numberofValues, InboundCommsMessage message, ref bool valueset)
         {
             int[] vals = new int[numberofValues];
             int vindex = 0;
             string valuestring = string.Empty;
             string findstring = string.Empty;

             valueset = false;

             for (vindex = 0; vindex < numberofValues; vindex++)
             {
                 vals[vindex] = Int32.MaxValue;
             }

             for (vindex = 0; vindex < numberofValues; vindex++)
             {
                 findstring = string.Format("RING_TIME_{0}",(vindex + 1).ToString());
                 if (message.Message.GetFirstElementValue(findstring, ref valuestring))
                 {
                     RingDuration setduration = RingDuration.DoNotRing;
                     if (CommsAttributeHelper.GetEnumValueForCommsValueString(valuestring, ref setduration))
                     {
                         vals[vindex] = (int)setduration;
                         valueset = true;
                     }
                     else
                     {
                         CommsHandlerLogger.Log.ErrorFormat("Invalid Ring_Duration value : {0} in device request message for IP {1}", valuestring, message.IPAddress);
                     }
                 }
             }
             return vals;
         }

        /// <summary>
        /// Returns the translated HANDSET_MODE as an integer, or Int32.MaxValue when the element is
        /// missing or does not translate; valueset reports which case occurred.
        /// </summary>
        private static int GetHandsetModeValue(InboundCommsMessage message, ref bool valueset)
        {
            int hsmode = Int32.MaxValue;
            string hsvalue = string.Empty;

            valueset = false;

            if (message.Message.GetFirstElementValue("HANDSET_MODE", ref hsvalue))
            {
                HandsetMode setmode = HandsetMode.Off;
                if (CommsAttributeHelper.GetEnumValueForCommsValueString(hsvalue, ref setmode))
                {
                    hsmode = (int)setmode;
                    valueset = true;
                }
                else
                {
                    CommsHandlerLogger.Log.ErrorFormat("Invalid Handset_Mode value : {0} in device request message for IP {1}", hsvalue, message.IPAddress);
                }
            }
            return hsmode;
        }

        /// <summary>
        /// Has the same contract as GetHandsetModeValue, applied to CALL_WAIT and yielding an
        /// eCallWaitingAlertMode integer.
        /// </summary>
        private static int GetCallWaitValue(InboundCommsMessage message, ref bool valueset)
        {
            int callwait = Int32.MaxValue;
            string callwait_value = string.Empty;

            valueset = false;

            if (message.Message.GetFirstElementValue("CALL_WAIT", ref callwait_value))
            {
                eCallWaitingAlertMode setmode = eCallWaitingAlertMode.Once;
                if (CommsAttributeHelper.GetEnumValueForCommsValueString(callwait_value, ref setmode))
                {
                    callwait = (int)setmode;
                    valueset = true;
                }
                else
                {
                    CommsHandlerLogger.Log.ErrorFormat("Invalid Call_Wait value : {0} in device request message for IP {1}", callwait_value, message.IPAddress);
                }
            }
            return callwait;
        }
        #endregion
    }
}
