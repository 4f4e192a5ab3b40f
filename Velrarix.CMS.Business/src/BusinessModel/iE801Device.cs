/*
 * Wraps one iE801 expansion-unit row, exposing its unit number, row version and IP address, and
 * reports IP changes as device updates. Tags are templates with a {0} slot that OnDeviceUpdate
 * fills with the unit number, so two units share the tag text but send distinct tags.
 */
using System;
using System.Net;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    public class iE801Device : IDeviceUpdater
    {
        private DeviceDataSet.iE801DeviceRow _dataRow;

        private DeviceDataSet.iE801DeviceRow DataRow
        {
            get { return _dataRow; }
        }

        public iE801Device(DeviceDataSet.iE801DeviceRow row)
        {
            _dataRow = row;
		}
		 
        public int DeviceID
        {
            get { return DataRow.DeviceID; }
        }

        public iE801ExpansionUnit iE801UnitNumber
        {
            get { return (iE801ExpansionUnit)DataRow.iE801UnitNumber; }
        }

        public string RowVersion
        {
            get
            {
                // A null rv yields an empty string rather than a converted version.
                if (DataRow.IsrvNull())
                    return String.Empty;
                return BaseObject.ConvertRowVersionToString(DataRow.rv);
            }
        }

        public IPAddress IPAddress
        {
            get
            {
                if (DataRow.IsIPAddressNull())
                    return null;
                // The column is stored as text and parsed on every read.
                return IPAddress.Parse(DataRow.IPAddress);
            }
            set
            {
                // Object.Equals compares the parsed address with the new one by value, so
                // reassigning the same address sends nothing.
                if (!Object.Equals(IPAddress, value))
                {
                    if (value == null)
                    {
                        DataRow.SetIPAddressNull();
                        // Clearing sends an empty string as the value.
                        OnDeviceUpdate("IE801_{0}_IP_ADDRESS", String.Empty);
                    }
                    else
                    {
                        DataRow.IPAddress = value.ToString();
                        OnDeviceUpdate("IE801_{0}_IP_ADDRESS", DataRow.IPAddress);
                    }
                }
            }
        }

        internal void ClearIPAddress(bool dhcpOn)
        {
            // With DHCP on, the address is cleared silently. With DHCP off, the address is cleared
            // if present, and an empty update is always raised, even when there was no address.
            if (dhcpOn)
            {
                if (IPAddress != null)
                {
                    DataRow.SetIPAddressNull();
                }
            }
            else
            {
                if (IPAddress != null)
                {
                    DataRow.SetIPAddressNull();
                }
          
                OnDeviceUpdate("IE801_{0}_IP_ADDRESS", String.Empty);
            }
        }
        #region IDeviceUpdater Members

        private void OnDeviceUpdate(string tag, string value)
        {
            if (DeviceUpdate != null)
            {
                // Formatting only happens when someone is subscribed; for a unit whose enum value
                // is 2, the tag becomes IE801_2_IP_ADDRESS.
                tag = String.Format(tag, (int)iE801UnitNumber);
                var e = new DeviceUpdateEventArgs(DeviceID, tag, value);
                DeviceUpdate(this, e);
            }
        }

        public event EventHandler<DeviceUpdateEventArgs> DeviceUpdate;
        #endregion
    }
}
