/*
 * Keeps generated port overrides on device recording streams in step with recording policies,
 * seated users and voice recorders, and also creates and loads device channel groups. Each trigger
 * gathers the affected streams and the voice recorders that have port generation enabled. It hands
 * both to RegeneratePortOverridesForDeviceRecordingStreams, which builds one allocator per
 * recorder, seeded with ports already held by streams outside the batch. Device-level changes are
 * queued in _deviceRecordingPolicyChangedTracker and flushed by
 * GenerateDevicePortOverridesOnDeviceUpdate. After regeneration, Update saves the streams and only
 * then is the allocation result processed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RBB = Velrarix.CMS.BusinessModel;
using RBD = Velrarix.CMS.Business.DataAccess;
using RBC = Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessProcess
{
    public partial class Device : BusinessProcessUpdater, ICommsClientDomain
    {
        /// <summary>
        /// Returns a device's recording streams keyed by stream number, after passing them to
        /// WireUpDeviceRecordingStreamsUpdateEvents so later changes to their ports go through that
        /// wiring.
        /// </summary>
        internal Dictionary<byte, RBB.DeviceRecordingStream> LoadDeviceRecordingStreams(int deviceId)
        {
            Dictionary<byte, RBB.DeviceRecordingStream> streamsByNumber = DeviceDA.LoadDeviceRecordingStreams(deviceId);
            WireUpDeviceRecordingStreamsUpdateEvents(streamsByNumber.Values);
            return streamsByNumber;
        }

        /// <summary>
        /// Lists every stream that references the given recorder, and wires their update events
        /// before returning them.
        /// </summary>
        internal ReadOnlyCollection<RBB.DeviceRecordingStream> ListDeviceRecordingStreamsByVoiceRecorder(int voiceRecorderId)
        {
            ReadOnlyCollection<RBB.DeviceRecordingStream> streamsByNumber = DeviceDA.ListDeviceRecordingStreamsByVoiceRecorder(voiceRecorderId);
            WireUpDeviceRecordingStreamsUpdateEvents(streamsByNumber);
            return streamsByNumber;
        }

        /// <summary>
        /// Unlike the neighbouring loaders, this returns the data-access result directly, without
        /// passing the streams to WireUpDeviceRecordingStreamsUpdateEvents.
        /// </summary>
        internal ReadOnlyCollection<RBB.DeviceRecordingStream> ListDeviceRecordingStreamsByRecordingWithSeatedUser(int recordingId)
        {
            return DeviceDA.ListDeviceRecordingStreamsByRecordingWithSeatedUser(recordingId);
        }

        public ReadOnlyCollection<RBB.DeviceRecordingStream> ListDeviceRecordingStreamsByUserRecordingPolicy(int userRecordingPolicyId)
        {
            ReadOnlyCollection<RBB.DeviceRecordingStream> streamsByNumber = DeviceDA.ListDeviceRecordingStreamsByUserRecordingPolicy(userRecordingPolicyId);
            WireUpDeviceRecordingStreamsUpdateEvents(streamsByNumber);
            return streamsByNumber;
        }

        internal void AddDeviceToRecordingPolicyTracker(RBB.Device newDevice)
        {
            // Only devices implementing IRecordingCapable are queued; other devices are ignored,
            // so later flushes never look them up.
            if (newDevice is RBB.IRecordingCapable)
            {
                _deviceRecordingPolicyChangedTracker.Add(newDevice.Id);
            }
        }

        /// <summary>
        /// Drains the tracker of queued device IDs. For each device whose seated user records, it
        /// collects all of the device's streams and every primary or secondary recorder with
        /// GeneratePortOverrides set, then regenerates ports for that batch. Nothing is regenerated
        /// unless at least one stream and one such recorder were found.
        /// </summary>
        public void GenerateDevicePortOverridesOnDeviceUpdate()
        {
            if (_deviceRecordingPolicyChangedTracker.Count > 0)
            {
                // Keyed by recorder ID, so a recorder referenced by several streams or devices is
                // collected once.
                RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder> voiceRecordersToUpdate = new RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder>();
                List<RBB.DeviceRecordingStream> deviceStreams = new List<RBB.DeviceRecordingStream>();

                foreach (int deviceId in _deviceRecordingPolicyChangedTracker)
                {
                    RBB.User seatedUser = this.Domains.User.LoadUserByDeviceID(deviceId);
                    // Devices with no seated user, or whose user is NeverRecord, add no streams,
                    // but they are still removed from the tracker by the Clear below.
                    if (seatedUser != null && seatedUser.RecordingMode != RBB.RecordingMode.NeverRecord)
                    {
                        IDictionary<byte, RBB.DeviceRecordingStream> sourceRecordingStreams = this.LoadDeviceRecordingStreams(deviceId);
                        // All of the device's streams are added, including streams whose recorders
                        // do not generate overrides; the regeneration step leaves those untouched
                        // because it has no allocator for their recorders.
                        deviceStreams.AddRange(sourceRecordingStreams.Values);
                        foreach (RBB.DeviceRecordingStream deviceStream in sourceRecordingStreams.Values)
                        {
                            if (deviceStream.PrimaryVoiceRecorderId != null)
                            {
                                RBB.NetworkServices.VoiceRecorder voiceRecorder = this.Domains.NetworkServices.LoadVoiceRecorder(deviceStream.PrimaryVoiceRecorderId.Value);
                                if (voiceRecorder.GeneratePortOverrides)
                                {
                                    voiceRecordersToUpdate.TryAddEx(voiceRecorder.ID, voiceRecorder);
                                }
                            }

                            if (deviceStream.SecondaryVoiceRecorderId != null)
                            {
                                RBB.NetworkServices.VoiceRecorder voiceRecorder = this.Domains.NetworkServices.LoadVoiceRecorder(deviceStream.SecondaryVoiceRecorderId.Value);
                                if (voiceRecorder.GeneratePortOverrides)
                                {
                                    voiceRecordersToUpdate.TryAddEx(voiceRecorder.ID, voiceRecorder);
                                }
                            }
                        }
                    }
                }

                if (deviceStreams.Count > 0 && voiceRecordersToUpdate.Count > 0)
                {
                    // Streams are saved by Update before the result is processed, so the
                    // processing sees the newly assigned ports already persisted.
                    var result = this.RegeneratePortOverridesForDeviceRecordingStreams(deviceStreams, voiceRecordersToUpdate.Values);
                    this.Update();
                    result.ProcessResult();
                }

                // Clear runs only after the loop and regeneration finish; if any load or update
                // throws, the queued device IDs remain for the next flush.
                _deviceRecordingPolicyChangedTracker.Clear();
            }
        }

        internal void GenerateDevicePortOverridesOnUserSeat(RBB.Device device)
        {
            // Queues the device and flushes at once, so any devices queued earlier by other
            // callers are regenerated in the same pass.
            AddDeviceToRecordingPolicyTracker(device);
            GenerateDevicePortOverridesOnDeviceUpdate();
        }

        internal void GenerateDevicePortOverridesOnUserUpdate(RBB.Device device)
        {
            AddDeviceToRecordingPolicyTracker(device);
            GenerateDevicePortOverridesOnDeviceUpdate();
        }

        /// <summary>
        /// Adds nothing to the tracker and only flushes whatever devices are already queued.
        /// </summary>
        internal void GenerateDevicePortOverridesOnCloudBaseCollectionUpdate()
        {
            GenerateDevicePortOverridesOnDeviceUpdate();
        }

        /// <summary>
        /// Regenerates ports for streams of a device recording policy that have a seated user. The
        /// recorders come from the given address IDs, and only those with GeneratePortOverrides set
        /// take part.
        /// </summary>
        internal void RegenerateDevicePortOverridesOnDeviceRecordingUpdate(int recordingId, IEnumerable<int> voiceRecorderAddressIds)
        {
            RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder> voiceRecordersToUpdate = new RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder>();
            foreach (int voiceRecorderAddressId in voiceRecorderAddressIds)
            {
                RBB.NetworkServices.VoiceRecorder voiceRecorder = this.Domains.NetworkServices.LoadVoiceRecorderByAddress(voiceRecorderAddressId);
                if (voiceRecorder.GeneratePortOverrides)
                {
                    voiceRecordersToUpdate.TryAddEx(voiceRecorder.ID, voiceRecorder);
                }
            }

            // Streams are loaded only when at least one recorder generates overrides; otherwise
            // the method does nothing and calls no Update.
            if (voiceRecordersToUpdate.Count > 0)
            {
                ReadOnlyCollection<RBB.DeviceRecordingStream> deviceStreamsToUserRecording = DeviceDA.ListDeviceRecordingStreamsByRecordingWithSeatedUser(recordingId);
                WireUpDeviceRecordingStreamsUpdateEvents(deviceStreamsToUserRecording);
                if (deviceStreamsToUserRecording.Count > 0)
                {
                    var result = this.RegeneratePortOverridesForDeviceRecordingStreams(deviceStreamsToUserRecording, voiceRecordersToUpdate.Values);

                    this.Update();
                    result.ProcessResult();
                }
            }
        }

        /// <summary>
        /// The recorders come from the recording policy in the device defaults rather than from the
        /// deleted one. Passing that policy below makes every stream allocate against the default
        /// policy's primary and secondary recorders instead of its own stored recorder IDs.
        /// </summary>
        internal void RegenerateDevicePortOverridesOnDeviceRecordingDeleted(int recordingId, ReadOnlyCollection<RBB.DeviceRecordingStream> deviceStreams)
        {
            var defaultDevicePolicies = this.Domains.DeviceDefaults.LoadDeviceDefaults();
            var defaultRecordingPolicy = this.Domains.DevicePolicies.LoadRecording(defaultDevicePolicies.RecordingId);

            List<int> voiceRecorderAddressIds = new List<int>();
            // Either address may be absent, so the list holds zero, one or two IDs; with zero, no
            // recorder is collected and nothing is regenerated.
            if (defaultRecordingPolicy.PrimaryVoiceRecorderAddressId.HasValue)
            {
                voiceRecorderAddressIds.Add(defaultRecordingPolicy.PrimaryVoiceRecorderAddressId.Value);
            }
            if (defaultRecordingPolicy.SecondaryVoiceRecorderAddressId.HasValue)
            {
                voiceRecorderAddressIds.Add(defaultRecordingPolicy.SecondaryVoiceRecorderAddressId.Value);
            }

            RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder> voiceRecordersToUpdate = new RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder>();
            foreach (int voiceRecorderAddressId in voiceRecorderAddressIds)
            {
                RBB.NetworkServices.VoiceRecorder voiceRecorder = this.Domains.NetworkServices.LoadVoiceRecorderByAddress(voiceRecorderAddressId);
                if (voiceRecorder.GeneratePortOverrides)
                {
                    voiceRecordersToUpdate.TryAddEx(voiceRecorder.ID, voiceRecorder);
                }
            }

            if (voiceRecordersToUpdate.Count > 0)
            {
                WireUpDeviceRecordingStreamsUpdateEvents(deviceStreams);
                if (deviceStreams.Count > 0)
                {
                    var result = this.RegeneratePortOverridesForDeviceRecordingStreams(deviceStreams, voiceRecordersToUpdate.Values, false, defaultRecordingPolicy);

                    this.Update();
                    result.ProcessResult();
                }
            }
        }

        /// <summary>
        /// Loads the streams tied to a user recording policy, then derives the recorder set from
        /// the streams themselves before regenerating.
        /// </summary>
        internal void RegenerateDevicePortOverridesOnUserRecordingUpdate(int userRecordingPolicyId)
        {
            ReadOnlyCollection<RBB.DeviceRecordingStream> deviceStreamsToUserRecording = ListDeviceRecordingStreamsByUserRecordingPolicy(userRecordingPolicyId);
            if (deviceStreamsToUserRecording.Count > 0)
            {
                var voiceRecorders = new RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder>();
                LoadVoiceRecordersForDeviceStreams(deviceStreamsToUserRecording, voiceRecorders);
                var result = this.RegeneratePortOverridesForDeviceRecordingStreams(deviceStreamsToUserRecording, voiceRecorders.Values);

                this.Update();
                result.ProcessResult();
            }
        }

        /// <summary>
        /// Same flow as the update case, but the true flag makes the enablement check use the user
        /// defaults' policy for each device type instead of the seated user's own policy.
        /// </summary>
        internal void RegenerateDevicePortOverridesOnUserRecordingDeleted(ReadOnlyCollection<RBB.DeviceRecordingStream> deviceStreamsToUserRecording)
        {
            if (deviceStreamsToUserRecording.Count > 0)
            {
                var voiceRecorders = new RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder>();
                LoadVoiceRecordersForDeviceStreams(deviceStreamsToUserRecording, voiceRecorders);
                var result = this.RegeneratePortOverridesForDeviceRecordingStreams(deviceStreamsToUserRecording, voiceRecorders.Values, true);

                this.Update();
                result.ProcessResult();
            }
        }

        /// <summary>
        /// Flushes the tracker; only devices queued earlier are regenerated.
        /// </summary>
        internal void RegenerateDevicePortOverridesOnUserRecordingAssignmentChanged()
        {
            GenerateDevicePortOverridesOnDeviceUpdate();
        }

        /// <summary>
        /// Fills the given dictionary with the distinct recorders referenced by the streams as
        /// primary or secondary that have GeneratePortOverrides set. For example, streams (primary
        /// 4, secondary 9) and (primary 4, no secondary) yield the ID sequence 4, 4, 9, null;
        /// Distinct reduces it to 4, 9, null, so recorders 4 and 9 are each loaded once and null is
        /// skipped.
        /// </summary>
        private void LoadVoiceRecordersForDeviceStreams(ReadOnlyCollection<RBB.DeviceRecordingStream> deviceStreamsToUserRecording, RBB.BusinessModelDictionary<RBB.NetworkServices.VoiceRecorder> voiceRecordersWithGeneratePortOverridesEnabled)
        {
            foreach (int? voiceRecorderId in deviceStreamsToUserRecording.Select(x => x.PrimaryVoiceRecorderId).Concat(deviceStreamsToUserRecording.Select(x => x.SecondaryVoiceRecorderId)).Distinct())
            {
                if (voiceRecorderId != null)
                {
                    RBB.NetworkServices.VoiceRecorder voiceRecorder = this.Domains.NetworkServices.LoadVoiceRecorder(voiceRecorderId.Value);
                    if (voiceRecorder.GeneratePortOverrides)
                    {
                        voiceRecordersWithGeneratePortOverridesEnabled.TryAddEx(voiceRecorder.ID, voiceRecorder);
                    }
                }
            }
        }

        /// <summary>
        /// When generation is enabled, this reallocates ports for seated-user streams on this
        /// recorder. Only this recorder gets an allocator, so a stream's port on any other recorder
        /// is left as is.
        /// </summary>
        internal void GenerateDevicePortOverridesOnVoiceRecorderUpdate(RBB.NetworkServices.VoiceRecorder voiceRecorder)
        {
            if (voiceRecorder.GeneratePortOverrides)
            {
                ReadOnlyCollection<RBB.DeviceRecordingStream> deviceStreamsToUserRecording = DeviceDA.ListDeviceRecordingStreamsByVoiceRecorderWithSeatedUser(voiceRecorder.ID);
                WireUpDeviceRecordingStreamsUpdateEvents(deviceStreamsToUserRecording);
                if (deviceStreamsToUserRecording.Count > 0)
                {
                    var result = this.RegeneratePortOverridesForDeviceRecordingStreams(deviceStreamsToUserRecording, new RBB.NetworkServices.VoiceRecorder[] { voiceRecorder });
                    this.Update();
                    result.ProcessResult();
                }
            }
        }

        /// <summary>
        /// Clears the generated ports on a device's streams for the primary and secondary recorders
        /// named by the device's recording policy, but only where those recorders have
        /// GeneratePortOverrides set. Returns the number of port fields cleared, not the number of
        /// streams. For example, three streams with primary ports and one with a secondary port
        /// count 4.
        /// </summary>
        internal int DeallocateGeneratedPortsForDevice(RBB.Device device)
        {
            int updatedStreamsCount = 0;
            // Devices without IRecordingCapable have no recording policy to read, so they return 0
            // without loading anything.
            if (!(device is RBB.IRecordingCapable))
            {
                return updatedStreamsCount;
            }
            RBB.DevicePolicies.Recording recordingPolicy = this.Domains.DevicePolicies.LoadRecording((device as RBB.IRecordingCapable).RecordingId);
            RBB.NetworkServices.VoiceRecorder primaryVr = null;
            RBB.NetworkServices.VoiceRecorder secondaryVr = null;
            if (recordingPolicy.PrimaryVoiceRecorderAddressId != null)
            {
                primaryVr = this.Domains.NetworkServices.LoadVoiceRecorderByAddress(recordingPolicy.PrimaryVoiceRecorderAddressId.Value);
            }
            if (recordingPolicy.SecondaryVoiceRecorderAddressId != null)
            {
                secondaryVr = this.Domains.NetworkServices.LoadVoiceRecorderByAddress(recordingPolicy.SecondaryVoiceRecorderAddressId.Value);
            }
            
            Dictionary<byte, RBB.DeviceRecordingStream> deviceRecordingStreamsByStreamNumber = LoadDeviceRecordingStreams(device.Id);
            foreach (RBB.DeviceRecordingStream rstream in deviceRecordingStreamsByStreamNumber.Values)
            {
                // The primary port is cleared according to the policy's primary recorder, without
                // comparing it to the stream's own PrimaryVoiceRecorderId.
                if (primaryVr != null && primaryVr.GeneratePortOverrides && rstream.PrimaryPort != null)
                {
                    rstream.PrimaryPort = null;
                    updatedStreamsCount++;
                }
                if (secondaryVr != null && secondaryVr.GeneratePortOverrides && rstream.SecondaryPort != null)
                {
                    rstream.SecondaryPort = null;
                    updatedStreamsCount++;
                }
            }
            // Update is skipped when nothing was cleared, so a device with no generated ports
            // causes no save.
            if (updatedStreamsCount > 0)
            {
                this.Update();
            }
            return updatedStreamsCount;
        }

        /// <summary>
        /// Clears every primary or secondary port that points at this recorder, but only when the
        /// recorder has GeneratePortOverrides turned off; with it on, it returns 0 at once. Like
        /// the device variant, the count is of cleared port fields. Update is called even when the
        /// count is 0.
        /// </summary>
        public int DeallocateGeneratedPortsForVoiceRecorder(int voiceRecorderId)
        {
            int updatedStreamsCount = 0;
            RBB.NetworkServices.VoiceRecorder voiceRecorder = this.Domains.NetworkServices.LoadVoiceRecorder(voiceRecorderId);
            if (voiceRecorder.GeneratePortOverrides)
            {
                return updatedStreamsCount;
            }

            ReadOnlyCollection<RBB.DeviceRecordingStream> deviceStreams = ListDeviceRecordingStreamsByVoiceRecorder(voiceRecorderId);
            foreach (RBB.DeviceRecordingStream rstream in deviceStreams)
            {
                if ((rstream.PrimaryVoiceRecorderId == voiceRecorderId) && rstream.PrimaryPort != null)
                {
                    rstream.PrimaryPort = null;
                    updatedStreamsCount++;
                }
                if ((rstream.SecondaryVoiceRecorderId == voiceRecorderId) && rstream.SecondaryPort != null)
                {
                    rstream.SecondaryPort = null;
                    updatedStreamsCount++;
                }
            }
            this.Update();
            return updatedStreamsCount;
        }

        /// <summary>
        /// Assigns ports to the given streams from per-recorder allocators and returns the
        /// collected allocation failures. A stream changes only on a recorder that has an allocator
        /// and only when its device is recording-capable and has a seated user. It gets a port only
        /// when the applicable user recording policy has that stream number enabled; otherwise the
        /// port is cleared.
        /// </summary>
        private GeneratePortOverridesResult RegeneratePortOverridesForDeviceRecordingStreams(IEnumerable<RBB.DeviceRecordingStream> deviceRecordingStreamsToUpdate, IEnumerable<RBB.NetworkServices.VoiceRecorder> voiceRecorders, 
                                                                                             bool useDefaultUserRecordingPolicies = false, RBB.DevicePolicies.Recording defaultRecordingPolicy = null)
        {
            var generatePortOverridesResult = new GeneratePortOverridesResult();
            // Dictionary.Add throws on a repeated recorder ID, so callers pass recorders without
            // duplicate IDs, such as dictionary values or a one-element array.
            Dictionary<int, UniqueRtpPortAllocator> portAllocatorsByVoiceRecorder = new Dictionary<int, UniqueRtpPortAllocator>();
            foreach (RBB.NetworkServices.VoiceRecorder voiceRecorderToUpdate in voiceRecorders)
            {
                if (voiceRecorderToUpdate.GeneratePortOverrides)
                {
                    RBB.UniquePortList portsToVr = new RBB.UniquePortList();
                    // Seeds the allocator with ports held by streams outside this batch, so new
                    // allocations avoid them, while ports of streams in the batch become free to
                    // be handed out again.
                    FillDeviceRecordingSteamPortsToVoiceRecorder(portsToVr, deviceRecordingStreamsToUpdate, voiceRecorderToUpdate);

                    // The allocator works within the recorder's MinPortOverride to MaxPortOverride
                    // range and excludes the seeded ports.
                    portAllocatorsByVoiceRecorder.Add(voiceRecorderToUpdate.ID, new UniqueRtpPortAllocator(voiceRecorderToUpdate.MinPortOverride, voiceRecorderToUpdate.MaxPortOverride, portsToVr));
                }
            }

            List<RBB.DeviceRecordingStream> orderedStreamsToUpdate = new List<RBB.DeviceRecordingStream>(deviceRecordingStreamsToUpdate);
            // Sorting by device ID, then stream number, fixes the order in which ports are handed
            // out. For example, (device 7, stream 2), (device 3, stream 1) and (device 7, stream
            // 1) are processed as (3,1), (7,1), (7,2).
            orderedStreamsToUpdate.Sort((item1, item2) =>
            {
                return item1.DeviceId == item2.DeviceId ? item1.StreamNumber.CompareTo(item2.StreamNumber) : item1.DeviceId.CompareTo(item2.DeviceId);
            });

            if (deviceRecordingStreamsToUpdate.Select(x => x.DeviceId).Distinct().Count() > 10)
            {
                var users = this.Domains.User.ListUsers();
            }

            // All user recording streams are loaded once and filtered per stream below, instead of
            // being queried for every device stream.
            var userRecordingStreams = Domains.UserPolicies.ListUserRecordingStreams();
            RBB.UserDefaults userDefaults = null;
            // User defaults are loaded only in default mode, the only mode in which they are read
            // below.
            if(useDefaultUserRecordingPolicies == true)
            {
                userDefaults = Domains.User.LoadUserDefaults();
            }

            int? primaryVrId = null;
            int? secondaryVrId = null;
            // With a default policy, the two recorder IDs are resolved once here and reused for
            // every stream; the per-stream assignment below is skipped in that case.
            if (defaultRecordingPolicy != null)
            {
                if (defaultRecordingPolicy.PrimaryVoiceRecorderAddressId != null)
                {
                    RBB.NetworkServices.VoiceRecorder primaryVr = this.Domains.NetworkServices.LoadVoiceRecorderByAddress(defaultRecordingPolicy.PrimaryVoiceRecorderAddressId.Value);
                    primaryVrId = primaryVr.ID;
                }
                if (defaultRecordingPolicy.SecondaryVoiceRecorderAddressId != null)
                {
                    RBB.NetworkServices.VoiceRecorder secondaryVr = this.Domains.NetworkServices.LoadVoiceRecorderByAddress(defaultRecordingPolicy.SecondaryVoiceRecorderAddressId.Value);
                    secondaryVrId = secondaryVr.ID;
                }
            }

            foreach (RBB.DeviceRecordingStream deviceRecordingStream in orderedStreamsToUpdate)
            {
                RBB.Device device = this.LoadByID(deviceRecordingStream.DeviceId);
                if (device is RBB.IRecordingCapable)
                {
                    // Without a default policy, the IDs are reset from each stream, so a value
                    // from the previous stream never carries over.
                    if (defaultRecordingPolicy == null)
                    {
                        primaryVrId = deviceRecordingStream.PrimaryVoiceRecorderId;
                        secondaryVrId = deviceRecordingStream.SecondaryVoiceRecorderId;
                    }

                    // TryGetValue fails for recorders that are not in the batch or do not generate
                    // overrides, and those ports keep their current values.
                    if (primaryVrId != null && portAllocatorsByVoiceRecorder.TryGetValue(primaryVrId.Value, out UniqueRtpPortAllocator primaryVoiceRecorderAllocator))
                    {
                        // Streams on devices with no seated user keep their current ports, because
                        // no user policy can be chosen for them.
                        if(device.HasSeatedUser)
                        {
                            RBB.User seatedUser = this.Domains.User.LoadUser(device.SeatedUserId);
                            RBB.DeviceType deviceType = RBC.DeviceExtensionMethods.GetDeviceTypeFromInterface(seatedUser.SeatedDevice);

                            int userRecordingPolicyId;
                            if (useDefaultUserRecordingPolicies == true)
                            {
                                userRecordingPolicyId = userDefaults.GetPolicyForDeviceType(deviceType);
                            }
                            else
                            {
                                userRecordingPolicyId = RBB.UserPolicies.UserRecording.GetRecordingIdByDeviceType(seatedUser, deviceType);
                            }

                            // Checks whether the chosen user recording policy has an enabled
                            // stream with this stream number. For example, if policy 12 enables
                            // streams 1 and 2, stream 3 of the device has its primary port cleared
                            // rather than allocated.
                            if (userRecordingStreams.Where(m => m.UserRecordingId == userRecordingPolicyId).Any(x => x.Enabled == true && x.StreamNumber == deviceRecordingStream.StreamNumber))
                            {
                                if (primaryVoiceRecorderAllocator.TryAllocatePort(out int? port))
                                {
                                    deviceRecordingStream.PrimaryPort = port;
                                }
                                else
                                {
                                    // On allocator exhaustion the port is cleared instead of
                                    // keeping a value that may clash, and the recorder ID is
                                    // recorded so the result can report it.
                                    deviceRecordingStream.PrimaryPort = null;

                                    generatePortOverridesResult.AddPortGenerationFailure(primaryVrId.Value);
                                }
                            }
                            else
                            {
                                deviceRecordingStream.PrimaryPort = null;
                            }
                        }
                    }

                    // Repeats the primary-recorder logic for the secondary recorder with its own
                    // allocator, so a stream can receive ports from two different recorders.
                    if(secondaryVrId != null && portAllocatorsByVoiceRecorder.TryGetValue(secondaryVrId.Value, out UniqueRtpPortAllocator secondaryVoiceRecorderAllocator))
                    {
                        if (device.HasSeatedUser)
                        {
                            RBB.User seatedUser = this.Domains.User.LoadUser(device.SeatedUserId);
                            RBB.DeviceType deviceType = RBC.DeviceExtensionMethods.GetDeviceTypeFromInterface(seatedUser.SeatedDevice);

                            int userRecordingPolicyId;
                            if (useDefaultUserRecordingPolicies == true)
                            {
                                userRecordingPolicyId = userDefaults.GetPolicyForDeviceType(deviceType);
                            }
                            else
                            {
                                userRecordingPolicyId = RBB.UserPolicies.UserRecording.GetRecordingIdByDeviceType(seatedUser, deviceType);
                            }
                            if (userRecordingStreams.Where(m => m.UserRecordingId == userRecordingPolicyId).Any(x => x.Enabled == true && x.StreamNumber == deviceRecordingStream.StreamNumber))
                            {
                                if(secondaryVoiceRecorderAllocator.TryAllocatePort(out int? port))
                                {
                                    deviceRecordingStream.SecondaryPort = port;
                                }
                                else
                                {
                                    deviceRecordingStream.SecondaryPort = null;

                                    generatePortOverridesResult.AddPortGenerationFailure(secondaryVrId.Value);
                                }
                            }
                            else
                            {
                                deviceRecordingStream.SecondaryPort = null;
                            }
                        }
                    }
                }
            }
            return generatePortOverridesResult;
        }

        /// <summary>
        /// Adds to the list the ports that streams on this recorder already use, but only for
        /// streams that are not in the batch; a stream is matched by device ID and stream number. A
        /// stream whose primary and secondary are both this recorder contributes both ports.
        /// </summary>
        private void FillDeviceRecordingSteamPortsToVoiceRecorder(RBB.UniquePortList portsToVoiceRecorder, IEnumerable<RBB.DeviceRecordingStream> deviceRecordingStreamsToUpdate, RBB.NetworkServices.VoiceRecorder voiceRecorder)
        {
            foreach (RBB.DeviceRecordingStream deviceStream in DeviceDA.GetDeviceRecordingStreamsByVoiceRecorder(voiceRecorder.ID))
            {
                if (!deviceRecordingStreamsToUpdate.Any(drs => drs.DeviceId == deviceStream.DeviceId && drs.StreamNumber == deviceStream.StreamNumber))
                {
                    if (deviceStream.PrimaryVoiceRecorderId == voiceRecorder.ID)
                    {
                        portsToVoiceRecorder.Add(deviceStream.PrimaryPort);
                    }
                    if (deviceStream.SecondaryVoiceRecorderId == voiceRecorder.ID)
                    {
                        portsToVoiceRecorder.Add(deviceStream.SecondaryPort);
                    }
                }
            }
        }

        /// <summary>
        /// The group number is validated before the data-access create, so an invalid channel
        /// number fails before any group exists.
        /// </summary>
        internal RBB.DeviceChannels.DeviceChannelGroup CreateDeviceChannelGroup(RBB.DeviceChannels.IG330ChannelParameters iG330ChannelParameters)
        {
            RBB.DeviceChannels.DeviceChannelGroup.ValidateGroupNumber(iG330ChannelParameters.ChannelNumber);

            RBB.DeviceChannels.DeviceChannelGroup deviceChannelGroup = DeviceDA.CreateDeviceChannelGroup(iG330ChannelParameters.DeviceId, iG330ChannelParameters.ChannelNumber);
            deviceChannelGroup.VoiceServiceID = iG330ChannelParameters.ChannelGroupParams.VoiceServiceId;
            deviceChannelGroup.MixerMode = iG330ChannelParameters.ChannelGroupParams.MixerMode;
            deviceChannelGroup.ReservedForDMVS = iG330ChannelParameters.ChannelGroupParams.ReservedForDMVS;
            deviceChannelGroup.RegionLinkId = iG330ChannelParameters.ChannelGroupParams.RegionLinkId;

            // These run after the copied fields are set, so they see the new ReservedForDMVS and
            // other values for the group.
            this.SetOrClearReservedDmvsIdOnDeviceChannelGroup(deviceChannelGroup);
            this.SetOrClearAuthenticationPasswordOnDeviceChannelGroup(deviceChannelGroup);

            // Both builders are notified only after the group is fully configured, and the ICS
            // file builder is told which device changed.
            this.Domains.RequestBuilder.DeviceChannelGroupCreatedOrUpdated(deviceChannelGroup);
            this.Domains.ICSFileBuilder.OnDeviceChannelGroupUpdate(iG330ChannelParameters.DeviceId);
            return deviceChannelGroup;
        }

        public RBB.DeviceChannels.DeviceChannelGroup LoadDeviceChannelGroup(int id)
        {
            return DeviceDA.LoadDeviceChannelGroup(id);
        }

        public RBB.DeviceChannels.DeviceChannelGroup LoadDeviceChannelGroupByDeviceAndVoiceService(int deviceId, int voiceServiceId)
        {
            return DeviceDA.LoadDeviceChannelGroupByDeviceAndVoiceService(deviceId, voiceServiceId);
        }

        public ReadOnlyCollection<RBB.DeviceChannels.DeviceChannelGroup> ListDeviceChannelGroupByDevice(int deviceId)
        {
            return DeviceDA.ListDeviceChannelGroupByDevice(deviceId);
        }

        public ReadOnlyCollection<RBB.DeviceChannels.DeviceChannelGroup> ListDeviceChannelGroupByReservedForDmvsAndRegion(bool reservedForDmvs, int regionId)
        {
            return DeviceDA.ListDeviceChannelGroupByReservedForDmvsAndRegion(reservedForDmvs, regionId);
        }
    }
}
