/*
 * Shared logic for recording policy panels. Each subclass supplies a recording type and a stream
 * count, and streams are numbered 1 through that count. On load, an existing policy's on-demand
 * mode is copied in. Its audio sources and stream records are then fetched by policy id and handed
 * out, stream by stream, to each child data-entry control whose recording type and stream number
 * match. Update walks the same controls the same way to gather the chosen audio sources and the
 * stream states, then sends them with the name, type and mode in one params object. Create sends
 * only the name, type and mode.
 */
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Web.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace Velrarix.CMS.Web.UserPolicies
{
    public abstract class RecordingSettings : UserPolicySettings
    {
        /// <summary>
        /// Used to pick this panel's own data-entry controls out of the child controls, and also
        /// sent as the policy's type.
        /// </summary>
        protected abstract UserRecordingPolicyType UserRecordingType { get; }
        /// <summary>
        /// Sets the stream range. For example, 3 gives streams 1, 2 and 3 in every loop below.
        /// </summary>
        protected abstract int StreamCount { get; }

        /// <summary>
        /// Defaults to an auto-property. A subclass may back it with a control instead, as the
        /// turret panel does with its drop-down.
        /// </summary>
        protected virtual RecordOnDemandMode? RecordOnDemandMode { get; set; }

        public override void LoadPolicy(object thePolicy)
        {
            if (thePolicy != null)
            {
                // The `as` cast gives null for any object that is not a UserRecording, and the
                // next line then throws NullReferenceException.
                var theRec = thePolicy as UserRecording;

                RecordOnDemandMode = theRec.RecordOnDemandMode;

                LoadExistingRecordingStreams(theRec);
            }
            else
            {
                // A new policy starts with RecordingAlwaysOn as its on-demand mode.
                RecordOnDemandMode = global::Velrarix.CMS.BusinessModel.UserPolicies.RecordOnDemandMode.RecordingAlwaysOn;
            }
        }

        protected void LoadExistingRecordingStreams(UserRecording thePolicy)
        {
            // The domain comes from the RequestSettings, and the RequestSettings is disposed when
            // the block ends. Both lists are therefore fetched and used only inside the block.
            using (RequestSettings p_RequestSettings = new RequestSettings())
            {
                BusinessProcess.UserPolicies theDomain = p_RequestSettings.GetUserPoliciesDomain();

                IEnumerable<UserRecordingAudioSource> lsturAudioSources = theDomain.ListUserRecordingAudioSourcesByPolicyId(thePolicy.Id);
                IEnumerable<UserRecordingStream> lstStreams = theDomain.ListUserRecordingStreamsByPolicyId(thePolicy.Id);
                ICollection<UserControl> dataEntryControls = GetDataEntryControls();

                // The foreach casts each int from Enumerable.Range to byte. StreamCount 7 yields
                // the bytes 1 to 7.
                foreach (byte bStreamNumber in Enumerable.Range(1, StreamCount))
                {
                    // First() throws InvalidOperationException if the policy has no stored stream
                    // with this number. Every number from 1 to StreamCount must therefore exist.
                    UserRecordingStream theStream = lstStreams.Where(m => m.StreamNumber == bStreamNumber).First();

                    // Each control that matches gets only this stream's audio sources and this
                    // stream's record. Controls of another recording type or stream number are
                    // skipped.
                    foreach (var dataEntryCtrl in dataEntryControls)
                        if (IsRecordingStreamDataEntryBase(dataEntryCtrl, bStreamNumber))
                        {
                            (dataEntryCtrl as RecordingStreamDataEntryBase).LoadData(lsturAudioSources.Where(m => m.StreamNumber == bStreamNumber),
                                                                                     theStream);
                        }
                }
            }
        }

        /// <summary>
        /// Returns true only for a RecordingStreamDataEntryBase that has both this panel's
        /// recording type and the given stream number.
        /// </summary>
        private bool IsRecordingStreamDataEntryBase(UserControl userControl, byte streamNumber)
        {
            return userControl is RecordingStreamDataEntryBase &&
                   (userControl as RecordingStreamDataEntryBase).RecordingType == UserRecordingType &&
                    (userControl as RecordingStreamDataEntryBase).StreamNumber == streamNumber;
        }

        public override object CreatePolicy(BusinessProcess.UserPolicies theDomain, string name, UserPolicyType theType)
        {
            // The audio source and stream lists are passed as null, so a new policy is created
            // from its name, type and on-demand mode alone.
            UserRecordingPolicyParams recordingPolicyParams = new UserRecordingPolicyParams(name, null, null, UserRecordingType, RecordOnDemandMode);

            return theDomain.CreateUserRecording(recordingPolicyParams);
        }

        public override object UpdatePolicy(BusinessProcess.UserPolicies theDomain, Int32 theId, string theName, string theRowVersion)
        {
            // The control list is fetched once and shared by both builders below, so both walk the
            // same controls.
            var allControls = GetDataEntryControls();

            UserRecordingPolicyParams recordingPolicyParams = new UserRecordingPolicyParams(theName,
                                                                                            GetUserRecordingAudioSources(allControls, theDomain, theId),
                                                                                            GetUserRecordingStreams(allControls, theDomain, theId),
                                                                                            UserRecordingType, RecordOnDemandMode);
            return theDomain.UpdateUserRecording(theId, theRowVersion, recordingPolicyParams);
        }

        /// <summary>
        /// Builds one UBVRAudioSource for each audio source id chosen in the control that matches
        /// each stream number. Example: if the stream 2 control returns ids 1 and 3, two entries
        /// are added, (theId, 2, 1) and (theId, 2, 3).
        /// </summary>
        protected List<UBVRAudioSource> GetUserRecordingAudioSources(ICollection<UserControl> dataEntryControls, BusinessProcess.UserPolicies theDomain, Int32 theId)
        {
            List<UBVRAudioSource> uRecordingAudioSources = new List<UBVRAudioSource>();

            foreach (byte bStreamNumber in Enumerable.Range(1, StreamCount))
            {
                foreach (var dataEntryCtrl in dataEntryControls)
                    if (IsRecordingStreamDataEntryBase(dataEntryCtrl, bStreamNumber))
                    {
                        foreach (Int32 audioSourceId in (dataEntryCtrl as RecordingStreamDataEntryBase).GetAudioSourcesByStream(theDomain, bStreamNumber))
                        {
                            // Each int id is cast straight to UserRecordingAudioSourceType, so the
                            // ids the controls return must match that enum's values.
                            uRecordingAudioSources.Add(new UBVRAudioSource(theId, bStreamNumber, (UserRecordingAudioSourceType)audioSourceId));
                        }
                    }
            }
            return uRecordingAudioSources;
        }

        /// <summary>
        /// Builds one UBVRStream per matching control for each stream number. Each entry carries
        /// the control's enabled flag and the row version that LoadData put into the control's view
        /// state. A stream number with no matching control adds no entry.
        /// </summary>
        protected List<UBVRStream> GetUserRecordingStreams(ICollection<UserControl> dataEntryControls, BusinessProcess.UserPolicies theDomain, Int32 theId)
        {
            List<UBVRStream> uRecordingStreams = new List<UBVRStream>();

            foreach (byte bStreamNumber in Enumerable.Range(1, StreamCount))
            {
                foreach (var dataEntryCtrl in dataEntryControls)
                    if (IsRecordingStreamDataEntryBase(dataEntryCtrl, bStreamNumber))
                    {
                        uRecordingStreams.Add(new UBVRStream(theId, bStreamNumber, (dataEntryCtrl as RecordingStreamDataEntryBase).StreamEnabled, (dataEntryCtrl as RecordingStreamDataEntryBase).RowVersion));
                    }
            }
            return uRecordingStreams;
        }

        public override object CopyPolicy(BusinessProcess.UserPolicies theDomain, Int32 theId)
        {
            return theDomain.CopyUserRecording(theId);
        }
    }
}
