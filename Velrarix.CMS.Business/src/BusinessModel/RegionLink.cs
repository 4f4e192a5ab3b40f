/*
 * Presents one stored region link row as a business object, reading the identifiers, name, row
 * version and both region IDs straight from the row. Only the first region's local multicast
 * address and port can be changed. Both setters check the new value before writing it into the
 * row, so a rejected value throws ArgumentException and leaves the row as it was.
 */
using System;
using System.Net;

using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
	/// <summary>
	/// Allow Power Controllers in different regions to share their power state.
	/// </summary>
    public class RegionLink : BaseObject
    {
        /// <summary>
        /// The row is held by reference, so setters write into the same data row that was passed to
        /// the constructor.
        /// </summary>
        private RegionLinkDataSet.RegionLinkRow _dataRegionLink;

        internal RegionLink(RegionLinkDataSet.RegionLinkRow data)
        {
            _dataRegionLink = data;
        }

        [DataColumn(typeof(RegionLinkDataSet.RegionLinkDataTable), "IDColumn")]
        public int Id { get { return _dataRegionLink.ID; } }

        [DataColumn(typeof(RegionLinkDataSet.RegionLinkDataTable), "NameColumn")]
        public string Name { get { return _dataRegionLink.Name; } }

        /// <summary>
        /// The row's rv column is turned into text by the BaseObject conversion, giving callers a
        /// string version stamp.
        /// </summary>
        public string RowVersion { get { return ConvertRowVersionToString(_dataRegionLink.rv); } }

        [DataColumn(typeof(RegionLinkDataSet.RegionLinkDataTable), "Region1IDColumn")]
        public int Region1Id { get { return _dataRegionLink.Region1ID; } }

        [DataColumn(typeof(RegionLinkDataSet.RegionLinkDataTable), "Region1LocalAddressColumn")]
        public IPAddress Region1LocalAddress
        {
            get
            {
                // A null column reads as a null address; otherwise the stored text is parsed into
                // a new IPAddress on each read.
                if (_dataRegionLink.IsRegion1LocalAddressNull())
                {
                    return null;
                }
                return IPAddress.Parse(_dataRegionLink.Region1LocalAddress);
            }
            internal set
            {
                if (Region1LocalAddress != value)
                {
                    // Only IPv4 multicast addresses are accepted here, while the voice service
                    // address setter also allows IPv6.
                    if (NetworkAddress.ValidIp4MulticastAddress(value.ToString()) == false)
                    {
                        throw new ArgumentException(Business.Properties.Resources.InvalidMulticastAddress);
                    }

                    _dataRegionLink.Region1LocalAddress = value.ToString();
                }
            }
        }

        [DataColumn(typeof(RegionLinkDataSet.RegionLinkDataTable), "Region1LocalPortColumn")]
        public int Region1LocalPort
        {
            get
            {
                return _dataRegionLink.Region1LocalPort;
            }
            internal set
            {
                if (Region1LocalPort != value)
                {
                    // The range 1024 to 65534 is inclusive: 1024 and 65534 are stored, while 1023
                    // or 65535 throw before the row is touched.
                    if ((value < 1024) || (value > 65534))
                    {
                        throw new ArgumentException(Constants.InvalidPortMessage);
                    }
                    _dataRegionLink.Region1LocalPort = value;
                }
            }
        }

        [DataColumn(typeof(RegionLinkDataSet.RegionLinkDataTable), "Region2IDColumn")]
        public int Region2Id { get { return _dataRegionLink.Region2ID; } }

        [DataColumn(typeof(RegionLinkDataSet.RegionLinkDataTable), "SB534N_GIDColumn")]
        public int SB534N_GID { get { return _dataRegionLink.SB534N_GID; } }
    }
}
