using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.BusinessModel.DeviceChannels
{
    /// <summary>
    /// One channel group (mixer group) of an IG330: the voice service (or, for DMVS, the region
    /// link) its channels carry and how they are mixed. A voice service or region link id of -1
    /// means none.
    /// </summary>
    public class DeviceChannelGroup
    {
        public const int kMinGroupNumber = 1;
        public const int kMaxGroupNumber = 30;

        private readonly DeviceDataSet.DeviceChannelGroupRow _row;

        internal DeviceChannelGroup(DeviceDataSet.DeviceChannelGroupRow row)
        {
            _row = row;
        }

        /// <summary>
        /// Throws when the group number is outside kMinGroupNumber to kMaxGroupNumber.
        /// </summary>
        public static void ValidateGroupNumber(int groupNumber)
        {
            if (groupNumber < kMinGroupNumber || groupNumber > kMaxGroupNumber)
            {
                throw new Exceptions.DeviceChannelException(Resources.ChannelNumberOutOfRange);
            }
        }

        public int Id
        {
            get { return _row.ID; }
        }

        public int DeviceId
        {
            get { return _row.DeviceID; }
        }

        public int GroupNumber
        {
            get { return _row.GroupNumber; }
        }

        public byte[] RowVersion
        {
            get { return _row.IsrvNull() ? null : _row.rv; }
        }

        public int VoiceServiceID
        {
            get { return _row.IsVoiceServiceIDNull() ? -1 : _row.VoiceServiceID; }
            internal set
            {
                if (value == -1)
                {
                    _row.SetVoiceServiceIDNull();
                }
                else
                {
                    _row.VoiceServiceID = value;
                }
            }
        }

        public eMixerMode MixerMode
        {
            get { return (eMixerMode)_row.MixerMode; }
            internal set { _row.MixerMode = (int)value; }
        }

        public bool HandsetAttached
        {
            get { return _row.HandsetAttached; }
            internal set { _row.HandsetAttached = value; }
        }

        public bool ReservedForDMVS
        {
            get { return _row.ReservedForDMVS; }
            internal set { _row.ReservedForDMVS = value; }
        }

        public int RegionLinkId
        {
            get { return _row.IsRegionLinkIDNull() ? -1 : _row.RegionLinkID; }
            internal set
            {
                if (value == -1)
                {
                    _row.SetRegionLinkIDNull();
                }
                else
                {
                    _row.RegionLinkID = value;
                }
            }
        }

        /// <summary>
        /// The DMVS id the group is reserved under; null when it is not reserved.
        /// </summary>
        public int? ReservedDmvsId
        {
            get { return _row.IsReservedDMVSIDNull() ? (int?)null : _row.ReservedDMVSID; }
            internal set
            {
                if (value.HasValue)
                {
                    _row.ReservedDMVSID = value.Value;
                }
                else
                {
                    _row.SetReservedDMVSIDNull();
                }
            }
        }

        /// <summary>
        /// The password the group's reserved DMVS registration authenticates with; empty when the
        /// group has none. It is kept AES-256 encrypted with a per-group security stamp.
        /// </summary>
        public string AuthenticationPassword
        {
            get
            {
                if (_row.IsAuthenticationPasswordNull() || _row.IsAuthenticationPasswordSecurityStampNull())
                {
                    return string.Empty;
                }
                return BusinessProcess.EncryptionHelper.DecryptAES256(_row.AuthenticationPassword,
                    BusinessProcess.EncryptionHelper.GenerateByteArrayFromString(BusinessProcess.EncryptionHelper.DeviceChannelGroupDataTableName),
                    _row.AuthenticationPasswordSecurityStamp);
            }
            internal set
            {
                if (AuthenticationPassword == value)
                {
                    return;
                }
                if (string.IsNullOrEmpty(value))
                {
                    _row.SetAuthenticationPasswordNull();
                    _row.SetAuthenticationPasswordSecurityStampNull();
                }
                else
                {
                    _row.AuthenticationPasswordSecurityStamp = BusinessProcess.EncryptionHelper.CreateInitializationVector();
                    _row.AuthenticationPassword = BusinessProcess.EncryptionHelper.EncryptAES256(value,
                        BusinessProcess.EncryptionHelper.GenerateByteArrayFromString(BusinessProcess.EncryptionHelper.DeviceChannelGroupDataTableName),
                        _row.AuthenticationPasswordSecurityStamp);
                }
            }
        }
    }
}
