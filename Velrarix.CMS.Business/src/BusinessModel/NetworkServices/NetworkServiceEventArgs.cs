using System;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    /// <summary>
    /// Carries one tagged setting change of a network service; an empty tag means the service as a
    /// whole changed.
    /// </summary>
    public class NetworkServiceUpdateEventArgs : EventArgs
    {
        public NetworkServiceType Type { get; private set; }
        public int Id { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public NetworkServiceUpdateEventArgs(NetworkServiceType type, int id, string tag, string value)
        {
            this.Type = type;
            this.Id = id;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries one tagged setting change of an address of a network service; an empty tag means
    /// the address as a whole changed.
    /// </summary>
    public class NetworkServiceAddressUpdateEventArgs : EventArgs
    {
        public NetworkServiceType Type { get; private set; }
        public int Id { get; private set; }
        public int AddressId { get; private set; }
        public string Tag { get; private set; }
        public string Value { get; private set; }

        public NetworkServiceAddressUpdateEventArgs(NetworkServiceType type, int id, int addressId, string tag, string value)
        {
            this.Type = type;
            this.Id = id;
            this.AddressId = addressId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    /// <summary>
    /// Tells listeners that an address of a network service has been removed.
    /// </summary>
    public class NetworkServiceAddressRemovedEventArgs : EventArgs
    {
        public NetworkServiceType Type { get; private set; }
        public int Id { get; private set; }
        public int AddressId { get; private set; }
        public AddressType AddressType { get; private set; }

        public NetworkServiceAddressRemovedEventArgs(NetworkServiceType type, int id, int addressId, AddressType addressType)
        {
            this.Type = type;
            this.Id = id;
            this.AddressId = addressId;
            this.AddressType = addressType;
        }
    }

    /// <summary>
    /// Tells listeners that the files of a network service (e.g. a voice recorder's) have changed.
    /// </summary>
    public class NetworkServiceFileUpdateEventArgs : EventArgs
    {
        public NetworkServiceType Type { get; private set; }
        public int Id { get; private set; }

        public NetworkServiceFileUpdateEventArgs(NetworkServiceType type, int id)
        {
            this.Type = type;
            this.Id = id;
        }
    }

    /// <summary>
    /// Carries a device's new network service address of the given type; null means none.
    /// </summary>
    public class DeviceNetworkServiceUpdateEventArgs : EventArgs
    {
        public int DeviceId { get; private set; }
        public DeviceNetworkServiceType Type { get; private set; }
        public int? NetworkServiceId { get; private set; }

        public DeviceNetworkServiceUpdateEventArgs(int deviceId, DeviceNetworkServiceType type, int? networkServiceId)
        {
            this.DeviceId = deviceId;
            this.Type = type;
            this.NetworkServiceId = networkServiceId;
        }
    }

    /// <summary>
    /// Carries a device's new primary and backup CMS communications server addresses.
    /// </summary>
    public class DeviceCMSServerNSUpdateEventArgs : EventArgs
    {
        public int DeviceId { get; private set; }
        public int? PrimaryAddressId { get; private set; }
        public int? BackupAddressId { get; private set; }

        public DeviceCMSServerNSUpdateEventArgs(int deviceId, int? primaryAddressId, int? backupAddressId)
        {
            this.DeviceId = deviceId;
            this.PrimaryAddressId = primaryAddressId;
            this.BackupAddressId = backupAddressId;
        }
    }

    /// <summary>
    /// Carries a WAN link's new network service address of the given type.
    /// </summary>
    public class LinkNetworkServiceAddressUpdateEventArgs : EventArgs
    {
        public int DeviceId { get; private set; }
        public int LinkId { get; private set; }
        public DeviceNetworkServiceType Type { get; private set; }
        public int NetworkServiceAddressId { get; private set; }

        public LinkNetworkServiceAddressUpdateEventArgs(int deviceId, int linkId, DeviceNetworkServiceType type, int networkServiceAddressId)
        {
            this.DeviceId = deviceId;
            this.LinkId = linkId;
            this.Type = type;
            this.NetworkServiceAddressId = networkServiceAddressId;
        }
    }

    /// <summary>
    /// Tells listeners that a CMS communications server has changed, with the id of its secondary
    /// server (null when there is none).
    /// </summary>
    public class CMSCommunicationsServerUpdateEventArgs : EventArgs
    {
        public int Id { get; private set; }
        public int? SecondaryCMSServerId { get; private set; }

        public CMSCommunicationsServerUpdateEventArgs(int id, int? secondaryCMSServerId)
        {
            this.Id = id;
            this.SecondaryCMSServerId = secondaryCMSServerId;
        }
    }
}
