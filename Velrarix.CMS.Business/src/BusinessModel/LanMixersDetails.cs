/*
 * Combines three LAN mixer detail rows into one read-only object. LanMixerKeys holds the
 * identifying part: the caller's unique id, the three row IDs, and the unit name, device id and
 * device type taken from the first row. LanMixerDetails adds each row's multicast address and
 * port. All values are copied out of the rows at construction, so later edits to the rows are not
 * reflected. LanMixerKeys is serializable and compares by Id alone.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class LanMixerDetails
    {
        LanMixerKeys _keys;
        string _multicast1;
        int _port1;
        string _multicast2;
        int _port2;
        string _multicast3;
        int _port3;

        public LanMixerDetails(int uniqueLanMixerDetailsId, int regionId, int voiceServiceId, RegionSubVoiceServiceDataSet.LanMixerDetailsRow row1, RegionSubVoiceServiceDataSet.LanMixerDetailsRow row2, RegionSubVoiceServiceDataSet.LanMixerDetailsRow row3)
        {
            // All three rows must be non-null. Their order matters, because row N supplies
            // SubVoiceServiceIdN, MulticastN and PortN.
            _keys = new LanMixerKeys(uniqueLanMixerDetailsId, row1, row2, row3);
            _multicast1 = row1.MulticastAddress;
            _port1 = row1.PortAddress;
            _multicast2 = row2.MulticastAddress;
            _port2 = row2.PortAddress;
            _multicast3 = row3.MulticastAddress;
            _port3 = row3.PortAddress;
        }

        public int Id
        {
            get
            {
                return _keys.Id;
            }
        }

        public int SubVoiceServiceId1
        {
            get
            {
                return _keys.SubVoiceServiceId1;
            } 
        }

        public int SubVoiceServiceId2
        {
            get
            {
                return _keys.SubVoiceServiceId2;
            }
        }

        public int SubVoiceServiceId3
        {
            get
            {
                return _keys.SubVoiceServiceId3;
            }
        }

        public string UnitName
        {
            get
            {
                return _keys.UnitName;
            }
        }

        public int DeviceID
        {
            get
            {
                return _keys.DeviceID;
            }
        }

        public DeviceType DeviceType
        {
            get
            {
                return _keys.DeviceType;
            }
        }
        
        /// <summary>
        /// Returns the same key instance that backs Id, UnitName and the other key properties.
        /// </summary>
        public LanMixerKeys Keys
        {
            get { return _keys; }
        }

        public string Multicast1
        {
            get { return _multicast1; }
        }

        public int Port1
        {
            get { return _port1; }
        }

        public string Multicast2
        {
            get { return _multicast2; }
        }

        public int Port2
        {
            get { return _port2; }
        }

        public string Multicast3
        {
            get { return _multicast3; }
        }

        public int Port3
        {
            get { return _port3; }
        }

    }

    [Serializable]
    public class LanMixerKeys
    {
        int _id;
        int _subVoiceServiceId1;
        int _subVoiceServiceId2;
        int _subVoiceServiceId3;
        string _unitName;
        /// <summary>
        /// -1 means the mixer has no device.
        /// </summary>
        int _deviceID = -1;
        DeviceType _deviceType;
                
        internal LanMixerKeys(int uniqueLanMixerDetailsId, RegionSubVoiceServiceDataSet.LanMixerDetailsRow row1, RegionSubVoiceServiceDataSet.LanMixerDetailsRow row2, RegionSubVoiceServiceDataSet.LanMixerDetailsRow row3)
        {
            _id = uniqueLanMixerDetailsId;
            _subVoiceServiceId1 = row1.ID;
            _subVoiceServiceId2 = row2.ID;
            _subVoiceServiceId3 = row3.ID;
            // Unit name, device id and device type come from the first row only. The other two
            // rows contribute just their IDs.
            _unitName = row1.UnitName;
            // A null DeviceID column is stored as -1 rather than throwing on access.
            if (row1.IsDeviceIDNull())
            {
                _deviceID = -1;
            }
            else
            {
                _deviceID = row1.DeviceID;
            }
            
            // When the column is null, _deviceType keeps the enum's default, zero, value.
            if (!row1.IsDeviceTypeNull())
            {
                _deviceType = (DeviceType)row1.DeviceType;
            }
        }

        public int Id
        {
            get
            {
                return _id;
            }
        }

        public int SubVoiceServiceId1
        {
            get
            {
                return _subVoiceServiceId1;
            }
        }

        public int SubVoiceServiceId2
        {
            get
            {
                return _subVoiceServiceId2;
            }
        }

        public int SubVoiceServiceId3
        {
            get
            {
                return _subVoiceServiceId3;
            }
        }

        public string UnitName
        {
            get
            {
                return _unitName;
            }
        }

        public int DeviceID
        {
            get
            {
                return _deviceID;
            }
        }

        public DeviceType DeviceType
        {
            get
            {
                return _deviceType;
            }
        }

        #region - IEquatable members -

        /// <summary>
        /// Equality depends on Id alone. Two keys built from different rows but with the same
        /// unique id are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as LanMixerKeys);
        }

        public bool Equals(LanMixerKeys other)
        {
            return other != null && this.Id == other.Id;
        }

        /// <summary>
        /// Lets a caller compare against a raw id without building a key.
        /// </summary>
        public bool Equals(int otherId)
        {
            return this.Id == otherId;
        }

        public override int GetHashCode()
        {
            // The hash is the Id itself, which keeps it consistent with Equals.
            return this.Id;
        }

        #endregion
    }
}
