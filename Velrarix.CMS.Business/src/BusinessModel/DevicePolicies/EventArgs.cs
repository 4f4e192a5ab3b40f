/*
 * Defines the event argument types that business-model policy objects pass to their controllers
 * when a policy, or a device's link to a policy, changes. Most carry a policy or device id, and
 * the policy update types add a tag and a string value, as Ethernet and E1_Trunk raise them. Types
 * with readonly fields or private setters are fixed at construction, while those with public
 * auto-property setters can be changed after creation. Classes declared without a modifier are
 * internal to this assembly; the rest are public.
 */
using System;
using System.Net;

using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSetTableAdapters;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    #region SNMPController Event Args
    /// <summary>
    /// A plain mutable holder of an id, a tag and its value, used by the recording and custom audio
    /// args; args that hold the same instance all see any later change to it.
    /// </summary>
    class TagModel
    {
        public int Id { get; set; }
        public string Tag { get; set; }
        public string Value { get; set; }
    }

    class SnmpPolicyUpdateEventArgs : EventArgs
    {
        public int Id { get; set; }
        /// <summary>
        /// Properties left out of an object initializer keep their defaults of 0 and false.
        /// </summary>
        public bool UpdateForExtraManagers { get; set; }
    }

    class RecordingTagEventArgs : EventArgs
    {
        public TagModel TagModel { get; set; }
    }

    /// <summary>
    /// Carries only the recording policy id, fixed at construction.
    /// </summary>
    class RecordingFileUpdateEventArgs : EventArgs
    {
        public readonly int RecordingPolicyId;

        public RecordingFileUpdateEventArgs(int recordingPolicyId)
        {
            RecordingPolicyId = recordingPolicyId;
        }
    }
    #endregion // SNMPController Event Args

    #region CallLoggingController Event Args
    /// <summary>
    /// Each public constructor fills exactly one payload, a string value, an address id or a
    /// protocol, and leaves the other two as string.Empty or null.
    /// </summary>
    class CallLoggingUpdateEventArgs : EventArgs
    {
        public readonly int Id;
        public readonly string Tag;
        public readonly string Value;
        public readonly int? AddressId;
        public readonly CDRProtocol? Protocol;

        /// <summary>
        /// The shared base of the public constructors; it sets only the id and tag and leaves the
        /// rest to the calling constructor.
        /// </summary>
        private CallLoggingUpdateEventArgs(int id, string tag)
        {
            Id = id;
            Tag = tag;
        }

        public CallLoggingUpdateEventArgs(int id, string tag, string value)
            : this(id, tag)
        {
            Value = value;
            AddressId = null;
            Protocol = null;
        }

        /// <summary>
        /// A bare null third argument fits both this overload and the string overload, so callers
        /// need a cast to pick one; AddressId itself may still be null here.
        /// </summary>
        public CallLoggingUpdateEventArgs(int id, string tag, int? addressId)
            : this(id, tag)
        {
            Value = string.Empty;
            AddressId = addressId;
            Protocol = null;
        }

        /// <summary>
        /// The protocol arrives non-nullable and is stored in a nullable field, so it is never null
        /// after this constructor.
        /// </summary>
        public CallLoggingUpdateEventArgs(int id, string tag, CDRProtocol protocol)
            : this(id, tag)
        {
            Value = string.Empty;
            AddressId = null;
            Protocol = protocol;
        }
    }

    class DeviceCallLoggingUpdateEventArgs : EventArgs
    {
        public readonly int DeviceId;
        public readonly int CallLoggingId;
        public readonly DeviceType DeviceType;
        public readonly string FirmwareVersion;

        public DeviceCallLoggingUpdateEventArgs(int deviceId, int callLoggingId, DeviceType deviceType, string firmwareVersion)
        {
            DeviceId = deviceId;
            CallLoggingId = callLoggingId;
            DeviceType = deviceType;
            FirmwareVersion = firmwareVersion;
        }
    }
    #endregion // CallLoggingController Event Args

    #region CustomTurretController Event Args
    class CustomID712AudioEventArgs : EventArgs
    {
        public TagModel TagModel { get; set; }
    }

    class CustomTurretAudioEventArgs : EventArgs
    {
        public TagModel TagModel { get; set; }
    }

    class DeviceCustomTurretAudioEventArgs : EventArgs
    {
        public readonly int DeviceId;
        /// <summary>
        /// Nullable, unlike the int id in DeviceCustomID712EventArgs.
        /// </summary>
        public readonly int? CustomTurretAudioId;

        public DeviceCustomTurretAudioEventArgs(int deviceId, int? customTurretAudioId)
        {
            DeviceId = deviceId;
            CustomTurretAudioId = customTurretAudioId;
        }
    }

    class DeviceCustomID712EventArgs : EventArgs
    {
        /// <summary>
        /// Setters are private, so values are fixed after the constructor, like the readonly fields
        /// elsewhere.
        /// </summary>
        public int DeviceId { get; private set; }
        public int CustomId712AudioId { get; private set; }

        public DeviceCustomID712EventArgs(int deviceId, int customID712AudioId)
        {
            DeviceId = deviceId;
            CustomId712AudioId = customID712AudioId;
        }
    }
    #endregion // CustomTurretController Event Args

    #region CMSConnectionController Event Args
    class CMSConnectionUpdateEventArgs : EventArgs
    {
        public readonly int Id;
        public readonly string Tag;
        public readonly string Value;

        public CMSConnectionUpdateEventArgs(int id, string tag, string value)
        {
            Id = id;
            Tag = tag;
            Value = value;
        }
    }
    #endregion // CMSConnectionController Event Args

    #region DeviceSnmpController Event Args
    class DeviceSnmpUpdateEventArgs : EventArgs
    {
        public int DeviceId { get; set; }
        public int SnmpId { get; set; }
        public DeviceType DeviceType { get; set; }
        public string FirmwareVersion { get; set; }
        /// <summary>
        /// Both addresses stay null unless set; nothing here requires either to be given.
        /// </summary>
        public IPAddress IPAddress { get; set; }
        public IPAddress IP6Address { get; set; }
    }
    #endregion // DeviceSnmpController Event Args

    #region DeviceCMSConnectionController Event Args
    class DeviceCMSConnectionUpdateEventArgs : EventArgs
    {
        public readonly int DeviceId;
        /// <summary>
        /// The policy id is nullable, while DevicePolling and DeviceType are always given.
        /// </summary>
        public readonly int? CMSConnectionId;
        public readonly bool DevicePolling;
        public readonly DeviceType DeviceType;

        public DeviceCMSConnectionUpdateEventArgs(int deviceId, int? cmsConnectionId, bool devicePolling, DeviceType deviceType)
        {
            DeviceId = deviceId;
            CMSConnectionId = cmsConnectionId;
            DevicePolling = devicePolling;
            DeviceType = deviceType;
        }
    }
    #endregion // DeviceCMSConnectionController Event Args

    #region DevicecMediaPolicyController Event Args
    class MediaPolicyUpdateEventArgs : EventArgs
    {
        public readonly MediaPolicyType Type;
        public readonly int Id;
        public readonly string Tag;
        public readonly string Value;
        public readonly bool IG330Specific;

        /// <summary>
        /// The shorter form sets IG330Specific to false; the five-argument form takes it
        /// explicitly.
        /// </summary>
        public MediaPolicyUpdateEventArgs(MediaPolicyType type, int id, string tag, string value)
        {
            Type = type;
            Id = id;
            Tag = tag;
            Value = value;
            IG330Specific = false;
        }

        public MediaPolicyUpdateEventArgs(MediaPolicyType type, int id, string tag, string value, bool iG330Specific)
        {
            Type = type;
            Id = id;
            Tag = tag;
            Value = value;
            IG330Specific = iG330Specific;
        }
    }

    public class DeviceMediaPolicyUpdateEventArgs : EventArgs
    {
        public readonly DeviceType DeviceType;
        public readonly int DeviceId;
        public readonly MediaPolicyType MediaPolicyType;
        public readonly int? MediaPolicyId;

        public DeviceMediaPolicyUpdateEventArgs(DeviceType deviceType, int deviceId, MediaPolicyType mediaPolicyType,
            int? mediaPolicyId)
        {
            DeviceType = deviceType;
            DeviceId = deviceId;
            MediaPolicyType = mediaPolicyType;
            MediaPolicyId = mediaPolicyId;
        }
    }
    #endregion // DevicecMediaPolicyController Event Args

    #region DeviceEthernetController Event Args
    class DeviceEthernetUpdateEventArgs : EventArgs
    {
        public readonly DeviceType DeviceType;
        public readonly string DeviceFirmwareVersion;
        public readonly int DeviceId;
        public readonly int EthernetId;

        public DeviceEthernetUpdateEventArgs(DeviceType deviceType, string deviceFirmwareVersion, int deviceId, int ethernetId)
        {
            DeviceType = deviceType;
            DeviceFirmwareVersion = deviceFirmwareVersion;
            DeviceId = deviceId;
            EthernetId = ethernetId;
        }
    }
    #endregion // DeviceEthernetController Event Args

    #region EthernetController Event Args
    /// <summary>
    /// The constructor takes the tag before the value, in the order Ethernet.OnEthernetUpdate
    /// passes them with the policy Id.
    /// </summary>
    class EthernetUpdateEventArgs : EventArgs
    {
        public readonly int EthernetId;
        public readonly string Value;
        public readonly string Tag;
        public EthernetUpdateEventArgs(int ethernetId, string tag, string value)
        {
            EthernetId = ethernetId;
            Value = value;
            Tag = tag;
        }
    }
    #endregion // EthernetController Event Args

    #region RecordingController Event Args
    class DeviceRecordingPolicyUpdateEventArgs : EventArgs
    {
        public readonly int RecordingId;
        public readonly int DeviceId;
        public readonly DeviceType DeviceType;

        public DeviceRecordingPolicyUpdateEventArgs(int recordingId, int deviceId, DeviceType deviceType)
        {
            RecordingId = recordingId;
            DeviceId = deviceId;
            DeviceType = deviceType;
        }
    }

    /// <summary>
    /// Carries only a device id, and is public, unlike most args here.
    /// </summary>
    public class DeviceRecordingStreamUpdateEventArgs : EventArgs
    {
        public readonly int DeviceId;

        public DeviceRecordingStreamUpdateEventArgs(int deviceId)
        {
            DeviceId = deviceId;
        }
    }
    #endregion // RecordingController Event Args

    #region VLANController Event Args
    /// <summary>
    /// Same id, tag and value shape as EthernetUpdateEventArgs, but public and with the id named
    /// ID.
    /// </summary>
    public class VLANUpdateEventArgs : EventArgs
    {
        public readonly int ID;
        public readonly string Value;
        public readonly string Tag;
        public VLANUpdateEventArgs(int id, string tag, string value)
        {
            ID = id;
            Value = value;
            Tag = tag;
        }
    }
    #endregion // VLANController Event Args

    #region DigitalTrunkPolicy Event Args
    /// <summary>
    /// Links one device to one trunk policy of a given type, unlike DigitalTrunkPolicyUpdateArgs,
    /// which carries a tag change.
    /// </summary>
    public class DeviceDigitalTrunkPolicyLinkArgs : EventArgs
    {
        public readonly int DeviceId;
        public readonly eTrunkType TrunkType;
        public readonly int TrunkPolicyId;

        public DeviceDigitalTrunkPolicyLinkArgs(int deviceId, eTrunkType trunkType, int trunkPolicyId)
        {
            DeviceId = deviceId;
            TrunkType = trunkType;
            TrunkPolicyId = trunkPolicyId;
        }
    }

    /// <summary>
    /// Built by DigitalTrunk.OnDigitalTrunkUpdate from the trunk's DigitalTrunkType and Id, so
    /// handlers get the trunk type alongside the policy id, tag and value.
    /// </summary>
    public class DigitalTrunkPolicyUpdateArgs : EventArgs
    {
        public readonly eTrunkType TrunkType;
        public readonly int TrunkPolicyId;
        public readonly string Value;
        public readonly string Tag;

        public DigitalTrunkPolicyUpdateArgs(eTrunkType trunkType, int trunkPolicyId, string tag, string value)
        {
            TrunkType = trunkType;
            TrunkPolicyId = trunkPolicyId;
            Value = value;
            Tag = tag;
        }
    }

    /// <summary>
    /// Same tag and value payload as the trunk update args, but keyed by CAS policy id and CAS
    /// type.
    /// </summary>
    public class CAS_SignallingPolicyUpdateArgs : EventArgs
    {
        public readonly int CASPolicyId;
        public readonly CAS_Type CAS_Type;
        public readonly string Value;
        public readonly string Tag;

        public CAS_SignallingPolicyUpdateArgs(int casPolicyId, CAS_Type casType, string tag, string value)
        {
            CASPolicyId = casPolicyId;
            CAS_Type = casType;
            Value = value;
            Tag = tag;
        }
    }
    #endregion // DigitalTrunkPolicy Event Args
}
