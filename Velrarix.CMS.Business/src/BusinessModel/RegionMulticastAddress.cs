/*
 * Read-only value wrapper over a region multicast address row that treats two instances as equal
 * when their address and port match, whichever row they come from.
 */
using System;
using System.Net;

using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    public class RegionMulticastAddress
    {
        private RegionDataSet.RegionMulticastAddressRow _dataRegionMulticastAddress;

        internal RegionMulticastAddress(RegionDataSet.RegionMulticastAddressRow data)
        {
            _dataRegionMulticastAddress = data;
        }

        public IPAddress Address
        {
            get
            {
                // A null column gives a null address, which Equals still compares, so two
                // null-address entries with the same port are equal.
                if (_dataRegionMulticastAddress.IsAddressNull())
                {
                    return null;
                }

                return IPAddress.Parse(_dataRegionMulticastAddress.Address);
            }
        }

        public int Port { get { return _dataRegionMulticastAddress.Port; } }

        public static bool operator ==(RegionMulticastAddress obj1, RegionMulticastAddress obj2)
        {
            // Same value comparison as Equals; two null operands are equal, one null operand is not.
            return object.Equals(obj1, obj2);
        }

        public static bool operator !=(RegionMulticastAddress obj1, RegionMulticastAddress obj2)
        {
            return !object.Equals(obj1, obj2);
        }

        public override bool Equals(object address)
        {
            // object.Equals compares the parsed addresses by value, which matters because each
            // read of Address builds a new IPAddress.
            return (address is RegionMulticastAddress)
                && object.Equals((address as RegionMulticastAddress).Address, this.Address)
                && ((address as RegionMulticastAddress).Port == this.Port);
        }

        public override int GetHashCode()
        {
            // Hashes the same address and port pair that Equals compares, so equal instances give
            // equal hash codes.
            return (Address, Port).GetHashCode();
        }
    }
}
