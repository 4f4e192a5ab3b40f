/*
 * Holds a serializable description of one device: its id, unit name, site, region, type and
 * firmware version. Device-specific subclasses add their own settings on top of it. The nested
 * delegate lets a control ask its host for the selected device when it needs it, rather than
 * keeping a reference to that device.
 */
using Velrarix.CMS.BusinessModel;
using System;

namespace Velrarix.CMS.Web.Devices
{
    [Serializable]
    public class DeviceInfo
    {
        /// <summary>
        /// RecordingDataEntry receives one of these through GetSelectedDeviceInfoMethod and calls
        /// it only when it needs the selected device's Id.
        /// </summary>
        public delegate DeviceInfo GetSelectedDeviceInfoDelegate();

        /// <summary>
        /// The only constructor assigns Id, so this -1 default is always overwritten when an
        /// instance is built.
        /// </summary>
        private int _id = -1;
        private string _unitName = string.Empty;
        private int? _siteId;
        private int? _regionId;
        private DeviceType _type;
        private string _firmwareVersion = string.Empty;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        public int? SiteId
        {
            get { return _siteId; }
            // The setter is private, so the site can be set only through the constructor, while
            // RegionId and the other properties have public setters.
            private set { _siteId = value; }
        }

        public int? RegionId
        {
            get { return _regionId; }
            set { _regionId = value; }
        }
        public DeviceType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string FirmwareVersion
        {
            // Null is turned into an empty string here, so callers get "" even when the
            // constructor was passed null.
            get { return _firmwareVersion ?? string.Empty; }
            set { _firmwareVersion = value; }
        }

        public DeviceInfo(int id, int? siteId, int? regionId, DeviceType type, string unitName, string firmwareVersion)
        {
            Id = id;
            SiteId = siteId;
            RegionId = regionId;
            Type = type;
            UnitName = unitName;
            FirmwareVersion = firmwareVersion;
        }
    }
}
