/*
 * Wraps one region row and exposes its columns as properties: the control channel, the multicast
 * pool, service links, flags and read-only SB534N values. Each settable property compares the new
 * value with the current one, checks range or address format, writes the row, and then calls
 * OnRegionUpdate with a short tag and the new value as text. That single notifier raises
 * RegionUpdate with the region id and the current MediaSbRtpId and IcsControllerId, so subscribers
 * hear each change in the order the setters run.
 */
using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.RegionDataSetTableAdapters;
using Velrarix.CMS.Common;
using System;
using Velrarix.CMS.Business.Api.Attributes;

namespace Velrarix.CMS.BusinessModel
{
    [ApiObjectModel]
    public class Region : IRegionUpdater
    {
        /// <summary>
        /// Backing row read by every getter and written directly by every setter, so nothing is
        /// buffered between this object and the row.
        /// </summary>
        private RegionDataSet.RegionRow _dataRegion;

        public Region(RegionDataSet.RegionRow data)
        {
            _dataRegion = data;
        }

        /// <summary>
        /// The database ID number of this region.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "IDColumn")]
        public int Id { get { return _dataRegion.ID; } }
        
        /// <summary>
        /// Globally Unique Identifier.
        /// </summary>
        [ApiProperty(Name = "Id")]
        [ApiProperty(ModelName = "RegionListItem", Name = "Id")]
        public Guid Guid { get { return _dataRegion.Guid; } }
        
        /// <summary>
        /// Region name.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "NameColumn")]
        [ApiProperty(Name = "Name")]
        [ApiProperty(ModelName = "RegionListItem", Name = "Name")]
        public string Name
        {
            get
            {
                return _dataRegion.Name;
            }
            set
            {
                // Equal values return early, so reassigning the current name raises no event. A
                // changed name is written to the row first, and then the event carries tag "n" and
                // the new text.
                if (Name != value)
                {
                    _dataRegion.Name = value;
                    OnRegionUpdate("n", value);
                }
            }
        }

