/*
 * Supplies the redundancy tags for a gateway device. The main contributor reads the device's
 * redundancy record at construction, loading the paired device and noting whether this device is
 * primary and whether the pair is in maintenance mode. Build then sends either fixed non-redundant
 * values or the pair's settings. ContainsTag names the tags the redundant branch sends, and
 * DeviceRedundancyTagContributor sends one caller-given value for a tag from that same set.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    class DeviceRedundancyContributor : IContributor
    {
        private readonly DeviceRedundancy _deviceRedundancy;
        private readonly BusinessModel.Device _pairedDevice;
        private readonly bool _isPrimaryDevice;
        private readonly Boolean _maintenanceMode;

        public DeviceRedundancyContributor(BusinessProcessFactory factory, IG330 device)
        {
            _deviceRedundancy = device.Redundancy;

            // With no redundancy record, the paired device and both flags keep their defaults
            // (null, false) and Build takes the OFF branch.
            if (_deviceRedundancy != null)
            {
                int pairedDeviceId = _deviceRedundancy.GetPairedDeviceId(device.Id);
                _pairedDevice = factory.Device.LoadByID(pairedDeviceId);
                _isPrimaryDevice = device.Id == _deviceRedundancy.PrimaryDeviceId;
                _maintenanceMode = _deviceRedundancy.MaintenanceMode;
            }
        }

        #region IContributor Members

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            // The non-redundant branch sends empty peer and WAN addresses and SYSTEM_OFFLINE as
            // FALSE. It sends no RED_GW_PORT.
            if (_deviceRedundancy == null)
            {
                builder("RED_ENABLED", "OFF");
                builder("RED_GW_PRIORITY", "PRIMARY");
                builder("RED_GW_PEER", String.Empty);
                builder("WAN_IP_ADDRESS", String.Empty);
                builder("WAN_IP6_ADDRESS", String.Empty);
                builder("SYSTEM_OFFLINE", "FALSE");
            }
            else
            {
                builder("RED_ENABLED", "ON");
                // A primary device in maintenance mode gives MAINTENANCE, a primary otherwise
                // gives PRIMARY, and the paired device gives SECONDARY whatever the maintenance
                // flag is.
                builder("RED_GW_PRIORITY", _isPrimaryDevice ? _maintenanceMode ? "MAINTENANCE" : "PRIMARY" : "SECONDARY");
                builder("RED_GW_PORT", _deviceRedundancy.Port.ToString());
                // Missing addresses are sent as empty strings rather than left out, so all three
                // address tags are present in this branch.
                builder("RED_GW_PEER", _pairedDevice.IPAddress == null ? String.Empty : _pairedDevice.IPAddress.ToString());
                builder("WAN_IP_ADDRESS", _deviceRedundancy.SharedIPAddress == null ? String.Empty : _deviceRedundancy.SharedIPAddress.ToString());
                builder("WAN_IP6_ADDRESS", _deviceRedundancy.SharedIP6Address == null ? String.Empty : _deviceRedundancy.SharedIP6Address.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Matches exactly the six tags sent when redundancy is configured. SYSTEM_OFFLINE, sent
        /// only in the non-redundant branch, returns false.
        /// </summary>
        public static bool ContainsTag(string tag)
        {
            switch (tag)
            {
                case "RED_ENABLED":
                case "RED_GW_PRIORITY":
                case "RED_GW_PORT":
                case "RED_GW_PEER":
                case "WAN_IP_ADDRESS":
                case "WAN_IP6_ADDRESS":
                    return true;
            }

            return false;
        }
    }
    
    class DeviceRedundancyTagContributor : IContributor
    {
        private String _tag;
        private String _value;
        
        private CommsTagChecker _tagChecker =
            new CommsTagChecker(new String[] { 
                "RED_ENABLED", 
                "RED_GW_PRIORITY",
                "RED_GW_PORT",
                "RED_GW_PEER", 
                "WAN_IP_ADDRESS",
                "WAN_IP6_ADDRESS",
            });

        public DeviceRedundancyTagContributor(String tag, String value)
        {
            // The tag is checked against the six redundancy names before it is stored; Build
            // passes the value on unchanged.
            _tagChecker.EnsureValidTag(tag);

            _tag = tag;
            _value = value;
        }

        #region IContributor Members

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }

        #endregion
    }
}
