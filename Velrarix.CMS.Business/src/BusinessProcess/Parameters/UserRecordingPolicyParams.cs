using System;
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel.UserPolicies;

namespace Velrarix.CMS.BusinessProcess.Parameters
{
    /// <summary>
    /// Settings of a user recording policy: its name, type, record-on-demand mode and, on update,
    /// the audio sources and streams chosen. Sources and streams may be null on create.
    /// </summary>
    public class UserRecordingPolicyParams
    {
        public readonly string Name;
        public readonly IEnumerable<UBVRAudioSource> AudioSources;
        public readonly IEnumerable<UBVRStream> Streams;
        public readonly UserRecordingPolicyType UserRecordingPolicyType;
        public readonly RecordOnDemandMode? RecordOnDemandMode;

        public UserRecordingPolicyParams(string name, IEnumerable<UBVRAudioSource> audioSources, IEnumerable<UBVRStream> streams,
            UserRecordingPolicyType userRecordingPolicyType, RecordOnDemandMode? recordOnDemandMode)
        {
            Name = name;
            AudioSources = audioSources;
            Streams = streams;
            UserRecordingPolicyType = userRecordingPolicyType;
            RecordOnDemandMode = recordOnDemandMode;
        }
    }

    /// <summary>
    /// One audio source selected for a stream of a user recording policy.
    /// </summary>
    public class UBVRAudioSource : IUserRecordingAudioSource
    {
        public UBVRAudioSource(int userRecordingId, byte streamNumber, UserRecordingAudioSourceType audioSource)
        {
            UserRecordingId = userRecordingId;
            StreamNumber = streamNumber;
            AudioSource = audioSource;
        }

        public int UserRecordingId { get; }
        public byte StreamNumber { get; }
        public UserRecordingAudioSourceType AudioSource { get; }
    }

    /// <summary>
    /// Two audio sources are the same when policy, stream number and source type all match.
    /// </summary>
    public class UBVRAudioSourceComparer : IEqualityComparer<UBVRAudioSource>
    {
        public bool Equals(UBVRAudioSource x, UBVRAudioSource y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x is null || y is null)
                return false;
            return x.UserRecordingId == y.UserRecordingId
                && x.StreamNumber == y.StreamNumber
                && x.AudioSource == y.AudioSource;
        }

        public int GetHashCode(UBVRAudioSource obj)
        {
            if (obj is null)
                return 0;
            unchecked
            {
                int hash = obj.UserRecordingId;
                hash = (hash * 397) ^ obj.StreamNumber;
                hash = (hash * 397) ^ (int)obj.AudioSource;
                return hash;
            }
        }
    }

    /// <summary>
    /// The enabled state of one stream of a user recording policy, with the row version it was
    /// read at.
    /// </summary>
    public class UBVRStream : IUserRecordingStream
    {
        public UBVRStream(int userRecordingId, byte streamNumber, bool enabled, byte[] rowVersion)
        {
            UserRecordingId = userRecordingId;
            StreamNumber = streamNumber;
            Enabled = enabled;
            RowVersion = rowVersion;
        }

        public int UserRecordingId { get; }
        public byte StreamNumber { get; }
        public bool Enabled { get; }
        public byte[] RowVersion { get; }
    }
}