        /// <summary>
        /// Row version (for data access)
        /// </summary>
        [ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public string RowVersion
        {
            // Region does not derive from BaseObject, so it calls the shared converter statically
            // instead of inheriting it.
            get { return BaseObject.ConvertRowVersionToString(_dataRegion.rv); }
        }

        /// <summary>
        /// The data channel IP address associated with this region
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "ControlChannelAddressColumn")]
        public IPAddress ControlChannelAddress
        {
            get
            {
                // The address is parsed from the stored string on every read, so each call returns
                // a new IPAddress instance, and a null column reads as null.
                return _dataRegion.IsControlChannelAddressNull() ? null : IPAddress.Parse(_dataRegion.ControlChannelAddress);
            }
            internal set
            {
                // Object.Equals copes with null on either side and uses IPAddress value equality,
                // so assigning an equal address parsed separately does nothing.
                if (Object.Equals(ControlChannelAddress, value) == false)
                {
                    if (value == null)
                    {
                        _dataRegion.SetControlChannelAddressNull();
                        OnRegionUpdate("UI_ICS_MCC_DATA_ADDRESS", "0.0.0.0");
                    }
                    else
                    {
                        // Validation runs before the row is touched, so a rejected address leaves
                        // both the stored value and the listeners untouched.
                        if (!NetworkAddress.ValidIp4MulticastAddress(value.ToString()))
                            throw new ArgumentException(Business.Properties.Resources.InvalidMulticastAddress);

                        // Stored as text, which is why the getter has to parse it back.
                        _dataRegion.ControlChannelAddress = value.ToString();

                        OnRegionUpdate("UI_ICS_MCC_DATA_ADDRESS", value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The data channel IP address associated with this region
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "ControlChannelIP6AddressColumn")]
        public IPAddress ControlChannelIP6Address
        {
            get
            {
                return _dataRegion.IsControlChannelIP6AddressNull() ? null : IPAddress.Parse(_dataRegion.ControlChannelIP6Address);
            }
            internal set
            {
                // Same null-aware comparison as the IPv4 address, so setting null when the column
                // is already null raises nothing.
                if (Object.Equals(ControlChannelIP6Address, value) == false)
                {
                    if (value == null)
                    {
                        _dataRegion.SetControlChannelIP6AddressNull();
                        OnRegionUpdate("UI_ICS_MCC_DATA_ADDRESS_IP6", "");
                    }
                    else
                    {
                        // Only IPv6 multicast addresses pass here. An IPv4 address throws even if
                        // it is a valid multicast address.
                        if (!NetworkAddress.ValidIp6MulticastAddress(value.ToString()))
                            throw new ArgumentException(Business.Properties.Resources.InvalidIp6MulticastAddress);

                        _dataRegion.ControlChannelIP6Address = value.ToString();

                        OnRegionUpdate("UI_ICS_MCC_DATA_ADDRESS_IP6", value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The UDP port number associated with the ControlChannelAddress.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "ControlChannelPortColumn")]
        public int ControlChannelPort
        {
            get { return _dataRegion.ControlChannelPort; }
            internal set
            {
                if (ControlChannelPort != value)
                {
                    // Accepts 1024 through 65535 inclusive, so 1023 throws and 65535 is stored.
                    if (value < 1024 || value > 65535)
                        throw new ArgumentException (Constants.InvalidDataPortMessage);

                    _dataRegion.ControlChannelPort = value;
                    OnRegionUpdate("UI_ICS_MCC_DATA_PORT", value.ToString());
                }
            }
        }

        /// <summary>
        /// The TTL for the ControlChannelAddress
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "ControlChannelTTLColumn")]
        public byte ControlChannelTtl
        {
            get { return _dataRegion.ControlChannelTTL; }
            internal set
            {
                if (ControlChannelTtl != value)
                {
                    if (value < 1 || value > 255)
                        throw new ArgumentException (Constants.InvalidTTLMessage);

                    // The byte is sent as decimal text, so a TTL of 64 is reported as "64" under
                    // tag "mccttl".
                    _dataRegion.ControlChannelTTL = value;
                    OnRegionUpdate("mccttl", value.ToString());
                }
            }
        }

        /// <summary>
        /// The DSCP to use for the ControlChannelAddress
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "ControlChannelDSCPColumn")]
        public byte ControlChannelDscp
        {
            get { return _dataRegion.ControlChannelDSCP; }
            internal set
            {
                if (ControlChannelDscp != value)
                {
                    if (value < 0 || value > 63)
                        throw new ArgumentException (Constants.InvalidDscpMessage);

                    // The row is written only after the range check, and the event follows the
                    // write.
                    _dataRegion.ControlChannelDSCP = value;
                    OnRegionUpdate("mccdscp", value.ToString());
                }
            }
        }

        /// <summary>
        /// The timeslot address we allocate from.  This may be a range or single address.
        /// Currently only a newly created region has a fully defined
        /// range because there is a timer process that runs and auto-promotes any
        /// regions with a null range.  This address is the starting address.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "MulticastPoolStartAddressColumn")]
        public IPAddress MulticastPoolStartAddress
        {
            get { return _dataRegion.IsMulticastPoolStartAddressNull() ? null : IPAddress.Parse(_dataRegion.MulticastPoolStartAddress); }
            internal set
            {
                if (Object.Equals(MulticastPoolStartAddress, value) == false)
                {
                    if (value == null)
                    {
                        // Clearing the start address writes null but raises no RegionUpdate, so
                        // listeners are told only about non-null changes to the pool start.
                        _dataRegion.SetMulticastPoolStartAddressNull();
                    }
                    else
                    {
                        // Unlike the two control channel addresses, this accepts either an IPv4 or
                        // an IPv6 multicast address.
                        if (!NetworkAddress.ValidIp4OrIp6MulticastAddress(value.ToString()))
                            throw new ArgumentException(Business.Properties.Resources.InvalidIp4OrIp6MulticastAddress);

                        _dataRegion.MulticastPoolStartAddress = value.ToString();

                        OnRegionUpdate("mcpsa", value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The number of multicast addresses allocated to this region.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "MulticastPoolSizeColumn")]
        public int MulticastPoolSize
        {
            get { return _dataRegion.MulticastPoolSize; }
            internal set
            {
                if (MulticastPoolSize != value)
                {
                    // Pool sizes from 1 through 2500 are accepted, so 0 and 2501 both throw before
                    // the row changes.
                    if (value < 1 || value > 2500)
                        throw new ArgumentException (Constants.InvalidMulticastPoolSize);
                    _dataRegion.MulticastPoolSize = value;
                    OnRegionUpdate("mcps", value.ToString());
                }
            }
        }

        /// <summary>
        /// The UDP port number to use when allocating addresses from the Multicast
        /// address field.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "MulticastPoolPortColumn")]
        public int MulticastPoolPort
        {
            get { return _dataRegion.MulticastPoolPort; }
            internal set
            {
                if (MulticastPoolPort != value)
                {
                    // The upper bound is 65534, one below the control channel port's limit, so
                    // 65535 is accepted there but throws here.
                    if (value < 1024 || value > 65534)
                        throw new ArgumentException (Constants.InvalidPortMessage);
                    _dataRegion.MulticastPoolPort = value;
                    OnRegionUpdate("mcpp", value.ToString());
                }
            }
        }

        /// <summary>
        /// Enable or disable domain (region) membership check.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "DomainCheckingColumn")]
        public bool DomainChecking
        {
            get { return _dataRegion.DomainChecking; }
            internal set
            {
                if (DomainChecking != value)
                {
                    _dataRegion.DomainChecking = value;
                    // Boolean ToString sends "True" or "False" as the value for tag "rdc".
                    OnRegionUpdate("rdc", value.ToString());
                }
            }
        }

        /// <summary>
        /// SB-RTP multicast address ID.
        /// </summary>
        public int MediaSbRtpId
        {
            get { return _dataRegion.MediaSbRTPID; }
            internal set
            {
                // There is no range check, so any int, zero or negative included, is stored and
                // announced.
                if (MediaSbRtpId != value)
                {
                    _dataRegion.MediaSbRTPID = value;
                    // The row is updated before the event, so the MediaSbRtpId argument in this
                    // event already holds the new value.
                    OnRegionUpdate("sbrtpm", value.ToString());
                }
            }
        }

        /// <summary>
        /// The VoiceService associated with this region.
        /// </summary>
        public int? IcsControllerId
        {
            // A null column maps to a null int? rather than throwing from the typed accessor.
            get { return _dataRegion.IsICSControllerIDNull() ? (int?)null : _dataRegion.ICSControllerID; }
            internal set
            {
                // Lifted comparison: null against null counts as equal and raises nothing, while
                // null against 5 differs and proceeds.
                if (IcsControllerId != value)
                {
                    if (value != null)
                    {
                        _dataRegion.ICSControllerID = (int)value;
                        // A nullable int with a value prints as its digits, and clearing sends an
                        // empty string under the same "rics" tag. In both cases the event's
                        // IcsControllerId argument reflects the new state.
                        OnRegionUpdate("rics", value.ToString());
                    }
                    else
                    {
                        _dataRegion.SetICSControllerIDNull();
                        OnRegionUpdate("rics", string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// P2P Priority.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "P2PPriorityColumn")]
        public bool P2PPriority
        {
            get
            {
                return _dataRegion.P2PPriority;
            }
            internal set
            {
                if (P2PPriority != value)
                {
                    _dataRegion.P2PPriority = value;
                    // The flag is cast to OnOffBool, whose conversion to string supplies the event
                    // text because OnRegionUpdate takes a string.
                    OnRegionUpdate("UI_P2P_HAS_PRIORITY", (OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// Multicast session leave messsages automatically.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "IGMPAutoLeaveColumn")]
        public bool IGMPAutoLeave
        {
            get
            {
                return _dataRegion.IGMPAutoLeave;
            }
            internal set
            {
                if (IGMPAutoLeave != value)
                {
                    _dataRegion.IGMPAutoLeave = value;
                    // Uses the same OnOffBool conversion as P2PPriority, so both flags report
                    // their text in one format.
                    OnRegionUpdate("UI_IGMP_AUTO_LEAVE", (OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// If we should use DMVS to invoke intercom call.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "IntercomDMVSColumn")]
        public bool IntercomDMVS
        {
            get
            {
                return _dataRegion.IntercomDMVS;
            }
            internal set
            {
                if (IntercomDMVS != value)
                {
                    _dataRegion.IntercomDMVS = value;
                    // Unlike the two flags above, this one is converted through TrueFalseBool, so
                    // its event text follows that type's string form.
                    OnRegionUpdate("UI_REMOTE_INTERCOM_SUPPORT", (TrueFalseBool)value);
                }
            }
        }

        /// <summary>
        /// The ID in the SB534N table for this region. May be null.
        /// </summary>
        public int? SB534N_ID
        {
            get
            {
                // The SB534N properties have only getters, so they never raise RegionUpdate. A
                // null ID column reads as null.
                return _dataRegion.IsSB534N_IDNull() ? (int?)null : _dataRegion.SB534N_ID;
            }
        }

        /// <summary>
        /// Determines if the value in the SB534N table for this region is a system controller
        /// or just an electric signature.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "SB534N_SystemControllerColumn")]
        public bool SB534N_IsSystemController
        {
            get
            {
                return _dataRegion.SB534N_SystemController;
            }
        }

        /// <summary>
        /// The SB534N client number assigned to this region.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "SB534N_ClientNumberColumn")]
        public int SB534N_ClientNumber
        {
            get
            {
                return _dataRegion.SB534N_ClientNumber;
            }
        }

        /// <summary>
        /// The SB534N site number assigns to this region.
        /// </summary>
        [DataColumn(typeof(RegionDataSet.RegionDataTable), "SB534N_SiteNumberColumn")]
        public int SB534N_SiteNumber
        {
            get
            {
                return _dataRegion.SB534N_SiteNumber;
            }
        }

        /// <summary>
        /// The ID of the service that implements real-time language translation.
        /// </summary>
        public int? TranslationServiceAddressId
        {
            // A null column is exposed as null instead of reaching the typed accessor.
            get { return _dataRegion.IsTranslationServiceAddressIDNull() ? (int?)null : _dataRegion.TranslationServiceAddressID; }
            internal set
            {
                if (TranslationServiceAddressId != value)
                {
                    // Setting a value stores it and sends its digits under tag "ts". Clearing sets
                    // the column null and sends an empty string under the same tag.
                    if (value != null)
                    {
                        _dataRegion.TranslationServiceAddressID = (int) value;
                        OnRegionUpdate("ts", value.ToString());
                    }
                    else
                    {
                        _dataRegion.SetTranslationServiceAddressIDNull();
                        OnRegionUpdate("ts", string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Invoked when any property is changed.
        /// </summary>
        public event EventHandler<RegionUpdateEventArgs> RegionUpdate;

        /// <summary>
        /// Every setter funnels through here, so any new setting must call this with its own tag to
        /// reach subscribers.
        /// </summary>
        private void OnRegionUpdate(string tag, string value)
        {
            // With no subscribers nothing is built or sent, and the row change still stands.
            if (RegionUpdate != null)
            {
                // MediaSbRtpId and IcsControllerId are read at raise time, after the row write, so
                // each event carries the region's latest values for both, whichever property
                // changed.
                RegionUpdate(this, new RegionUpdateEventArgs(Id, tag, value, MediaSbRtpId, IcsControllerId));
            }
        }
    }
}
