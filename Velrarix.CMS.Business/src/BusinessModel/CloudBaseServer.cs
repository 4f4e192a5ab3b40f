using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Security.Principal;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    ///     A CloudBase server, acting as Device, DSP (Director) and/or Codec server.
    /// </summary>
    public class CloudBaseServer : IXmlFileCapable, ICommsClient
    {
        /// <summary>
        /// Flags which designate particular role of server.
        /// </summary>
        [Flags]
        public enum CloudBaseServerRole
        {
            /// <summary>
            /// None
            /// </summary>
            None = 0,
            /// <summary>
            /// Role of CloudBase Device Server
            /// </summary>
            [UIDescription("Velrarix.CMS.Business.Properties.Resources", "CloudBaseServer_DeviceRole")]
            Device = 0x1,

            /// <summary>
            /// Role of CloudBase DSP (Director) Server
            /// </summary>
            [UIDescription("Velrarix.CMS.Business.Properties.Resources", "CloudBaseServer_DSPRole")]
            DSP = 0x2,

            /// <summary>
            /// Role of Sibelius Codec Server
            /// </summary>
            [UIDescription("Velrarix.CMS.Business.Properties.Resources", "CloudBaseServer_CodecRole")]
            Codec = 0x4
        }

        /// <summary>
        /// When we auto-locate Servers set port to zero. Avoids dependency on Server class.
        /// </summary>
        public const int kAutoLocateCloudBaseServerPort = 0;

        /// <summary>
        /// Min connection limit for CloudBase Device Server
        /// </summary>
        public const int kMinCloudBaseServerDeviceCount = 0;
        /// <summary>
        /// Max connection limit for CloudBase Device Server
        /// </summary>
        public const int kMaxCloudBaseServerDeviceCount = 1000;

        /// <summary>
        /// Min reserved recording resources for Sibelius Codec Server
        /// </summary>
        public const int kMinReservedRecordingResources = 0;
        /// <summary>
        /// Max reserved recording resources for Sibelius Codec Server
        /// </summary>
        public const int kMaxReservedRecordingResources = 1000;

        /// <summary>
        /// Min resource limit for CloudBase DSP (Director) Server
        /// </summary>
        public const int kMinDSPServerResourceLimit = 1;
        /// <summary>
        /// Max resource limit for CloudBase DSP (Director) Server
        /// </summary>
        public const int kMaxDSPServerResourceLimit = 1000;

        /// <summary>
        /// Default TCP/IP port used to connect to DSP Server if configured manually.
        /// </summary>
        public const int kDefaultManualDSPServerPort = 1957;

        /// <summary>
        /// Default TCP/IP port used to connect to Codec Server if configured manually.
        /// </summary>
        public const int kDefaultManualCodecServerPort = 1958;

        /// <summary>
        /// Both rows may be null when the instance is built; each accessor below throws on first
        /// use of a row that was not supplied, so a server built without comms data still works for
        /// the configuration properties.
        /// </summary>
        private readonly CloudBaseServersDataSet.CloudBaseServerRow _dataCloudBaseServer;
        private readonly ServerCommsDataSet.ServerCommsRow _dataServerComms;

        /// <summary>
        /// Export InvalidDeviceCountMessage
        /// </summary>
        public static string InvalidDeviceCountMessage
        {
            get
            {
                // Formats the resource text with the allowed range, 0 to 1000 for the device
                // count, so the message always matches the check in the DeviceCount setter.
                return String.Format(Business.Properties.Resources.BadCloudBaseServerDeviceCount, kMinCloudBaseServerDeviceCount, kMaxCloudBaseServerDeviceCount);
            }
        }
        /// <summary>
        /// Export InvalidReservedRecordingResourcesMessage
        /// </summary>
        public static string InvalidReservedRecordingResourcesMessage
        {
            get
            {
                return String.Format(Business.Properties.Resources.BadReservedRecordingResources, kMinReservedRecordingResources, kMaxReservedRecordingResources);
            }
        }
        /// <summary>
        /// Export InvalidDSPServerResourceLimitMessage
        /// </summary>
        public static string InvalidDSPServerResourceLimitMessage
        {
            get
            {
                // The lower bound here is 1, not 0, so a DSP server can never be configured with a
                // zero resource limit.
                return String.Format(Business.Properties.Resources.BadDSPServerResourceLimit, kMinDSPServerResourceLimit, kMaxDSPServerResourceLimit);
            }
        }

        /// <summary>
        /// Creates a new instance of a CloudBaseServer class using the provided ServerData
        /// </summary>
        internal CloudBaseServer(CloudBaseServersDataSet.CloudBaseServerRow serverData, ServerCommsDataSet.ServerCommsRow serverCommsData = null)
        {
            _dataCloudBaseServer = serverData;
            // The comms row is optional; any ICommsClient member or contact property read through
            // ServerCommsData will throw if it was left null.
            _dataServerComms = serverCommsData;
        }
        /// <summary>
        /// Direct access to the underlying data row.
        /// </summary>
        protected CloudBaseServersDataSet.CloudBaseServerRow ServerData
        {
            get
            {
                if (_dataCloudBaseServer == null)
                {
                    // Failing loudly here surfaces a missing row at the point of use instead of as
                    // a null reference deep in a typed DataSet accessor.
                    throw new BadLogicException("Attempting to access CloudBaseServer data when row has not been loaded");
                }
                return _dataCloudBaseServer;
            }
        }

        /// <summary>
        /// Direct access to the underlying data row.
        /// </summary>
        protected ServerCommsDataSet.ServerCommsRow ServerCommsData
        {
            get
            {
                if (_dataServerComms == null)
                {
                    throw new BadLogicException("Attempting to access ServerComms data when row has not been loaded");
                }

                return _dataServerComms;
            }
        }

        /// <summary>
        /// Gets the unique ID of this CloudBaseServer from the CMS database
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.IDColumn))]
        public int Id
        {
            get { return ServerData.ID; }
        }
        /// <summary>
        /// Gets/Sets the name of this CloudBaseServer
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.NameColumn))]
        public string Name
        {
            get { return ServerData.Name; }
            set
            {
                // Every setter in this class compares before writing so an unchanged value leaves
                // the row unmodified and does not trigger a needless database update.
                if (Name != value)
                {
                    ServerData.Name = value;
                }
            }
        }

        /// <summary>
        /// Get RowVersion of this CloudBaseServer
        /// </summary>
        public string RowVersion
        {
            get
            {
                // The raw row version is turned into a string so callers can carry it for
                // concurrency checks without touching the binary column.
                return BaseObject.ConvertRowVersionToString(ServerData.rv);
            }
        }

        /// <summary>
        /// ICommsClient DeviceType implementation
        /// </summary>
        public DeviceType DeviceType
        {
            get
            {
                return DeviceType.ICB;
            }
        }

        /// <summary>
        /// ICommsClient DeviceClass implementation
        /// </summary>
        public DeviceClass DeviceClass
        {
            get
            {
                return DeviceClass.Server;
            }
        }

        /// <summary>
        /// ICommsClient Type implementation
        /// </summary>
        public CommsClientType CommsClientType
        {
            get
            {
                return CommsClientType.Server;
            }
        }

        /// <summary>
        /// ICommsClient ServerCommsId implementation
        /// </summary>
        public int ServerCommsId
        {
            get
            {
                return ServerCommsData.ID;
            }
        }

        /// <summary>
        /// Set deleted flag
        /// </summary>
        public bool ToBeDeleted
        {
            get
            {
                return ServerData.ToBeDeleted;
            }
            set
            {
                // Deletion is one-way; passing false always throws, even when the row is not
                // marked deleted.
                if (!value)
                {
                    throw new BadLogicException("ToBeDeleted does not support undeleting items.");
                }
                if (value != ToBeDeleted)
                {                    
                    ServerData.ToBeDeleted = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the <see cref="MacAddress"/>.
        /// Value uses the 'dotted format' which is created from the binary values stored in the database.
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.MACAddressColumn))]
        public string MacAddress
        {
            get
            {
                return Common.MacAddress.Format(ServerData.MACAddress);
            }
            set
            {
                // Validation runs before the comparison, so an invalid string throws even if it
                // would otherwise match the stored value.
                if (!Common.MacAddress.IsValid(value))
                {
                    throw new VelrarixException("The MAC address format is invalid");
                }
                if ( !Common.MacAddress.Compare( value, ServerData.MACAddress) )
                {
                    // A new MAC address means a different physical device, so the last contact
                    // time is cleared and the server shows as never contacted. This needs the
                    // comms row to be loaded.
                    ServerCommsData.SetLastContactedNull();
                    // The stored form is the cleaned value; the getter formats it back to the
                    // dotted form, so reading may not return the exact string that was set.
                    ServerData.MACAddress = Common.MacAddress.Clean(value);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the unique ID of this CloudBaseCollection from the CMS database
        /// </summary>
        public int CollectionId
        {
            get
            {
                return ServerData.CloudBaseCollectionID;
            }
            set
            {
                if (CollectionId != value)
                {
                    ServerData.CloudBaseCollectionID = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the Roles of this CloudBase Server
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.RolesColumn))]
        public CloudBaseServerRole Roles
        {
            get
            {
                // The database holds the flags in a single byte; combined roles such as Device |
                // DSP are stored as 3.
                return (CloudBaseServerRole)ServerData.Roles;
            }
            set
            {
                if (Roles != value)
                {
                    // The cast keeps only the low byte, which is enough for the three defined
                    // flags (at most 7).
                    ServerData.Roles = (Byte)value;
                }
            }
        }

        /// <summary>
        /// Check whether this CloudBase Server has Device Role. Proxies to CloudBaseServerRole flag bits.
        /// </summary>
        public Boolean IsDeviceServer
        {
            get
            {
                // Each check masks one bit, so a server holding several roles reports true for
                // each of them.
                return (Roles & CloudBaseServerRole.Device) == CloudBaseServerRole.Device;
            }
        }

        /// <summary>
        /// Check whether this CloudBase Server has DSP Role. Proxies to CloudBaseServerRole flag bits.
        /// </summary>
        public Boolean IsDSPServer
        {
            get
            {
                return (Roles & CloudBaseServerRole.DSP) == CloudBaseServerRole.DSP;
            }
        }

        /// <summary>
        /// Check whether this CloudBase Server has Codec Role. Proxies to CloudBaseServerRole flag bits.
        /// </summary>
        public Boolean IsCodecServer
        {
            get
            {
                return (Roles & CloudBaseServerRole.Codec) == CloudBaseServerRole.Codec;
            }
        }

        /// <summary>
        /// Gets the Roles value as a Byte, directly from the database. For Comms we need to communicate this via the raw byte value.
        /// </summary>
        public Byte ServerRolesCommsValue
        {
            get
            {
                return ServerData.Roles;
            }
        }

        /// <summary>
        /// Gets/Sets the Id of the primary DSP Server for this Device Server. * internal setter *
        /// </summary>
        public int? PrimaryDSPServerId
        {
            get
            {
                // A null column maps to a null id, so a server without a primary DSP server
                // reports no assignment rather than 0.
                return ServerData.IsPrimaryDSPServerIDNull() ? null : (int?)ServerData.PrimaryDSPServerID;
            }
            internal set
            {
                if ( value != PrimaryDSPServerId )
                {
                    if (value.HasValue)
                    {
                        ServerData.PrimaryDSPServerID = value.Value;
                    }
                    else
                    {
                        ServerData.SetPrimaryDSPServerIDNull();
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets the Id of the backup DSP Server for this Device Server. * internal setter *
        /// </summary>
        public int? BackupDSPServerId
        {
            get
            {
                return ServerData.IsBackupDSPServerIDNull() ? null : (int?)ServerData.BackupDSPServerID;
            }
            internal set
            {
                if ( value != BackupDSPServerId )
                {
                    if (value.HasValue)
                    {
                        ServerData.BackupDSPServerID = value.Value;
                    }
                    else
                    {
                        ServerData.SetBackupDSPServerIDNull();
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Shets the Id of the primary Codec Server for this DSP Server. * internal setter *
        /// </summary>
        public int? PrimaryCodecServerId
        {
            get
            {
                return ServerData.IsPrimaryCodecServerIDNull() ? null : (int?)ServerData.PrimaryCodecServerID;
            }
            internal set
            {
                if ( value != PrimaryCodecServerId )
                {
                    if ( value.HasValue )
                    {
                        ServerData.PrimaryCodecServerID = value.Value;
                    }
                    else
                    {
                        ServerData.SetPrimaryCodecServerIDNull();
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Shets the Id of the backup Codec Server for this DSP Server. * internal setter *
        /// </summary>
        public int ? BackupCodecServerId
        {
            get
            {
                return ServerData.IsBackupCodecServerIDNull() ? null : (int?)ServerData.BackupCodecServerID;
            }
            internal set
            {
                if ( value != BackupCodecServerId )
                {
                    if ( value.HasValue )
                    {
                        ServerData.BackupCodecServerID = value.Value;
                    }
                    else
                    {
                        ServerData.SetBackupCodecServerIDNull();
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Shets the Id of the MACAddressRange of this Device Server. * internal setter *
        /// </summary>
        public int? MACAddressRangeId
        {
            get
            {
                return ServerData.IsMACAddressRangeIdNull() ? null : (int?)ServerData.MACAddressRangeId;
            }

            internal set
            {
                if ( value != MACAddressRangeId )
                {
                    if (value.HasValue)
                    {
                        ServerData.MACAddressRangeId = value.Value;
                    }
                    else
                    {
                        ServerData.SetMACAddressRangeIdNull();
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets the device simultaneous connection count on CloudBase Device Server.
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.DeviceCountColumn))]
        public int DeviceCount
        {
            get
            {
                return ServerData.DeviceCount;
            }
            set
            {
                if (DeviceCount != value)
                {
                    // The range check runs only when the value changes, so a value already stored
                    // outside the range can be written back without an error.
                    if ((value < kMinCloudBaseServerDeviceCount) || (value > kMaxCloudBaseServerDeviceCount))
                    {
                        throw new ArgumentException(CloudBaseServer.InvalidDeviceCountMessage);
                    }

                    ServerData.DeviceCount = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the TCP/IP port used by CloudBase DSP (Director) Server.
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.DSPServerPortColumn))]
        public int DSPServerPort
        {
            get
            {
                return ServerData.DSPServerPort;
            }
            set
            {
                if (DSPServerPort != value)
                {
                    // Port 0 is the auto-locate marker and skips the range check; any other value
                    // must be an unprivileged port from 1024 to 65535.
                    if (value != kAutoLocateCloudBaseServerPort)
                    {
                        if ((value < 1024) || (value > 65535))
                        {
                            throw new ArgumentException(Constants.InvalidDataPortMessage);
                        }
                    }

                    ServerData.DSPServerPort = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the TCP/IP port used by Codec Server.
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.CodecServerPortColumn))]
        public int CodecServerPort
        {
            get
            {
                return ServerData.CodecServerPort;
            }
            set
            {
                if (CodecServerPort != value)
                {
                    // Same rule as DSPServerPort: 0 means auto-locate, otherwise the port must be
                    // between 1024 and 65535.
                    if (value != kAutoLocateCloudBaseServerPort)
                    {
                        if ((value < 1024) || (value > 65535))
                        {
                            throw new ArgumentException(Constants.InvalidDataPortMessage);
                        }
                    }

                    ServerData.CodecServerPort = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the reserved recording resources which shall not be used to playback a media source.
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.ReservedRecordingResourcesColumn))]
        public int ReservedRecordingResources
        {
            get
            {
                return ServerData.ReservedRecordingResources;
            }
            set
            {
                if (ReservedRecordingResources != value)
                {
                    if ((value < kMinReservedRecordingResources) || (value > kMaxReservedRecordingResources))
                    {
                        throw new ArgumentException(CloudBaseServer.InvalidReservedRecordingResourcesMessage);
                    }

                    ServerData.ReservedRecordingResources = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the resource limit of CloudBase DSP (Director) Server.
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.DSPServerResourceLimitColumn))]
        public int DSPServerResourceLimit
        {
            get
            {
                return ServerData.DSPServerResourceLimit;
            }
            set
            {
                if (DSPServerResourceLimit != value)
                {
                    // The range is 1 to 1000, so zero is rejected here even though the other
                    // limits accept it.
                    if ((value < kMinDSPServerResourceLimit) || (value > kMaxDSPServerResourceLimit))
                    {
                        throw new ArgumentException(CloudBaseServer.InvalidDSPServerResourceLimitMessage);
                    }

                    ServerData.DSPServerResourceLimit = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the server's software version.
        /// </summary>
        public String SoftwareVersion
        {
            get
            {
                if (ServerCommsData.IsSoftwareVersionNull())
                {
                    // A missing version reads as an empty string, so callers never need to check
                    // for null.
                    return String.Empty;
                }
                return ServerCommsData.SoftwareVersion;
            }
            set
            {
                if (SoftwareVersion != value)
                {
                    ServerCommsData.SoftwareVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the 'OutOfSync' flag to indicate to the server that one or more of its files are out of date.
        /// </summary>
        public Boolean OutOfSync
        {
            get
            {
                return ServerCommsData.OutOfSync;
            }
            set
            {
                if (OutOfSync != value)
                {
                    ServerCommsData.OutOfSync = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the 'SyncInProgress' flag to indicate a config file sync is in progress.
        /// </summary>
        public Boolean SyncInProgress
        {
            get
            {
                return ServerCommsData.SyncInProgress;
            }
            set
            {
                if (SyncInProgress != value)
                {
                    ServerCommsData.SyncInProgress = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether client is polling config file.
        /// </summary>
        public Boolean ClientPolling
        {
            get
            {
                return ServerCommsData.ClientPolling; ;
            }
            set
            {
                if ( ClientPolling != value )
                {
                    ServerCommsData.ClientPolling = value;
                }
            }
        }

        /// <summary>
        /// Used to flag denied access for a legit device.
        /// </summary>
        public Boolean WrongClient
        {
            get
            {
                return ServerCommsData.WrongClient;
            }
            set
            {
                if (WrongClient != value)
                {
                    ServerCommsData.WrongClient = value;
                }
            }
        }

        /// <summary>
        /// Get the Server IP address.
        /// </summary>
        public IPAddress IPAddress
        {
            get
            {
                // The IPv4 column is tested for null directly, unlike the IPv6 column, which uses
                // the typed null check.
                return ServerData.IPAddress == null ? null : IPAddress.Parse(ServerData.IPAddress);
            }
        }

        /// <summary>
        /// Gets IP6 address
        /// </summary>
        public IPAddress IP6Address
        {
            get
            {
                return ServerData.IsIP6AddressNull() ? null : IPAddress.Parse(ServerData.IP6Address);
            }
        }

        /// <summary>
        /// Used to set the SERVER's real IP address. If this is wrong then very weird things can happen!
        /// Note that, with IPV6, there are multiple IP addresses for the .net framework, 
        /// but the OS only returns the actual IP Framework. To handle this, we catch the IP 
        /// address in the response, whether we need it now, or not. 
        /// </summary>
        public IPAddress RealIPAddress
        {
            set
            {
                if ( !Equals( IPAddress, value ) )
                {
                    // A null value that differs from the stored address will throw here on
                    // ToString; this setter offers no way to clear the address.
                    ServerData.IPAddress = value.ToString();
                }
            }
        }

        /// <summary>
        /// Sets IP6Address
        /// </summary>
        public IPAddress RealIP6Address
        {
            set
            {
                if (!Equals(IP6Address, value))
                {
                    if (value == null)
                    {
                        // Clearing returns early, so the ToString call below only runs for
                        // non-null addresses.
                        ServerData.SetIP6AddressNull();
                        return;
                    }

                    ServerData.IP6Address = value.ToString();
                }
            }
        }

        /// <summary>
        /// Used to set the SERVER's real IP address. If this is wrong then very weird things can happen!
        /// This IP address is picked up from the Terminal on all responses.
        /// </summary>
        public IPAddress LastContactedIPAddress
        {
            get
            {
                // Stored as text and parsed on every read, so each call returns a new IPAddress
                // instance.
                return ServerCommsData.IsLastContactedIPAddressNull() ? null : IPAddress.Parse ( ServerCommsData.LastContactedIPAddress);
            }
            set
            {
                if (!Equals(LastContactedIPAddress, value))
                {
                    // As with RealIPAddress, this cannot clear the column; a null value that
                    // differs from the stored one throws.
                    ServerCommsData.LastContactedIPAddress = value.ToString();
                }
            }
        }

        /// <summary>
        /// As ICommsClient, used to allow communication with a server with no fixed IP, but DO NOT USE 
        /// for controlling devices - use RealIPAddress for this. SubnetMask property exposes the LastContactedSubnetMask, 
        /// which is used to calculate if two clients are on the same network. 
        /// </summary>
        public IPAddress SubnetMask
        {
            get
            {
                // Exposes the mask from the last contact rather than a configured value, because
                // ICommsClient uses it to judge whether two clients share a network.
                return LastContactedSubnetMask;
            }
        }

        /// <summary>
        /// See <see cref="SubnetMask"/>.
        /// </summary>
        public IPAddress LastContactedSubnetMask
        {
            get
            {
                return ServerCommsData.IsLastContactedSubnetMaskNull() ? null : IPAddress.Parse(ServerCommsData.LastContactedSubnetMask);
            }
            set
            {
                if ( !Equals(LastContactedSubnetMask, value) )
                {
                    ServerCommsData.LastContactedSubnetMask = value.ToString();
                }
            }
        }

        /// <summary>
        /// Gets/Sets the port last contacted from 
        /// </summary>
        public int LastContactedPort
        {
            get
            {
                return ServerCommsData.LastContactedPort;
            }
            set
            {
                if (LastContactedPort != value)
                {
                    ServerCommsData.LastContactedPort = value;
                }
            }
        }

        /// <summary>
        /// Used to set the last time the Server service ccontacted the CMS, if ever. 
        /// </summary>
        public DateTime LastContacted
        {
            get
            {
                // A server that has never made contact reports DateTime.MinValue, so callers
                // compare against that value rather than null.
                return ( ServerCommsData.IsLastContactedNull() ) ? DateTime.MinValue : ServerCommsData.LastContacted;
            }
            set
            {
                // Unlike the other setters, this always writes, so each contact refreshes the row
                // even when the timestamp is the same.
                ServerCommsData.LastContacted = value;
            }
        }

        /// <summary>
        /// Used to set the last CMS server the Server service ccontacted the CMS on, if ever. 
        /// </summary>
        public int ? LastContactedCMSServerID
        {
            get
            {
                return ( ServerCommsData.IsLastContactedCMSServerIDNull() ) ? null : (int?)ServerCommsData.LastContactedCMSServerID;
            }
            set
            {
                if ( LastContactedCMSServerID != value )
                {
                    if ( value.HasValue )
                    {
                        ServerCommsData.LastContactedCMSServerID = value.Value;
                    }
                    else
                    {
                        ServerCommsData.SetLastContactedCMSServerIDNull();
                    }
                }
            }
        }

        /// <summary>
        /// The subnet prefix length of the IP address of the client
        /// </summary>
        public byte ?PrefixLength
        {
            get
            {
                return ( ServerCommsData.IsLastContactedPrefixLengthNull() ) ? null : (byte?)ServerCommsData.LastContactedPrefixLength;
            }
        }

        /// <summary>
        /// Used to set the SERVER's real prefix length. If this is wrong then very weird things can happen!
        /// Note that, with IPV6, there are multiple IP addresses for the .net framework, 
        /// but the OS only returns the actual IP Framework. To handle this, we catch the IP 
        /// address in the response, whether we need it now, or not. 
        /// </summary>
        public byte? RealPrefixLength
        {
            set
            {
                // Equals is used because both sides are nullable; it treats null and null as equal
                // and avoids a write when nothing changed.
                if ( !Equals( PrefixLength, value ) )
                {
                    if ( value == null )
                    {
                        ServerCommsData.SetLastContactedPrefixLengthNull();
                    }
                    else
                    {
                        ServerCommsData.LastContactedPrefixLength = value.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets the OutOfService flag
        /// </summary>
        [DataColumn(typeof(CloudBaseServersDataSet.CloudBaseServerDataTable), nameof(CloudBaseServersDataSet.CloudBaseServerDataTable.OutOfServiceColumn))]
        public bool OutOfService
        {
            get
            {
                return ServerData.OutOfService;
            }
            set
            {
                if (OutOfService != value)
                {
                    ServerData.OutOfService = value;
                }

            }
        }

        #region IXmlFileCapable

        /// <summary>
        /// Returns the XmlFiles needed for provisioning this device.
        /// </summary>
        Velrarix.CMS.RequestBuilding.XmlFileBuilder.XmlFiles IXmlFileCapable.GetAllFiles()
        {
            // Provisioning a server always needs the corporate directory and the MAC address list,
            // combined as flag bits.
            return Velrarix.CMS.RequestBuilding.XmlFileBuilder.XmlFiles.CorporateDirectory | Velrarix.CMS.RequestBuilding.XmlFileBuilder.XmlFiles.MacAddresses;
        }

        /// <summary>
        /// GetPartialProfileFiles
        /// </summary>
        Velrarix.CMS.RequestBuilding.XmlFileBuilder.XmlFiles IXmlFileCapable.GetPartialProfileFiles()
        {
            // No partial profile update applies to a server; only full file sets are sent.
            return Velrarix.CMS.RequestBuilding.XmlFileBuilder.XmlFiles.None;
        }
        #endregion

    }
}
