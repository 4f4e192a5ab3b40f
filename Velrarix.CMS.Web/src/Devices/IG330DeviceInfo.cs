/*
 * Extends DeviceInfo with gateway settings: configuration mode, trunk type, peer-gateway and
 * backup flags, and a DMVS flag. The shared fields go through the base constructor and the rest
 * are set here. Only the DMVS flag is fixed after construction.
 */
using Velrarix.CMS.BusinessModel;
using System;

namespace Velrarix.CMS.Web.Devices
{
    [Serializable]
    public class IG330DeviceInfo : DeviceInfo
    {
        /// <summary>
        /// NotSet is only the field default, because the constructor always assigns the mode it is
        /// given.
        /// </summary>
        private eiG330ConfigMode _configMode = eiG330ConfigMode.NotSet;
        private eTrunkType _trunkType;
        private bool _isPeerGateway;
        private bool _isBackup;
        /// <summary>
        /// The field is readonly and its property has only a getter, so the DMVS flag cannot change
        /// after construction, unlike the other settings.
        /// </summary>
        private readonly bool _isDmvsEnabled;

        public eiG330ConfigMode ConfigMode
        {
            get { return _configMode; }
            set { _configMode = value; }
        }

        public eTrunkType TrunkType
        {
            get { return _trunkType; }
            set { _trunkType = value; }
        }

        public bool IsPeerGateway
        {
            get { return _isPeerGateway; }
            set { _isPeerGateway = value; }
        }

        public bool IsBackup
        {
            get { return _isBackup; }
            set { _isBackup = value; }
        }

        public bool IsDmvsEnabled
        {
            get { return _isDmvsEnabled; }
        }

        public IG330DeviceInfo(int id, int? siteId, int? regionId, DeviceType type, string unitName, string firmwareVersion, eiG330ConfigMode configMode, eTrunkType trunkType, bool isPeerGateway, bool isBackup, bool isDmvsEnabled)
            : base(id, siteId, regionId, type, unitName, firmwareVersion)
        {
            ConfigMode = configMode;
            TrunkType = trunkType;
            IsPeerGateway = isPeerGateway;
            IsBackup = isBackup;
            // This writes the field directly because IsDmvsEnabled has no setter.
            _isDmvsEnabled = isDmvsEnabled;
        }
    }
}
