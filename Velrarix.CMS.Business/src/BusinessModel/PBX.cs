/*
 * Wraps one typed-DataSet PBX row, and optionally its comms-status row, as a business object whose
 * properties read and write the row's columns directly. Most setters first compare against the
 * current value, then validate or convert the input, write the column, and only after that raise
 * one or more change events. Because of that order, listeners reading these same properties
 * already see the new values. Device-facing and ICS-facing changes use separate events, while
 * registrar address, destination, registration and signalling changes raise their own typed events
 * carrying the new values. Several settings are limited to the ICS PBX type and throw
 * BadLogicException for other types, and equality and hashing use only the row's integer Id.
 */
namespace Velrarix.CMS.BusinessModel
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Text.RegularExpressions;

    using Velrarix.CMS.Business.Api.Attributes;
    using Velrarix.CMS.Business.DataAccess;
    using Velrarix.CMS.BusinessProcess.Pbxs;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.DataAccess.Models;

    using Newtonsoft.Json;
    using Pbx = Velrarix.CMS.DataAccess.Models.Pbx;

    /// <summary>
    /// Exposed through the API layer under the model name "Pbx" and mapped to the data-access Pbx
    /// model aliased in the using directives; the IPbxUpdater contract is met by the events
    /// declared near the end of the class.
    /// </summary>
    [ApiObjectModel(Name = "Pbx", DataAccessModel = typeof(Pbx))]
    public class PBX : BaseObject, IPbxUpdater
    {
        public delegate PBXType GetPBXTypeDelegate();

        // Constants defining the minimum and maximum values for the Media Resource Limit.
        public const int kMinMediaResourceLimit = 0;
        /// <summary>
        /// These inclusive bounds are filled into the InvalidMediaResourceLimit message text.
        /// </summary>
        public const int kMaxMediaResourceLimit = 9999;

        // Data relating to this PBX
        private SIP_PBXDataSet.PBXRow _pbxData;

        // Data Used to return status info in the PBX Details 
        private SIP_PBXDataSet.PBXCommsRow _pbxCommsData;

        /// <summary>
        /// Backing store for ICSAddresses. It is not read from or written to the PBX row, so it
        /// stays null until a caller assigns the collection, and GetICSAddressByIndex depends on
        /// that assignment.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<PBXAddress> _pbxAddresses;

        // Limits used to validate the dialling prefixes and call restriction lengths.
        public const int minPrefixLength = 0;
        /// <summary>
        /// Prefixes may be 0 to 10 characters long. The zero minimum lets an empty prefix through,
        /// and EnsureValidPrefixForDialling skips the pattern check in that case.
        /// </summary>
        public const int maxPrefixLength = 10;
        /// <summary>
        /// The pattern is anchored at the start with '^': the first character must be a digit, '*',
        /// '+' or '#', and the repeated class after it allows digits, '*' and '#'. For example
        /// '+44' matches, with '+' as the first character and '4','4' taken from the repeated
        /// class.
        /// </summary>
        public const string regExPrefixForDialling = "^[\\d\\*\\+#][\\d\\*#]{0,9}";
        /// <summary>
        /// Call-restriction maximum lengths must lie between 1 and 20 inclusive, so
        /// EnsureValidMaxLengthForDialling rejects both 0 and 21.
        /// </summary>
        public const int minMaxLengthValue = 1;
        public const int maxMaxLengthValue = 20;

        #region Strings Output 

        /// <summary>
        /// StringsOut string relating to the Invalid Media Resource error message 
        /// </summary>
        public static string InvalidMediaResourceLimit
        {
            get
            {
                // Builds the message on every read by inserting 0 and 9999 into the resource
                // string's placeholders, so the text follows the current constants.
                return string.Format(Business.Properties.Resources.BadMediaResourceLimit, kMinMediaResourceLimit, kMaxMediaResourceLimit);
            }
        }
        #endregion // Strings Output 

        #region Constructors

        /// <summary>
        /// With only the PBX row, the comms row stays null, so PbxCommsData, LastUploaded and
        /// OutOfSync throw BadLogicException when read.
        /// </summary>
        public PBX(SIP_PBXDataSet.PBXRow pbxData)
        {
            _pbxData = pbxData;
        }

        /// <summary>
        /// Supplies the comms-status row as well, which LastUploaded and OutOfSync read through
        /// PbxCommsData.
        /// </summary>
        public PBX(SIP_PBXDataSet.PBXRow pbxData, SIP_PBXDataSet.PBXCommsRow pbxCommsData)
        {
            _pbxData = pbxData;
            _pbxCommsData = pbxCommsData;
        }

        #endregion // Constructors

        #region Public Properties

        /// <summary>
        /// Guards every read of the comms row: instead of handing back null, it throws
        /// BadLogicException when the object was built with the single-argument constructor.
        /// </summary>
        protected SIP_PBXDataSet.PBXCommsRow PbxCommsData
        {
            get
            {
                if (_pbxCommsData == null)
                {
                    throw new BadLogicException("Attempting to access PbxCommsData data when row has not ben loaded");
                }
                return _pbxCommsData;
            }
        }

        /// <summary>
        /// The database integer key. It drives equality and hashing and is the identifier placed in
        /// every event argument raised here, except the secondary-PBX ICS event.
        /// </summary>
        public int Id
        {
            get { return _pbxData.ID; }
        }

        /// <summary>
        /// The API exposes this Guid, not the integer Id, under the name "Id" for both the full
        /// model and the list item model.
        /// </summary>
        [ApiProperty(Name = "Id")]
        [ApiProperty(Name = "Id", ModelName = "PbxListItem")]
        public Guid Guid
        {
            get { return _pbxData.Guid; }
        }

        /// <summary>
        /// Concurrency control of the DataRow 
        /// </summary>
        [ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public String RowVersion
        {
            // Converts the row's rv column to a string with the base class helper; the attribute
            // marks it as the row version the API uses for concurrency control.
            get { return ConvertRowVersionToString(_pbxData.rv); }
        }

        /// <summary>
        /// A friendly name for the PBX. 
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.NameColumn))]
        [ApiProperty]
        [ApiProperty(ModelName = "PbxListItem")]
        public string Name
        {
            get { return _pbxData.Name; }
            set
            {
                // Assigning the same name does nothing and raises no event. A real change is
                // written first and then reported to ICS listeners.
                if (Name != value)
                {
                    _pbxData.Name = value;
                    OnPbxUpdateICS();
                }
            }
        }

        /// <summary>
        /// This the PBX type 
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.PBXTypeColumn))]
        [ApiProperty(Name = "PbxType", DataAccessProperty = "Pbxtype")]
        [ApiProperty(Name = "PbxType", DataAccessProperty = "Pbxtype", ModelName = "PbxListItem")]
        public PBXType PBXType
        {
            // Read-only. The stored integer column is cast to the enum, and many setters below
            // branch on the result.
            get { return (PBXType)_pbxData.PBXType; }
        }

        /// <summary>
        /// This is number of licensed ports for the ICS PBX. 
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.MediaResourceLimitColumn))]
        public int MediaResourceLimit
        {
            get { return _pbxData.MediaResourceLimit; }
            set
            {
                // Only a differing value is written, and each change is reported through
                // PbxUpdateICS.
                if (MediaResourceLimit != value)
                {
                    _pbxData.MediaResourceLimit = value;
                    OnPbxUpdateICS();
                }
            }
        }

        /// <summary>
        /// This the protocol used for SIP Signalling (UDP or TCP). 
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.SipSignallingProtocolColumn))]
        [ApiProperty]
        public TransportProtocol SipSignallingProtocol
        {
            get { return (TransportProtocol)_pbxData.SipSignallingProtocol; }
            set
            {
                // The new protocol is stored only when it differs and the PBX type is IPDECT, CS1K
                // or MILLENNIUM. For any other type, ICS included, the assignment is ignored
                // without an error and no event fires.
                if (SipSignallingProtocol != value && NonIcsPbxSupportsSipSignallingOverTcp(this.PBXType))
                {
                    _pbxData.SipSignallingProtocol = (int)value;
                    this.OnPbxSipSignallingProtocolUpdate();
                }
            }
        }

        /// <summary>
        /// Verifies if the PBX supports TCP as SIP Signalling protocol.
        /// </summary>
        /// <param name="pbxType">
        /// The indicates the PBX type.
        /// </param>
        public static bool NonIcsPbxSupportsSipSignallingOverTcp(PBXType pbxType)
        {
            // Returns true for exactly these three types; every other PBXType, ICS included, gives
            // false.
            if (pbxType == PBXType.IPDECT || pbxType == PBXType.CS1K || pbxType == PBXType.MILLENNIUM)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the SDS PBX supports the AudioCodecType, for SDS PBXes
        /// Currently only G711Alaw and G711ulaw are supported, for other PBX translation is not available
        /// </summary>
        /// <param name="codec">AudioCodecType</param>
        /// <returns>Return true if the codec is supported</returns>
        public static bool IsICSSupportedCodec(AudioCodecType codec)
        {
            // Only G711Alaw and G711ulaw are supported for other PBX i.e Nortel CS1000, RTP to SRTP translation is not available
            return codec == AudioCodecType.G711Alaw || codec == AudioCodecType.G711ulaw;
        }

        /// <summary>
        /// Used in the Different Explorer pages and Call limiting
        /// </summary>
        internal string InternationalAccessCode
        {
            get { return _pbxData.InternationalAccessCode; }
            set
            {
                // Validation runs before the change check, so a bad code throws
                // ArgumentOutOfRangeException or ArgumentException and leaves the row untouched. A
                // valid change raises PbxUpdateDevice rather than PbxUpdateICS.
                EnsureValidPrefixForDialling(value);
                if (value != InternationalAccessCode)
                {
                    _pbxData.InternationalAccessCode = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        /// <summary>
        /// Restrict the length of inbound calls in the CMS_Common proc.
        /// </summary>
        internal int MaxLengthInboundCallInternal
        {
            get { return _pbxData.MaxLengthInboundCallInternal; }
            set
            {
                // Every max-length setter follows the same pattern. The value must be 1 to 20, or
                // ArgumentOutOfRangeException is thrown before the row is touched. Only an actual
                // change is written and then reported to device listeners.
                EnsureValidMaxLengthForDialling(value);
                if (value != MaxLengthInboundCallInternal)
                {
                    _pbxData.MaxLengthInboundCallInternal = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal int MaxLengthInboundCallLocal
        {
            get { return _pbxData.MaxLengthInboundCallLocal; }
            set
            {
                EnsureValidMaxLengthForDialling(value);
                if (value != MaxLengthInboundCallLocal)
                {
                    _pbxData.MaxLengthInboundCallLocal = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal int MaxLengthInboundCallNational
        {
            get { return _pbxData.MaxLengthInboundCallNational; }
            set
            {
                EnsureValidMaxLengthForDialling(value);
                if (value != MaxLengthInboundCallNational)
                {
                    _pbxData.MaxLengthInboundCallNational = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        /// <summary>
        /// Outbound limits keep the same 1 to 20 rule as the inbound ones and feed
        /// GetOutboundParams instead of GetInboundParams.
        /// </summary>
        internal int MaxLengthOutboundCallInternal
        {
            get { return _pbxData.MaxLengthOutboundCallInternal; }
            set
            {
                EnsureValidMaxLengthForDialling(value);
                if (value != MaxLengthOutboundCallInternal)
                {
                    _pbxData.MaxLengthOutboundCallInternal = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal int MaxLengthOutboundCallLocal
        {
            get { return _pbxData.MaxLengthOutboundCallLocal; }
            set
            {
                EnsureValidMaxLengthForDialling(value);
                if (value != MaxLengthOutboundCallLocal)
                {
                    _pbxData.MaxLengthOutboundCallLocal = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal int MaxLengthOutboundCallNational
        {
            get { return _pbxData.MaxLengthOutboundCallNational; }
            set
            {
                EnsureValidMaxLengthForDialling(value);
                if (value != MaxLengthOutboundCallNational)
                {
                    _pbxData.MaxLengthOutboundCallNational = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal string PrefixInboundCallInternal
        {
            get { return _pbxData.PrefixInboundCallInternal; }
            set
            {
                // Every prefix setter shares one rule: length 0 to 10, and any non-empty value
                // must match regExPrefixForDialling. For example '9' is accepted, while an
                // 11-character value throws ArgumentOutOfRangeException before the pattern is
                // tried.
                EnsureValidPrefixForDialling(value);
                if (value != PrefixInboundCallInternal)
                {
                    _pbxData.PrefixInboundCallInternal = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal string PrefixInboundCallLocal
        {
            get { return _pbxData.PrefixInboundCallLocal; }
            set
            {
                EnsureValidPrefixForDialling(value);
                if (value != PrefixInboundCallLocal)
                {
                    _pbxData.PrefixInboundCallLocal = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal string PrefixInboundCallNational
        {
            get { return _pbxData.PrefixInboundCallNational; }
            set
            {
                EnsureValidPrefixForDialling(value);
                if (value != PrefixInboundCallNational)
                {
                    _pbxData.PrefixInboundCallNational = value;
                    OnPbxUpdateDevice();
                }
            }
        }
        /// <summary>
        /// Each direction has an international prefix but no international max length, so the
        /// inbound snapshot carries four prefixes and three lengths.
        /// </summary>
        internal string PrefixInboundCallInternational
        {
            get { return _pbxData.PrefixInboundCallInternational; }
            set
            {
                EnsureValidPrefixForDialling(value);
                if (value != PrefixInboundCallInternational)
                {
                    _pbxData.PrefixInboundCallInternational = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal string PrefixOutboundCallInternal
        {
            get { return _pbxData.PrefixOutboundCallInternal; }
            set
            {
                EnsureValidPrefixForDialling(value);
                if (value != PrefixOutboundCallInternal)
                {
                    _pbxData.PrefixOutboundCallInternal = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal string PrefixOutboundCallLocal
        {
            get { return _pbxData.PrefixOutboundCallLocal; }
            set
            {
                EnsureValidPrefixForDialling(value);
                if (value != PrefixOutboundCallLocal)
                {
                    _pbxData.PrefixOutboundCallLocal = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        internal string PrefixOutboundCallNational
        {
            get { return _pbxData.PrefixOutboundCallNational; }
            set
            {
                EnsureValidPrefixForDialling(value);
                if (value != PrefixOutboundCallNational)
                {
                    _pbxData.PrefixOutboundCallNational = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        /// <summary>
        /// This prefix and InternationalAccessCode are the values GetOutboundParams passes on top
        /// of the set that the inbound snapshot carries.
        /// </summary>
        internal string PrefixOutboundCallInternational
        {
            get { return _pbxData.PrefixOutboundCallInternational; }
            set
            {
                EnsureValidPrefixForDialling(value);
                if (value != PrefixOutboundCallInternational)
                {
                    _pbxData.PrefixOutboundCallInternational = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        #endregion // Public Properties

        #region Private Static Methods

        #region Operator Prefix validation
        /// <summary>
        /// Validate the prefix
        /// </summary>
        /// <param name="prefix">
        /// The string of the prefix to validate.
        /// </param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// When the length is outside of range.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// When the prefix doesn't match the regEx.
        /// </exception>
        private static void EnsureValidPrefixForDialling(string prefix)
        {
            // Does not permit empty check due prefixes being empty CMS and DB wise.
            // Anything other than DB stored procedures should valid not empty Prefixes.
            int prefixLength = prefix.Length;
            // Length is checked first, so over-long input fails with ArgumentOutOfRangeException.
            // A 12-character value stops here and never reaches the pattern.
            if (prefixLength < minPrefixLength || prefixLength > maxPrefixLength)
            {
                throw new ArgumentOutOfRangeException();
            }

            // An empty string skips the pattern because of the length test. A non-empty prefix
            // must match: 'A1' fails because 'A' is not in the first character class, and
            // ArgumentException is thrown.
            if (prefixLength > 0 && !Regex.IsMatch(prefix, regExPrefixForDialling))
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Validate the max value for call restriction.
        /// </summary>
        /// <param name="maxLength">
        /// The length of the max value in the call restriction.
        /// </param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// When the length is outside of range.
        /// </exception>
        private static void EnsureValidMaxLengthForDialling(int maxLength)
        {
            // The bounds are inclusive: 1 and 20 pass, while 0 and 21 throw.
            if (maxLength < minMaxLengthValue || maxLength > maxMaxLengthValue)
            {
                throw new ArgumentOutOfRangeException();
            }
        }
        #endregion // Operator Prefix validation

        #endregion // Private Static Methods

        #region IPBXProperties Implementation

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.TftpServerColumn))]
        public String TftpServer
        {
            // A NULL column reads as an empty string, so this getter never returns null.
            get { return _pbxData.IsTftpServerNull() ? String.Empty : _pbxData.TftpServer; }
            set
            {
                if (TftpServer != value)
                {
                    // Setting the empty string clears the column to NULL, the reverse of the
                    // getter's mapping. The change is reported to device listeners, and the method
                    // returns before the address checks.
                    if (value == String.Empty)
                    {
                        _pbxData.SetTftpServerNull();
                        OnPbxUpdateDevice();
                        return;
                    }
                    
                    // The value is lower-cased before validation and storage. A host name that
                    // differs from the stored one only in case still passes the change check, so
                    // it is written again and raises an event.
                    var valueLower = value.ToLower();
                    // Only AddressFamily.InterNetwork is passed as an allowed family here, while
                    // BackupTftpServer also passes InterNetworkV6. The IPv6 primary server lives
                    // in TftpIP6Server.
                    NetworkAddress.EnsureValidAddress(valueLower, AddressFamily.InterNetwork);
                    _pbxData.TftpServer = valueLower;
                    OnPbxUpdateDevice();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.TftpIP6ServerColumn))]
        public IPAddress TftpIP6Server
        {
            // The column holds the address as text, which IPAddress.Parse converts on every read;
            // NULL maps to a null IPAddress.
            get { return _pbxData.IsTftpIP6ServerNull() ? null : IPAddress.Parse(_pbxData.TftpIP6Server); }
            set
            {
                // The static object.Equals handles null on either side, so setting null when the
                // column is already NULL does nothing.
                if (!Equals(value, TftpIP6Server))
                {
                    if (value == null)
                    {
                        _pbxData.SetTftpIP6ServerNull();
                        OnPbxUpdateDevice();
                        return;
                    }
                    // Only InterNetworkV6 addresses are stored. An IPv4 address throws
                    // ArgumentException and leaves the row as it was.
                    if (value.AddressFamily != AddressFamily.InterNetworkV6)
                    {
                        throw new System.ArgumentException("This operation is only supported IPv6 Addresses");
                    }

                    _pbxData.TftpIP6Server = value.ToString();
                    OnPbxUpdateDevice();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.BackupTftpServerColumn))]
        public String BackupTftpServer
        {
            get { return _pbxData.IsBackupTftpServerNull() ? String.Empty : _pbxData.BackupTftpServer; }
            set
            {
                if (BackupTftpServer != value)
                {
                    if (value == String.Empty)
                    {
                        _pbxData.SetBackupTftpServerNull();
                        OnPbxUpdateDevice();
                        return;
                    }
                    var valueLower = value.ToLower();
                    // The backup server accepts both the IPv4 and IPv6 families, unlike the
                    // primary TftpServer.
                    NetworkAddress.EnsureValidAddress(valueLower, AddressFamily.InterNetwork, AddressFamily.InterNetworkV6);
                    _pbxData.BackupTftpServer = valueLower;
                    OnPbxUpdateDevice();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.BackupTftpIP6ServerColumn))]
        public IPAddress BackupTftpIP6Server
        {
            get { return _pbxData.IsBackupTftpIP6ServerNull() ? null : IPAddress.Parse(_pbxData.BackupTftpIP6Server); }
            set
            {
                if (!Equals(value, BackupTftpIP6Server))
                {
                    if (value == null)
                    {
                        _pbxData.SetBackupTftpIP6ServerNull();
                        OnPbxUpdateDevice();
                        return;
                    }
                    // Same IPv6-only rule as TftpIP6Server; NULL in the column reads back as a
                    // null IPAddress.
                    if (value.AddressFamily != AddressFamily.InterNetworkV6)
                    {
                        throw new System.ArgumentException("This operation is only supported IPv6 Addresses");
                    }

                    _pbxData.BackupTftpIP6Server = value.ToString();
                    OnPbxUpdateDevice();
                }
            }
        }

        /// <summary>
        /// True of the PBX is of the appropiate type then its 
        /// instanced play or Meet Me 
        /// </summary>
        public bool MeetMeEnabled
        {
            get { return _pbxData.MeetMeEnabled; }
            set
            {
                // Writes the column on change and raises no event, so MeetMe changes made here
                // reach no listener.
                if (MeetMeEnabled != value)
                {
                    _pbxData.MeetMeEnabled = value;
                }
            }
        }

        /// <summary>
        /// True if to use, AD-Hoc equipment 
        /// </summary>
        public bool AdHocEnabled
        {
            get { return _pbxData.AdHocEnabled; }
            set
            {
                if (AdHocEnabled != value)
                {
                    _pbxData.AdHocEnabled = value;
                    // AdHoc changes are reported to device listeners, not ICS listeners.
                    OnPbxUpdateDevice();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.LiveUpdatesEnabledColumn))]
        public bool LiveUpdatesEnabled
        {
            get { return _pbxData.LiveUpdatesEnabled; }
            set
            {
                if (LiveUpdatesEnabled != value)
                {
                    _pbxData.LiveUpdatesEnabled = value;
                    // A live-updates change is reported to ICS listeners after the column is
                    // written.
                    OnPbxUpdateICS();
                }
            }
        }

        /// <summary>
        /// Fetched from the PBXComms table
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXCommsDataTable), nameof(SIP_PBXDataSet.PBXCommsDataTable.LastUploadedColumn))]
        public string LastUploaded
        {
            get
            {
                // Reads through PbxCommsData, so it throws BadLogicException when no comms row was
                // supplied. A NULL value becomes an empty string; otherwise the column value's
                // ToString result is returned.
                return PbxCommsData.IsLastUploadedNull() ? string.Empty : PbxCommsData.LastUploaded.ToString();
            }
        }

        /// <summary>
        /// Fetched from the PBXComms table
        /// </summary> 
        [DataColumn(typeof(SIP_PBXDataSet.PBXCommsDataTable), nameof(SIP_PBXDataSet.PBXCommsDataTable.OutOfSyncColumn))]
        public bool OutOfSync
        {
            // Also reads through PbxCommsData and so needs the comms row from the two-argument
            // constructor.
            get { return PbxCommsData.OutOfSync; }
        }

        /// <summary>
        /// Flag for Globally enabling or disabling SNMP for this PBX
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.SNMPEnabledColumn))]
        public bool SnmpEnabled
        {
            get { return _pbxData.SNMPEnabled; }
            set
            {
                if (SnmpEnabled != value)
                {
                    _pbxData.SNMPEnabled = value;
                    OnPbxUpdateICS();
                }
            }
        }

        /// <summary>
        /// The SNMP location of the iCS.
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.SNMPLocationColumn))]
        public string SnmpLocation
        {
            get { return _pbxData.SNMPLocation; }
            internal set
            {
                if (SnmpLocation != value)
                {
                    // An empty string is stored as NULL, and any change is reported to ICS
                    // listeners. The setter is internal, so only this assembly can change the
                    // location.
                    if (value == String.Empty)
                    {
                        _pbxData.SetSNMPLocationNull();
                    }
                    else
                    {
                        _pbxData.SNMPLocation = value;
                    }

                    OnPbxUpdateICS();
                }
            }
        }

        /// <summary>
        /// The SNMP contact of the iCS.
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.SNMPContactColumn))]
        public string SnmpContact
        {
            get { return _pbxData.SNMPContact; }
            internal set
            {
                if (SnmpContact != value)
                {
                    // Same empty-to-NULL mapping and ICS notification as SnmpLocation.
                    if (value == String.Empty)
                    {
                        _pbxData.SetSNMPContactNull();
                    }
                    else
                    {
                        _pbxData.SNMPContact = value;
                    }

                    OnPbxUpdateICS();
                }
            }
        }

        /// <summary>
        /// The SNMP Id of the iCS.
        /// If not null, this value will be sent for the iCS in the backup configuration or the active configuration (based in file transfer options).
        /// Else, this value must be only updated by the iCS.
        /// This prevent that some kind of job overrides the iCS value with NULL.
        /// </summary>
        public int? SnmpId
        {
            // NULL maps to a null int?, and assigning null writes NULL back; only an actual change
            // raises PbxUpdateICS.
            get { return _pbxData.IsSnmpIdNull() ? (int?)null : _pbxData.SnmpId; }
            set
            {
                if (SnmpId != value)
                {
                    if (value.HasValue)
                    {
                        _pbxData.SnmpId = value.Value;
                    }
                    else
                    {
                        _pbxData.SetSnmpIdNull();
                    }

                    OnPbxUpdateICS();
                }
            }
        }

        /// <summary>
        /// The SIP port used to listen to incoming SIP requests(registrations and calls for this PBX).
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.SipTrunkPortColumn))]
        public int SipTrunkPort
        {
            get { return _pbxData.SipTrunkPort; }
            set
            {
                if (SipTrunkPort != value)
                {
                    // A trunk port change notifies ICS listeners and then destination listeners
                    // with the sipTrunkPort update type. The destination args carry the new
                    // SipTrunkPort together with both registrar addresses.
                    _pbxData.SipTrunkPort = value;

                    OnPbxUpdateICS();
                    OnPbxDestinationUpdate(PbxDestinationUpdateType.sipTrunkPort);
                }
            }
        }

        /// <summary>
        /// Nullable key of the NTP server address. The internal setter maps null to a NULL column
        /// and notifies ICS listeners on change.
        /// </summary>
        public int? NTPServerAddressId
        {
            get { return _pbxData.IsNTPServerAddressIDNull() ? (int?)null : _pbxData.NTPServerAddressID; }
            internal set
            {
                if (NTPServerAddressId != value)
                {
                    if (value == null)
                    {
                        _pbxData.SetNTPServerAddressIDNull();
                    }
                    else
                    {
                        _pbxData.NTPServerAddressID = value.Value;
                    }

                    OnPbxUpdateICS();
                }
            }
        }

        /// <summary>
        /// Same null handling and ICS notification as NTPServerAddressId, for the backup NTP
        /// server.
        /// </summary>
        public int? BackupNTPServerAddressId
        {
            get { return _pbxData.IsBackupNTPServerAddressIDNull() ? (int?)null : _pbxData.BackupNTPServerAddressID; }
            internal set
            {
                if (BackupNTPServerAddressId != value)
                {
                    if (value == null)
                    {
                        _pbxData.SetBackupNTPServerAddressIDNull();
                    }
                    else
                    {
                        _pbxData.BackupNTPServerAddressID = value.Value;
                    }

                    OnPbxUpdateICS();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.NTPTimezoneColumn))]
        public Timezone NTPTimezone
        {
            // Stored as an integer column and cast to and from the Timezone enum.
            get { return (Timezone)_pbxData.NTPTimezone; }
            set
            {
                if (NTPTimezone != value)
                {
                    _pbxData.NTPTimezone = (int)value;
                    OnPbxUpdateICS();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.LocaleColumn))]
        public DialToneLocale Locale
        {
            // Stored as an integer column and cast to and from DialToneLocale; a change notifies
            // ICS listeners.
            get { return (DialToneLocale)_pbxData.Locale; }
            set
            {
                if (Locale != value)
                {
                    _pbxData.Locale = (int)value;
                    OnPbxUpdateICS();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.OnHoldToneColumn))]
        public bool OnHoldTone
        {
            get { return _pbxData.OnHoldTone; }
            set
            {
                if (OnHoldTone != value)
                {
                    _pbxData.OnHoldTone = value;
                    OnPbxUpdateICS();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.ICSResilienceModeColumn))]
        public bool ICSResilienceMode
        {
            get { return _pbxData.ICSResilienceMode; }
            set
            {
                if (ICSResilienceMode != value)
                {
                    // For non-ICS PBXs only enabling is refused. Clearing the flag to false is
                    // still stored and reported, so a non-ICS PBX that holds true can turn it off.
                    if (this.PBXType != PBXType.ICS)
                    {
                        if (value == true)
                        {
                            throw new BadLogicException("ICSResilienceMode can only be enabled for ICS PBXs.");
                        }
                    }

                    _pbxData.ICSResilienceMode = value;
                    OnPbxUpdateICS();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.DeviceFailoverModeColumn))]
        public PbxDeviceFailoverMode DeviceFailoverMode
        {
            get { return (PbxDeviceFailoverMode)_pbxData.DeviceFailoverMode; }
            internal set
            {
                if (DeviceFailoverMode != value)
                {
                    // Any change on a non-ICS PBX throws, whatever mode is requested. The event
                    // raised afterwards checks for ICS again before it fires.
                    if (this.PBXType != PBXType.ICS)
                    {
                        throw new BadLogicException("Can only set DeviceFailoverMode for an iCS PBX.");
                    }

                    _pbxData.DeviceFailoverMode = (int)value;
                    OnPbxDeviceFailoverModeUpdate();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.GlobalMutingDefaultColumn))]
        public bool GlobalMutingDefault
        {
            get { return _pbxData.GlobalMutingDefault; }
            set
            {
                // The type check runs before the change check, so assigning true on a non-ICS PBX
                // throws even when the column already holds true. This setting raises no event.
                if (this.PBXType != PBXType.ICS)
                {
                    if (value == true)
                    {
                        throw new BadLogicException("GlobalMutingDefault can only be set for ICS PBXs.");
                    }
                }

                if (GlobalMutingDefault != value)
                {
                    _pbxData.GlobalMutingDefault = value;
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.DropConferenceOnRemoteDisconnectColumn))]
        public bool DropConferenceOnRemoteDisconnect
        {
            get { return _pbxData.DropConferenceOnRemoteDisconnect; }
            set
            {
                // The same ICS-only rule for true is checked before the change comparison. Unlike
                // GlobalMutingDefault, a change here also notifies ICS listeners.
                if (this.PBXType != PBXType.ICS && value == true)
                {
                    throw new BadLogicException("Drop Conference On Remote Disconnect can only be set for ICS PBXs.");
                }

                if (DropConferenceOnRemoteDisconnect != value)
                {
                    _pbxData.DropConferenceOnRemoteDisconnect = value;
                    OnPbxUpdateICS();
                }
            }
        }

        public int? CMSServerID
        {
            get { return _pbxData.IsCMSServerIDNull() ? (int?)null : _pbxData.CMSServerID; }
            set
            {
                // Null clears the column and a value is stored as given. Changes to this property
                // raise no event.
                if (CMSServerID != value)
                {
                    if (value == null)
                    {
                        _pbxData.SetCMSServerIDNull();
                    }
                    else
                    {
                        _pbxData.CMSServerID = value.Value;
                    }
                }
            }
        }

        public int? MediaRtpSipPolicyId
        {
            get { return _pbxData.IsMediaRtpSipIdNull() ? (int?)null : _pbxData.MediaRtpSipId; }
            set
            {
                // The order of checks matters. A non-ICS PBX fails with the type error even for
                // null, and an ICS PBX cannot clear the policy because null throws. A valid change
                // notifies ICS listeners and then re-announces the SIP signalling protocol.
                if (MediaRtpSipPolicyId != value)
                {
                    if (this.PBXType != PBXType.ICS)
                    {
                        throw new BadLogicException("Can only set MediaRtpSipPolicyId for an iCS PBX.");
                    }

                    if (value == null)
                    {
                        throw new BadLogicException("MediaRtpSipPolicyId must have a value for an iCS PBX.");
                    }

                    _pbxData.MediaRtpSipId = value.Value;

                    OnPbxUpdateICS();
                    // The protocol event reads SipSignallingProtocol after the policy is stored
                    // and passes whether it is UDP.
                    OnPbxSipSignallingProtocolUpdate();
                }
            }
        }

        public IcsFileTransferOptions FileTransferOptions
        {
            get { return (IcsFileTransferOptions)_pbxData.FileTransferOptions; }
            set
            {
                // Cast from the stored integer. Only ICS PBXs may change it, and only a real
                // change is written and reported to ICS listeners.
                if (FileTransferOptions != value)
                {
                    if (this.PBXType != PBXType.ICS)
                    {
                        throw new BadLogicException("Can only set FileTransferOptions for an iCS PBX.");
                    }

                    _pbxData.FileTransferOptions = (int)value;
                    OnPbxUpdateICS();
                }
            }
        }

        // Required for DataContractier, has no DB equivilent.
        public System.Collections.ObjectModel.ReadOnlyCollection<PBXAddress> ICSAddresses
        {
            // Plain in-memory property: assigning it never touches the row and raises no event.
            set
            {
                _pbxAddresses = value;
            }
            get
            {
                return _pbxAddresses;
            }
        }

        /// <summary>
        /// Returns a PBXAddress for a given index/ Called from PBXBusiness.aspx 
        /// </summary>
        /// <param name="index">The Index of address to search for</param>
        /// <returns>The address</returns>
        public PBXAddress GetICSAddressByIndex(int index) 
        {
            // ICSAddresses must have been assigned first. The collection's indexer throws
            // ArgumentOutOfRangeException for an index outside 0 to Count - 1.
            return _pbxAddresses[index];
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.OutOfServiceColumn))]
        public bool OutOfService
        {
            get { return _pbxData.OutOfService; }
            set
            {
                if (OutOfService != value)
                {
                    // Writes the column on change and raises no event.
                    _pbxData.OutOfService = value;
                }
            }
        }

        public Guid LicensingGuid
        {
            // A NULL licensing column reads as Guid.Empty instead of throwing.
            get { return _pbxData.IsLicensingGuidNull() ? Guid.Empty : _pbxData.LicensingGuid; }
        }

        /// <summary>
        /// The PBX to use if the primary PBX Is unavailable 
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.TertiaryPbxIDColumn))]
        public int? TertiaryPbxId
        {
            get { return _pbxData.IsTertiaryPbxIDNull() ? (int?)null : _pbxData.TertiaryPbxID; }
            internal set
            {
                // Tertiary PBX changes notify device listeners only; null clears the column.
                if (TertiaryPbxId != value)
                {
                    if (value != null)
                    {
                        _pbxData.TertiaryPbxID = value.Value;
                    }
                    else
                    {
                        _pbxData.SetTertiaryPbxIDNull();
                    }

                    OnPbxUpdateDevice();
                }
            }
        }

        /// <summary>
        /// The Backup PBX to use if the primary PBX Is unavailable 
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.SecondaryPbxIDColumn))]
        public int? SecondaryPbxId
        {
            get { return _pbxData.IsSecondaryPbxIDNull() ? (int?)null : _pbxData.SecondaryPbxID; }
            internal set
            {
                if (SecondaryPbxId != value)
                {
                    if (value != null)
                    {
                        _pbxData.SecondaryPbxID = value.Value;
                    }
                    else
                    {
                        _pbxData.SetSecondaryPbxIDNull();
                    }

                    OnPbxUpdateDevice();
                    // After device listeners, the ICS event is raised with the new secondary's Id,
                    // not this PBX's Id. It fires only when the new value is non-null and this PBX
                    // is ICS, so clearing the secondary raises no ICS event.
                    OnSecondaryPbxUpdateICS(value);
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.RegistrarAddressColumn))]
        public string RegistrarAddress
        {
            get { return _pbxData.IsRegistrarAddressNull() ? String.Empty : _pbxData.RegistrarAddress; }
            set
            {
                if (RegistrarAddress != value)
                {
                    // An empty value clears the column. A non-empty one is lower-cased and must
                    // pass NetworkAddress.ValidAddress, or ArgumentException with the resource
                    // message is thrown before anything is written.
                    if (value.Length == 0)
                    {
                        _pbxData.SetRegistrarAddressNull();
                    }
                    else
                    {
                        var valueLower = value.ToLower();
                        if (!NetworkAddress.ValidAddress(valueLower))
                        {
                            throw new ArgumentException(Business.Properties.Resources.InvalidRegistrarAddress);
                        }
                        _pbxData.RegistrarAddress = valueLower;
                    }

                    // Events fire only after the row holds the new value, in this order: registrar
                    // address (ip6Update false), destination with registrarAddress, ICS, then
                    // backup PBX (ip6Update false). Each handler therefore reads the updated
                    // RegistrarAddress.
                    OnPbxRegistrarAddressUpdate(false);
                    this.OnPbxDestinationUpdate(PbxDestinationUpdateType.registrarAddress);
                    OnPbxUpdateICS();
                    OnBackupPbxUpdate(false);
                }
            }
        }

        /// <summary>
        /// Excluded from Json.NET serialization by JsonIgnore, while still mapped to its column.
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.RegistrarIP6AddressColumn))]
        [JsonIgnore()]
        public IPAddress RegistrarIP6Address
        {
            get { return _pbxData.IsRegistrarIP6AddressNull() ? null : IPAddress.Parse(_pbxData.RegistrarIP6Address); }
            set
            {
                if (!Equals(value, RegistrarIP6Address))
                {
                    if (value == null)
                    {
                        _pbxData.SetRegistrarIP6AddressNull();
                    }
                    else
                    {
                        // Only IPv6 addresses are accepted; an IPv4 address throws before the row
                        // is touched.
                        if (value.AddressFamily != AddressFamily.InterNetworkV6)
                        {
                            throw new System.ArgumentException("This operation is only supported IPv6 Addresses");
                        }
                        _pbxData.RegistrarIP6Address = value.ToString();
                    }


                    // Same event sequence as RegistrarAddress, but flagged as an IPv6 update, and
                    // the destination event uses the registrarIP6Address update type.
                    OnPbxRegistrarAddressUpdate(true);
                    this.OnPbxDestinationUpdate(PbxDestinationUpdateType.registrarIP6Address);
                    OnPbxUpdateICS();
                    OnBackupPbxUpdate(true);
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.DomainColumn))]
        public string Domain
        {
            get { return _pbxData.IsDomainNull() ? String.Empty : _pbxData.Domain; }
            set
            {
                if (Domain != value)
                {
                    // An empty value clears the column; otherwise the domain is stored exactly as
                    // given, without the lower-casing that RegistrarAddress applies.
                    if (value.Length == 0)
                    {
                        _pbxData.SetDomainNull();
                    }
                    else
                    {
                        _pbxData.Domain = value;
                    }

                    // Domain changes notify device listeners and then backup-PBX listeners with
                    // ip6Update false.
                    OnPbxUpdateDevice();
                    OnBackupPbxUpdate(false);
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.PortColumn))]
        public int Port
        {
            get { return _pbxData.Port; }
            set
            {
                if (Port != value)
                {
                    _pbxData.Port = value;
                    OnPbxUpdateICS();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.RegistrationPeriodColumn))]
        public int RegistrationPeriod
        {
            get { return _pbxData.RegistrationPeriod; }
            set
            {
                if (RegistrationPeriod != value)
                {
                    // The period-specific event with the new value fires first, followed by the
                    // general ICS notification.
                    _pbxData.RegistrationPeriod = value;
                    OnPbxRegistrationPeriodUpdate();
                    OnPbxUpdateICS();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.RegistrationDelayColumn))]
        public int RegistrationDelay
        {
            get { return _pbxData.RegistrationDelay; }
            set
            {
                if (RegistrationDelay != value)
                {
                    // A delay change raises only its own event, carrying the Id and the new delay.
                    _pbxData.RegistrationDelay = value;
                    OnPbxRegistrationDelayUpdate();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.RegistrationTimeoutColumn))]
        public int RegistrationTimeout
        {
            get { return _pbxData.RegistrationTimeout; }
            set
            {
                if (RegistrationTimeout != value)
                {
                    // A timeout change raises only its own event, carrying the Id and the new
                    // timeout.
                    _pbxData.RegistrationTimeout = value;
                    this.OnPbxRegistrationTimeoutUpdate();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXDataTable), nameof(SIP_PBXDataSet.PBXDataTable.RegistrationAttemptsColumn))]
        public int RegistrationAttempts
        {
            get { return _pbxData.RegistrationAttempts; }
            set
            {
                if (RegistrationAttempts != value)
                {
                    // A change to the attempt count is reported to device listeners.
                    _pbxData.RegistrationAttempts = value;
                    OnPbxUpdateDevice();
                }
            }
        }

        public InboundDialCodeParams GetInboundParams()
        {
            // Takes a snapshot of the current inbound settings in the constructor's argument
            // order: three max lengths, then the internal, local, national and international
            // prefixes.
            return new InboundDialCodeParams(
                MaxLengthInboundCallInternal, MaxLengthInboundCallLocal, MaxLengthInboundCallNational,
                PrefixInboundCallInternal, PrefixInboundCallLocal, PrefixInboundCallNational, PrefixInboundCallInternational);
        }

        public OutboundDialCodeParams GetOutboundParams()
        {
            // Same layout as the inbound snapshot with the outbound columns, plus
            // InternationalAccessCode as the last argument.
            return new OutboundDialCodeParams(
                MaxLengthOutboundCallInternal, MaxLengthOutboundCallLocal, MaxLengthOutboundCallNational,
                PrefixOutboundCallInternal, PrefixOutboundCallLocal, PrefixOutboundCallNational, PrefixOutboundCallInternational, InternationalAccessCode);
        }

        #endregion //IPBXProperties Implementation

        #region IPbxUpdater Members

        /// <summary>
        /// Fires an event notifying that thi PBX has changed and its config
        /// need to update on the actual Device.  
        /// 
        /// The Listner here is PBXUpdater, which notifies
        /// the PBX Devices.  
        /// </summary>
        public event EventHandler<PbxUpdateEventArgs> PbxUpdateDevice;

        /// <summary>
        /// Raised only from DeviceFailoverMode, and only for ICS PBXs.
        /// </summary>
        public event EventHandler<PbxUpdateEventArgs> PbxDeviceFailoverModeUpdate;

        public event EventHandler<PbxRegistrarAddressUpdateEventArgs> PbxRegistrarAddressUpdate;

        public event EventHandler<PbxDestinationUpdateEventArgs> PbxDestinationUpdate;

        public event EventHandler<PbxSipSignallingProtocolEventArgs> PbxSipSignallingProtocolUpdate;

        /// <summary>
        /// The registration period, delay and timeout events each carry the PBX Id and the new
        /// value.
        /// </summary>
        public event EventHandler<PbxRegistrationPeriodEventArgs> PbxRegistrationPeriodUpdate;

        public event EventHandler<PbxRegistrationDelayUpdateEventArgs> PbxRegistrationDelayUpdate;

        public event EventHandler<PbxRegistrationTimeoutUpdateEventArgs> PbxRegistrationTimeoutUpdate;

        public event EventHandler<PbxUpdateEventArgs> PbxUpdateICS;        

        public event EventHandler<PbxUpdateEventArgs> SecondaryPbxUpdateICS;

        public event EventHandler<PbxUpdateEventArgs> BackupPbxUpdate;

        private void OnPbxUpdateDevice()
        {
            // Each On... helper checks for subscribers before building its arguments, so nothing
            // is allocated when no listener is attached. Handlers run synchronously inside the
            // calling setter, so an exception from a handler leaves that setter after the row has
            // already changed.
            if (PbxUpdateDevice != null)
            {
                PbxUpdateEventArgs eventArgs = new PbxUpdateEventArgs(Id, PBXType);
                PbxUpdateDevice(this, eventArgs);
            }
        }

        private void OnPbxDeviceFailoverModeUpdate()
        {
            // Fires only for ICS PBXs, and the args name PBXType.ICS directly.
            if (PbxDeviceFailoverModeUpdate != null && this.PBXType == PBXType.ICS)
            {
                PbxUpdateEventArgs eventArgs = new PbxUpdateEventArgs(Id, PBXType.ICS);
                PbxDeviceFailoverModeUpdate(this, eventArgs);
            }
        }

        private void OnPbxRegistrarAddressUpdate(bool ip6Update)
        {
            if (PbxRegistrarAddressUpdate != null)
            {
                // Carries both the host or IPv4 registrar string and the IPv6 registrar as an
                // IPAddress (null when unset), plus a flag telling which of the two changed.
                PbxRegistrarAddressUpdateEventArgs eventArgs = new PbxRegistrarAddressUpdateEventArgs(
                    Id,
                    PBXType,
                    RegistrarAddress,
                    RegistrarIP6Address,
                    ip6Update);

                PbxRegistrarAddressUpdate(this, eventArgs);
            }
        }

        private void OnPbxDestinationUpdate(PbxDestinationUpdateType updateType)
        {
            if (PbxDestinationUpdate != null)
            {
                // The IPv6 registrar is passed as text here, with an empty string standing for
                // none, whereas the registrar address event passes the IPAddress itself.
                string registrarIP6AddressString = String.Empty;
                if (RegistrarIP6Address != null)
                {
                    registrarIP6AddressString = RegistrarIP6Address.ToString();
                }

                var eventArgs = new PbxDestinationUpdateEventArgs(
                    Id,
                    PBXType,
                    RegistrarAddress,
                    registrarIP6AddressString,
                    SipTrunkPort,
                    updateType);

                PbxDestinationUpdate(this, eventArgs);
            }
        }

        private void OnPbxSipSignallingProtocolUpdate()
        {
            if (PbxSipSignallingProtocolUpdate != null)
            {
                // The args hold true only when the protocol is UDP; TCP, for example, gives false.
                var eventArgs = new PbxSipSignallingProtocolEventArgs(Id, SipSignallingProtocol == TransportProtocol.UDP);
                PbxSipSignallingProtocolUpdate(this, eventArgs);
            }
        }

        private void OnPbxRegistrationPeriodUpdate()
        {
            if (PbxRegistrationPeriodUpdate != null)
            {
                var eventArgs = new PbxRegistrationPeriodEventArgs(Id, RegistrationPeriod);
                PbxRegistrationPeriodUpdate(this, eventArgs);
            }
        }

        private void OnPbxRegistrationDelayUpdate()
        {
            if (PbxRegistrationDelayUpdate != null)
            {
                var eventArgs = new PbxRegistrationDelayUpdateEventArgs(Id, RegistrationDelay);
                PbxRegistrationDelayUpdate(this, eventArgs);
            }
        }

        private void OnPbxRegistrationTimeoutUpdate()
        {
            if (PbxRegistrationTimeoutUpdate != null)
            {
                var eventArgs = new PbxRegistrationTimeoutUpdateEventArgs(Id, RegistrationTimeout);
                PbxRegistrationTimeoutUpdate(this, eventArgs);
            }
        }

        /// <summary>
        /// Fires an event to let the RedirectionUpdater know that this PBX's Redirection 
        /// has changed and its config needs to update on the actual PBX, if the
        /// PbxType is ICS.
        /// </summary>
        private void OnPbxUpdateICS()
        {
            if (PbxUpdateICS != null)
            {
                // Raised regardless of PBX type, with this PBX's Id and current type in the args.
                PbxUpdateEventArgs eventArgs = new PbxUpdateEventArgs(Id, PBXType);
                PbxUpdateICS(this, eventArgs);
            }
        }

        private void OnSecondaryPbxUpdateICS(int? secondaryPbxId)
        {
            if (SecondaryPbxUpdateICS != null && secondaryPbxId.HasValue && this.PBXType == PBXType.ICS)
            {
                // Unlike the other helpers, the args name the secondary PBX's Id, taken from the
                // setter's new value.
                PbxUpdateEventArgs eventArgs = new PbxUpdateEventArgs(secondaryPbxId.Value, PBXType.ICS);
                SecondaryPbxUpdateICS(this, eventArgs);
            }
        }

        private void OnBackupPbxUpdate(bool ip6Update)
        {
            if (BackupPbxUpdate != null)
            {
                // The three-argument PbxUpdateEventArgs constructor adds the ip6Update flag, which
                // tells whether the IPv6 or the other registrar path triggered the update.
                PbxUpdateEventArgs eventArgs = new PbxUpdateEventArgs(Id, PBXType, ip6Update);
                BackupPbxUpdate(this, eventArgs);
            }
        }

        #endregion IPbxUpdater Members

        #region Object Overrides

        public override bool Equals(object obj)
        {
            // The 'as' cast turns any non-PBX object into null, which the typed overload treats as
            // unequal.
            return Equals(obj as PBX);
        }

        public bool Equals(PBX other)
        {
            // Two instances are equal when their row Ids match, even if their other columns
            // differ.
            return (other != null && Id == other.Id);
        }

        public override int GetHashCode()
        {
            // The Id itself serves as the hash, which keeps hashing consistent with Id-based
            // equality.
            return Id;
        }
        
        #endregion // Object Overrides
    }
}
