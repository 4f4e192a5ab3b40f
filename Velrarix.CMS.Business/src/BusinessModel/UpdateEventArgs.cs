using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Carries one tagged setting change of a device.
    /// </summary>
    public class DeviceUpdateEventArgs : EventArgs
    {
        public int DeviceId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public DeviceUpdateEventArgs(int deviceId, string tag, string value)
        {
            this.DeviceId = deviceId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of a device's channel for a voice service.
    /// </summary>
    public class DeviceVoiceServiceUpdateEventArgs : EventArgs
    {
        public int DeviceId { get; private set; }
        public int VoiceServiceId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public DeviceVoiceServiceUpdateEventArgs(int deviceId, int voiceServiceId, string tag, string value)
        {
            this.DeviceId = deviceId;
            this.VoiceServiceId = voiceServiceId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of an analogue channel, keyed by its voice service.
    /// </summary>
    public class AnalogueChannelUpdateEventArgs : EventArgs
    {
        public int VoiceServiceId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public AnalogueChannelUpdateEventArgs(int voiceServiceId, string tag, string value)
        {
            this.VoiceServiceId = voiceServiceId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged audio setting change of a device.
    /// </summary>
    public class AudioUpdateEventArgs : EventArgs
    {
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public AudioUpdateEventArgs(string tag, string value)
        {
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged gateway setting change.
    /// </summary>
    public class GatewayUpdateEventArgs : EventArgs
    {
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public GatewayUpdateEventArgs(string tag, string value)
        {
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of a user's alert; AlertNo is 1-based.
    /// </summary>
    public class AlertUpdateEventArgs : EventArgs
    {
        public int UserId { get; private set; }
        public short AlertNo { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public AlertUpdateEventArgs(int userId, short alertNo, string tag, string value)
        {
            this.UserId = userId;
            this.AlertNo = alertNo;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of a user; OldValue is empty unless the raiser gives it.
    /// </summary>
    public class UserUpdateEventArgs : EventArgs
    {
        public int UserId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }
        public string OldValue { get; private set; }

        public UserUpdateEventArgs(int userId, string tag, string value)
            : this(userId, tag, value, string.Empty)
        {
        }

        public UserUpdateEventArgs(int userId, string tag, string value, string oldValue)
        {
            this.UserId = userId;
            this.Tag = tag;
            this.Value = value;
            this.OldValue = oldValue;
        }
    }

    /// <summary>
    /// Carries one tagged change of a user's settings for a device.
    /// </summary>
    public class UserDeviceUpdateEventArgs : EventArgs
    {
        public int UserId { get; private set; }
        public int DeviceId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public UserDeviceUpdateEventArgs(int userId, int deviceId, string tag, string value)
        {
            this.UserId = userId;
            this.DeviceId = deviceId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of a voice service.
    /// </summary>
    public class VoiceServiceUpdateEventArgs : EventArgs
    {
        public int VoiceServiceId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public VoiceServiceUpdateEventArgs(int voiceServiceId, string tag, string value)
        {
            this.VoiceServiceId = voiceServiceId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of a site.
    /// </summary>
    public class SiteUpdateEventArgs : EventArgs
    {
        public int SiteId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public SiteUpdateEventArgs(int siteId, string tag, string value)
        {
            this.SiteId = siteId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of a region with the region's media policy and ICS
    /// controller at the time of the change.
    /// </summary>
    public class RegionUpdateEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }
        public int MediaSbRtpId { get; private set; }
        public int? IcsControllerId { get; private set; }

        public RegionUpdateEventArgs(int id, string tag, string value, int mediaSbRtpId, int? icsControllerId)
        {
            this.Id = id;
            this.Tag = tag;
            this.Value = value;
            this.MediaSbRtpId = mediaSbRtpId;
            this.IcsControllerId = icsControllerId;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of a sub voice service in a region.
    /// </summary>
    public class RegionVoiceServiceUpdateEventArgs : EventArgs
    {
        public int SubVoiceServiceId { get; private set; }
        public int RegionId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }
        public string OldValue { get; private set; }

        public RegionVoiceServiceUpdateEventArgs(int subVoiceServiceId, int regionId, string tag, string value, string oldValue)
        {
            this.SubVoiceServiceId = subVoiceServiceId;
            this.RegionId = regionId;
            this.Tag = tag;
            this.Value = value;
            this.OldValue = oldValue;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of a sub voice service in a region that IG330 channels
    /// carry.
    /// </summary>
    public class IG330RegionVoiceServiceUpdateEventArgs : EventArgs
    {
        public int SubVoiceServiceId { get; private set; }
        public int RegionId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public IG330RegionVoiceServiceUpdateEventArgs(int subVoiceServiceId, int regionId, string tag, string value)
        {
            this.SubVoiceServiceId = subVoiceServiceId;
            this.RegionId = regionId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Tells listeners that the SIP trunk of a sub voice service in a region has changed.
    /// </summary>
    public class RegionVoiceServiceSipTrunkUpdateEventArgs : EventArgs
    {
        public int SubVoiceServiceId { get; private set; }
        public int RegionId { get; private set; }

        public RegionVoiceServiceSipTrunkUpdateEventArgs(int subVoiceServiceId, int regionId)
        {
            this.SubVoiceServiceId = subVoiceServiceId;
            this.RegionId = regionId;
        }
    }

    /// <summary>
    /// Carries a PBX's new registrar addresses; IP6Update tells whether the IPv6 address changed.
    /// </summary>
    public class PbxRegistrarAddressUpdateEventArgs : EventArgs
    {
        public int PbxId { get; private set; }
        public PBXType PbxType { get; private set; }
        public string RegistrarAddress { get; private set; }
        public IPAddress RegistrarIP6Address { get; private set; }
        public bool IP6Update { get; private set; }

        public PbxRegistrarAddressUpdateEventArgs(int pbxId, PBXType pbxType, string registrarAddress, IPAddress registrarIP6Address, bool ip6Update)
        {
            this.PbxId = pbxId;
            this.PbxType = pbxType;
            this.RegistrarAddress = registrarAddress;
            this.RegistrarIP6Address = registrarIP6Address;
            this.IP6Update = ip6Update;
        }
    }

    /// <summary>
    /// Tells listeners that the destination (address or SIP trunk port) of a PBX has changed.
    /// </summary>
    public class PbxDestinationUpdateEventArgs : EventArgs
    {
        public int PbxId { get; private set; }
        public PBXType PbxType { get; private set; }
        public string RegistrarAddress { get; private set; }
        public string RegistrarIP6Address { get; private set; }
        public int SipTrunkPort { get; private set; }
        public PbxDestinationUpdateType UpdateType { get; private set; }

        public PbxDestinationUpdateEventArgs(int pbxId, PBXType pbxType, string registrarAddress, string registrarIP6Address, int sipTrunkPort, PbxDestinationUpdateType updateType)
        {
            this.PbxId = pbxId;
            this.PbxType = pbxType;
            this.RegistrarAddress = registrarAddress;
            this.RegistrarIP6Address = registrarIP6Address;
            this.SipTrunkPort = sipTrunkPort;
            this.UpdateType = updateType;
        }
    }

    /// <summary>
    /// Carries a PBX appearance's old and new number of appearances.
    /// </summary>
    public class MaxAppearancesUpdateEventArgs : EventArgs
    {
        public int PBXAppId { get; private set; }
        public short OldMaxAppearances { get; private set; }
        public short NewMaxAppearances { get; private set; }

        public MaxAppearancesUpdateEventArgs(int pbxAppId, short oldMaxAppearances, short newMaxAppearances)
        {
            this.PBXAppId = pbxAppId;
            this.OldMaxAppearances = oldMaxAppearances;
            this.NewMaxAppearances = newMaxAppearances;
        }
    }

    /// <summary>
    /// Carries a user's new permission for a PBX appearance.
    /// </summary>
    public class UserPBXAppUpdateEventArgs : EventArgs
    {
        public int PBXAppId { get; private set; }
        public int UserId { get; private set; }
        public ePBXAppUserPermission Permission { get; private set; }

        public UserPBXAppUpdateEventArgs(int pbxAppId, int userId, ePBXAppUserPermission permission)
        {
            this.PBXAppId = pbxAppId;
            this.UserId = userId;
            this.Permission = permission;
        }
    }

    /// <summary>
    /// Carries a group's new permission for a PBX appearance.
    /// </summary>
    public class GroupPBXAppUpdateEventArgs : EventArgs
    {
        public int PBXAppId { get; private set; }
        public int GroupId { get; private set; }
        public ePBXAppGroupPermission Permission { get; private set; }

        public GroupPBXAppUpdateEventArgs(int pbxAppId, int groupId, ePBXAppGroupPermission permission)
        {
            this.PBXAppId = pbxAppId;
            this.GroupId = groupId;
            this.Permission = permission;
        }
    }

    /// <summary>
    /// Carries a user's old and new default PBX appearance; null means none.
    /// </summary>
    public class UserDefaultPBXAppUpdateEventArgs : EventArgs
    {
        public int? OldPBXAppId { get; private set; }
        public int? NewPBXAppId { get; private set; }
        public int UserId { get; private set; }

        public UserDefaultPBXAppUpdateEventArgs(int? oldPBXAppId, int? newPBXAppId, int userId)
        {
            this.OldPBXAppId = oldPBXAppId;
            this.NewPBXAppId = newPBXAppId;
            this.UserId = userId;
        }
    }

    /// <summary>
    /// Tells listeners that a key entry has changed.
    /// </summary>
    public class KeyEntryUpdateEventArgs : EventArgs
    {
        public int KeyEntryId { get; private set; }

        public KeyEntryUpdateEventArgs(int keyEntryId)
        {
            this.KeyEntryId = keyEntryId;
        }
    }

    /// <summary>
    /// Tells listeners that a link of a key entry has changed.
    /// </summary>
    public class KeyLinkEntryUpdateEventArgs : EventArgs
    {
        public int KeyEntryId { get; private set; }

        public KeyLinkEntryUpdateEventArgs(int keyEntryId)
        {
            this.KeyEntryId = keyEntryId;
        }
    }

    /// <summary>
    /// Carries a device's new feature key.
    /// </summary>
    public class FeatureKeyUpdateEventArgs : EventArgs
    {
        public int DeviceId { get; private set; }
        public string NewFeatureKey { get; private set; }

        public FeatureKeyUpdateEventArgs(int deviceId, string newFeatureKey)
        {
            this.DeviceId = deviceId;
            this.NewFeatureKey = newFeatureKey;
        }
    }

    /// <summary>
    /// Carries the new state of one feature of a device's feature key.
    /// </summary>
    public class FKUpdateEventArgs : EventArgs
    {
        public FKUpdateType Type { get; private set; }
        public bool NewValue { get; private set; }

        public FKUpdateEventArgs(FKUpdateType type, bool newValue)
        {
            this.Type = type;
            this.NewValue = newValue;
        }
    }

    /// <summary>
    /// Asks for a LAN channel to be assigned to a voice service (-1 removes it); a listener sets
    /// ChannelNumber to -1 when the channel could not be assigned.
    /// </summary>
    public class LanChannelUpdateEventArgs : EventArgs
    {
        public int ChannelNumber { get; set; }
        public int VoiceServiceId { get; private set; }

        public LanChannelUpdateEventArgs(int channelNumber, int voiceServiceId)
        {
            this.ChannelNumber = channelNumber;
            this.VoiceServiceId = voiceServiceId;
        }
    }

    /// <summary>
    /// Asks for two WAN channels of a device to swap their connections.
    /// </summary>
    public class ReassignWanChannelEventArgs : EventArgs
    {
        public WanDeviceChannel WanChannel1 { get; private set; }
        public WanDeviceChannel WanChannel2 { get; private set; }

        public ReassignWanChannelEventArgs(WanDeviceChannel wanChannel1, WanDeviceChannel wanChannel2)
        {
            this.WanChannel1 = wanChannel1;
            this.WanChannel2 = wanChannel2;
        }
    }

    /// <summary>
    /// Tells listeners that a WAN link now ends at another gateway carrying the voice service.
    /// </summary>
    public class GatewayChangeEventArgs : EventArgs
    {
        public Device Gateway { get; private set; }
        public VoiceService VoiceService { get; private set; }

        public GatewayChangeEventArgs(Device gateway, VoiceService voiceService)
        {
            this.Gateway = gateway;
            this.VoiceService = voiceService;
        }
    }

    /// <summary>
    /// Carries one tagged network address change of a WAN link.
    /// </summary>
    public class NetworkAddressUpdateEventArgs : EventArgs
    {
        public int WanLinkID { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public NetworkAddressUpdateEventArgs(int wanLinkId, string tag, string value)
        {
            this.WanLinkID = wanLinkId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Asks a listener for the device with the given id (or the one the sender refers to).
    /// </summary>
    public class DeviceEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public Device Device { get; set; }

        public DeviceEventArgs()
        {
        }

        public DeviceEventArgs(int id)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// Asks a listener for the user with the given id.
    /// </summary>
    public class UserEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public User User { get; set; }

        public UserEventArgs(int id)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// Asks a listener for the users; it adds them to Users.
    /// </summary>
    public class UsersEventArgs : EventArgs
    {
        private readonly Collection<User> _users = new Collection<User>();

        public Collection<User> Users
        {
            get { return _users; }
        }
    }

    /// <summary>
    /// Asks a listener for the permissions; it adds them to Permissions.
    /// </summary>
    public class PermissionEventArgs : EventArgs
    {
        private readonly List<VoiceServicePermission> _permissions = new List<VoiceServicePermission>();

        public List<VoiceServicePermission> Permissions
        {
            get { return _permissions; }
        }
    }

    /// <summary>
    /// Asks a listener for the user group with the given id.
    /// </summary>
    public class UserGroupDetailEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public UserGroup UserGroup { get; set; }

        public UserGroupDetailEventArgs(int id)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// Asks a listener for the voice service with the given id.
    /// </summary>
    public class VoiceServiceEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public VoiceService VoiceService { get; set; }

        public VoiceServiceEventArgs(int id)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// Asks a listener for the voice service of the sub voice service with the given id.
    /// </summary>
    public class SubVoiceServiceEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public VoiceService VoiceService { get; set; }

        public SubVoiceServiceEventArgs(int id)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// Asks a listener for the region with the given id.
    /// </summary>
    public class RegionEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public Region Region { get; set; }

        public RegionEventArgs(int id)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// Asks a listener for the sub voice service of a device's region.
    /// </summary>
    public class DeviceRegionVoiceServiceEventArgs : EventArgs
    {
        public int DeviceId { get; private set; }
        public int SubVoiceServiceId { get; private set; }
        public RegionVoiceService RegionVoiceService { get; set; }

        public DeviceRegionVoiceServiceEventArgs(int deviceId, int subVoiceServiceId)
        {
            this.DeviceId = deviceId;
            this.SubVoiceServiceId = subVoiceServiceId;
        }
    }

    /// <summary>
    /// Asks a listener for a device's LAN channels; it adds them to LanChannels.
    /// </summary>
    public class LanDeviceChannelsEventArgs : EventArgs
    {
        private readonly List<LanDeviceChannel> _lanChannels = new List<LanDeviceChannel>();

        public int DeviceId { get; private set; }

        public List<LanDeviceChannel> LanChannels
        {
            get { return _lanChannels; }
        }

        public LanDeviceChannelsEventArgs(int deviceId)
        {
            this.DeviceId = deviceId;
        }
    }

    /// <summary>
    /// Asks a listener for the WAN link with the given id of a device of the given type.
    /// </summary>
    public class WanLinkEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public DeviceType DeviceType { get; private set; }
        public DeviceWanLink DeviceWanLink { get; set; }

        public WanLinkEventArgs(int id, DeviceType deviceType)
        {
            this.Id = id;
            this.DeviceType = deviceType;
        }
    }

    /// <summary>
    /// Asks a listener for a device's test tones.
    /// </summary>
    public class TestTonesEventArgs : EventArgs
    {
        public int DeviceId { get; private set; }
        public iSeriesTestTones TestTones { get; set; }

        public TestTonesEventArgs(int deviceId)
        {
            this.DeviceId = deviceId;
        }
    }

    /// <summary>
    /// Asks a listener for the settings of the user seated at a device; it adds them to
    /// UserDeviceSettings.
    /// </summary>
    public class UserDeviceSettingsEventArgs : EventArgs
    {
        private readonly List<UserDeviceSettings> _userDeviceSettings = new List<UserDeviceSettings>();

        public List<UserDeviceSettings> UserDeviceSettings
        {
            get { return _userDeviceSettings; }
        }
    }

    /// <summary>
    /// Asks a listener for a user's preferences at a deskstation.
    /// </summary>
    public class DeskstationPreferencesEventArgs : EventArgs
    {
        public int UserId { get; private set; }
        public int DeviceId { get; private set; }
        public DeskstationPreferences Preferences { get; set; }

        public DeskstationPreferencesEventArgs(int userId, int deviceId)
        {
            this.UserId = userId;
            this.DeviceId = deviceId;
        }
    }

    /// <summary>
    /// Asks a listener for a user's settings at a turret.
    /// </summary>
    public class TurretUserDeviceSettingsEventArgs : EventArgs
    {
        public int UserId { get; private set; }
        public int DeviceId { get; private set; }
        public TurretUserDeviceSettings TurretUserDeviceSettings { get; set; }

        public TurretUserDeviceSettingsEventArgs(int userId, int deviceId)
        {
            this.UserId = userId;
            this.DeviceId = deviceId;
        }
    }

    /// <summary>
    /// Asks a listener for a user's settings at an intercom.
    /// </summary>
    public class IntercomUserDeviceSettingsEventArgs : EventArgs
    {
        public int UserID { get; private set; }
        public int DeviceID { get; private set; }
        public IntercomUserDeviceSettings IntercomUserDeviceSettings { get; set; }

        public IntercomUserDeviceSettingsEventArgs(int userId, int deviceId)
        {
            this.UserID = userId;
            this.DeviceID = deviceId;
        }
    }

    /// <summary>
    /// Asks a listener for the default sub entry of a personal directory entry.
    /// </summary>
    public class PersonalDirectorySubEntryEventArgs : EventArgs
    {
        public PersonalDirectorySubEntry SubEntry { get; set; }
    }
}
