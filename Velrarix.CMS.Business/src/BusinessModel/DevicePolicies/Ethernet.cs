/*
 * Wraps one EthernetRow of the device policies dataset together with its port rows keyed by port
 * number, and maps device and policy types to port counts. Setters compare with the stored value
 * first, validate where there is a range, write the row and then raise EthernetUpdate with the
 * policy Id, a tag and the new value as a string. Subscribers attach through the IEthernetUpdater
 * interface. Ports are handed out as fresh EthernetPort wrappers over the shared port rows, so
 * changes made through them land in the same dataset.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public class Ethernet : IDevicePolicyBusinessModel, IEthernetUpdater
    {
        #region Constants
        /// <summary>
        /// Port counts returned by GetEthernetPortCount; the dual count is reached only through the
        /// device-type overload.
        /// </summary>
        private const int kTurretEthernetPortCount = 6;
        private const int kSinglePortCount = 1;
        private const int kDualPortCount = 2;
        public const int kMinMTUValue = 1000;
        /// <summary>
        /// Lower bound reported by InvalidTurretMTUMessage; the MTU setter below checks
        /// kMinMTUValue.
        /// </summary>
        public const int kMinTurretMTUValue = 1280;
        public const int kMaxMTUValue = 1500;
        public const int kDefaultMTUValue = 1500;
        #endregion

        #region Private Members
        private DevicePoliciesDataSet.EthernetRow _ethernetRow;
        /// <summary>
        /// Keyed by port number, which is the key GetEthernetPort looks up.
        /// </summary>
        private Dictionary<int, DevicePoliciesDataSet.EthernetPortRow> _ethernetPortRows;
        #endregion // Private Members

        #region Error Messages
        public static string InvalidMTUMessage
        {
            get { return string.Format(Resources.BadMTUValue, kMinMTUValue, kMaxMTUValue); }
        }
        public static string InvalidTurretMTUMessage
        {
            get { return string.Format(Resources.BadMTUValue, kMinTurretMTUValue, kMaxMTUValue); }
        }
        #endregion // Error Messages

        #region Constructors
        internal Ethernet(DevicePoliciesDataSet.EthernetRow ethernetRow, Dictionary<int, DevicePoliciesDataSet.EthernetPortRow> ethernetPortRows)
        {
            _ethernetRow = ethernetRow;
            _ethernetPortRows = ethernetPortRows;
        }

        /// <summary>
        /// Starts with no port rows, so GetEthernetPort on this instance throws for every port
        /// number.
        /// </summary>
        internal Ethernet(DevicePoliciesDataSet.EthernetRow ethernetRow)
        {
            _ethernetRow = ethernetRow;
            _ethernetPortRows = new Dictionary<int, DevicePoliciesDataSet.EthernetPortRow>();
        }
        #endregion // Constructors

        #region Properties

        public int Id
        {
            get { return _ethernetRow.ID; }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.EthernetDataTable), "NameColumn")]
        public string Name
        {
            get { return _ethernetRow.Name; }
            internal set { if (Name != value) { _ethernetRow.Name = value; } }
        }
        public EthernetPortsPolicyType Type
        {
            // Read-only here, and cast straight from the stored int.
            get { return (EthernetPortsPolicyType)_ethernetRow.Type; }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.EthernetDataTable), "MTUColumn")]
        public int MTU
        {
            get { return _ethernetRow.MTU; }
            internal set
            {
                // The range check runs only on a change, so setting the current MTU again never
                // throws. Example: 1000 and 1500 pass, while 999 or 1501 throws ArgumentException
                // with the 1000 to 1500 message and the row keeps its old MTU.
                if (MTU != value)
                {
                    if (value < kMinMTUValue || value > kMaxMTUValue)
                        throw new ArgumentException(InvalidMTUMessage);

                    _ethernetRow.MTU = value;
                    OnEthernetUpdate("MTU_VALUE", value.ToString());
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.EthernetDataTable), "SpanningTreeEnabledColumn")]
        public bool SpanningTreeEnabled
        {
            get { return _ethernetRow.SpanningTreeEnabled; }
            internal set
            {
                if (SpanningTreeEnabled != value)
                {
                    // Only the row changes; no update event is raised for this column.
                    _ethernetRow.SpanningTreeEnabled = value;
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.EthernetDataTable), "EnableIPv6Column")]
        public bool EnableIPv6
        {
            get { return _ethernetRow.EnableIPv6; }
            internal set
            {
                if ( EnableIPv6 != value )
                {
                    _ethernetRow.EnableIPv6 = value;
                    // The event carries the comms value from GetCommsValueForIPEnable, read after
                    // the row is written, so it matches the new flag.
                    OnEthernetUpdate("IP_ENABLE", GetCommsValueForIPEnable());
                }
            }
        }

        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_ethernetRow.rv); }
        }
        #endregion // Properties

        #region Public Methods

        /// <summary>
        /// Each call builds a new wrapper over the same row, so two calls give distinct objects
        /// that share and change one row. An unknown port number throws BadLogicException.
        /// </summary>
        public EthernetPort GetEthernetPort(int portNumber)
        {
            if (_ethernetPortRows.ContainsKey(portNumber))
            {
                return new EthernetPort(_ethernetPortRows[portNumber]);
            }
            else
            {
                throw new BadLogicException("EthernetPort settings could not be accessed.");
            }
        }

        /// <summary>
        /// Only Turret (6) and SinglePort (1) are mapped; any other policy type throws
        /// BadLogicException.
        /// </summary>
        public static int GetEthernetPortCount(EthernetPortsPolicyType type)
        {
            switch (type)
            {
                case EthernetPortsPolicyType.Turret:
                    return kTurretEthernetPortCount;
                case EthernetPortsPolicyType.SinglePort:
                    return kSinglePortCount;
                default:
                    Exception logicException = new BadLogicException("GetEthernetPortCount called with invalid type");
                    throw logicException;
            }
        }

        /// <summary>
        /// ID808 maps to the turret count of 6, the four single-port devices map to 1, and ID924
        /// maps to 2 directly; any other device type throws BadLogicException.
        /// </summary>
        public static int GetEthernetPortCount(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ID808:
                    return GetEthernetPortCount(EthernetPortsPolicyType.Turret);

                case DeviceType.IG330:
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID704:
                    return GetEthernetPortCount(EthernetPortsPolicyType.SinglePort);

                case DeviceType.ID924:
                    return kDualPortCount;

                default:
                    Exception ex = new BadLogicException("GetEthernetPortCount called with invalid device type");
                    throw ex;
            }
        }

        /// <summary>
        /// Off maps to IP4 and on maps to PreferIP6, each turned into text by
        /// CommsValueAttribute.GetString.
        /// </summary>
        public string GetCommsValueForIPEnable()
        {
            if (!EnableIPv6)
            {
                return CommsValueAttribute.GetString(IPEnableMode.IP4);
            }
            else
            {
                return CommsValueAttribute.GetString(IPEnableMode.PreferIP6);
            }
        }
        #endregion // Public Methods

        #region IEthernetUpdater
        /// <summary>
        /// Explicit implementation: handlers can be added only through an IEthernetUpdater
        /// reference, and they land on the private event below.
        /// </summary>
        event EventHandler<EthernetUpdateEventArgs> IEthernetUpdater.EthernetUpdate
        {
            add { EthernetUpdate += value; }
            remove { EthernetUpdate -= value; }
        }
        #endregion

        #region Event Handles
        private event EventHandler<EthernetUpdateEventArgs> EthernetUpdate;

        private void OnEthernetUpdate(string tag, string value)
        {
            // With no subscriber the change stays in the row only and no event args are built.
            if (EthernetUpdate != null)
            {
                EthernetUpdate(this, new EthernetUpdateEventArgs(Id, tag, value));
            }
        }
        #endregion // Event Handlers
    }
}
