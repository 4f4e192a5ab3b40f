/*
 * Wraps one EthernetPortRow as a port's settings and defines EthernetPortParams, an immutable set
 * of the same settings plus a row version. EthernetPort properties read the row, and their
 * internal setters write it only when the value differs. None of them raises an event, and
 * HasChanged reports whether the row is in the Modified state.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Fields are readonly and set once in the constructor, so a params object cannot change after
    /// it is built.
    /// </summary>
    public class EthernetPortParams
    {
        public readonly int PortNumber;
        public readonly EthernetOperation Mode;
        public readonly EthernetNegotiation AutoNegotiate;
        public readonly NetworkSpeed Speed;
        public readonly DuplexMode DuplexMode;
        public readonly string RowVersion;

        public EthernetPortParams(int portNumber, EthernetOperation mode, EthernetNegotiation autoNegotiate, NetworkSpeed speed, DuplexMode duplexMode, string rowVersion)
        {
            PortNumber = portNumber;
            Mode = mode;
            AutoNegotiate = autoNegotiate;
            Speed = speed;
            DuplexMode = duplexMode;
            RowVersion = rowVersion;
        }
    }

    public class EthernetPort
    {
        #region Public Constants
        /// <summary>
        /// Port numbers start at 1, not 0.
        /// </summary>
        public const int kFirstEthernetPort = 1;
        public const int kSecondEthernetPort = 2;
        #endregion // Public Constants
        #region Private Members
        private DevicePoliciesDataSet.EthernetPortRow _row;
        #endregion // Private Members

        #region Constructors
        internal EthernetPort(DevicePoliciesDataSet.EthernetPortRow row)
        {
            _row = row;
        }

        #endregion // Constructors

        #region Properties

        public int EthernetId
        {
            get { return _row.EthernetID; }
        }

        public int PortNumber
        {
            get { return _row.PortNumber;  }
        }

        public EthernetOperation Mode
        {
            get { return (EthernetOperation)_row.Mode; }
            internal set { if (Mode != value) { _row.Mode = (int)value; } }
        }

        public EthernetNegotiation AutoNegotiate
        {
            // Stored as a bool: true reads as Auto and false as Manual. On set, Auto writes true
            // and any other value writes false.
            get { return _row.AutoNegotiate ? EthernetNegotiation.Auto : EthernetNegotiation.Manual; }
            internal set { if (_row.AutoNegotiate != (value == EthernetNegotiation.Auto)) { _row.AutoNegotiate = (value == EthernetNegotiation.Auto); } }
        }

        public NetworkSpeed Speed
        {
            get { return (NetworkSpeed)_row.Speed; }
            internal set { if (Speed != value) { _row.Speed = (int)value; } }
        }

        public DuplexMode DuplexMode
        {
            get { return (DuplexMode)_row.DuplexMode; }
            internal set { if (DuplexMode != value) { _row.DuplexMode = (int)value; } }
        }

        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_row.rv); }
        }

        internal bool HasChanged
        {
            // True only for the Modified state; a newly added, unchanged or deleted row gives
            // false.
            get { return _row.RowState == System.Data.DataRowState.Modified; }
        }
        #endregion // Properties
    }
}
