/*
 * Wraps one SIP trunk data row and exposes its columns as typed properties, turning null columns
 * into empty strings or null and checking ports, addresses and priorities before they are written.
 * Most setters compare against the current value first. They write the row and raise
 * SipTrunkUpdate only when the value differs, and the event carries the trunk Id and PbxId. The
 * destination fields have private setters and change together through SetDestination. That method
 * sets an ICS destination by PBX id, or any other destination by address and port. Changes stay in
 * the row until a save elsewhere.
 */
using System;
using System.Net.Sockets;
using static Velrarix.CMS.Business.DataAccess.SIP_PBXDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class SipTrunkTableModel : BaseObject, ISipTrunkUpdater
    {
        public const int kDefaultICS_SIPTrunkPort = 5080;

        /// <summary>
        /// Raised after a guarded setter changes the row; writes to PbxId and UseIP6Address do not
        /// raise it.
        /// </summary>
        public event EventHandler<SipTrunkUpdateEventArgs> SipTrunkUpdate;

        /// <summary>
        /// Every property reads and writes this row directly, so anyone sharing the row sees the
        /// changes.
        /// </summary>
        private readonly SipTrunkRow data;

        public SipTrunkTableModel(SipTrunkRow data)
        {
            this.data = data;
        }

        public int Id
        {
            get { return data.Id; }
        }

        public string RowVersion
        {
            get { return ConvertRowVersionToString(data.rv); }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.PbxIdColumn))]
        public int PbxId
        {
            get { return data.PbxId; }
            // Writes straight to the row with no check and no update event.
            set { data.PbxId = value; }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.DestinationAddressColumn))]
        public string DestinationAddress
        {
            get
            {
                // A null column reads as an empty string, so callers never get null from this
                // getter.
                if (data.IsDestinationAddressNull() == false)
                    return data.DestinationAddress;
                else
                    return string.Empty;
            }
            private set
            {
                if (DestinationAddress != value)
                {
                    // Null and empty both clear the column, which matches the getter reporting a
                    // null column as empty.
                    if (value == string.Empty || value == null)
                        data.SetDestinationAddressNull();
                    else
                    {
                        // The address is lowercased before it is checked and stored, so "ABC::1"
                        // is validated and saved as "abc::1".
                        var destAddress = value.ToLower();
                        // The check against the IPv4 and IPv6 families runs before the row is
                        // touched, so if it throws, the stored address stays unchanged and no
                        // event is raised.
                        NetworkAddress.EnsureValidAddress(destAddress, AddressFamily.InterNetwork, AddressFamily.InterNetworkV6);
                        data.DestinationAddress = destAddress;
                    }
                    OnSipTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.DestinationPortColumn))]
        public int DestinationPort
        {
            get { return data.DestinationPort; }
            private set
            {
                // The range check runs only when the value differs from the stored port.
                if (DestinationPort != value)
                {
                    // Accepted ports are 1024 to 65535 inclusive; 1023 or 65536 throws
                    // ArgumentException and leaves the row unchanged.
                    if (value < 1024 || value > 65535) //range recommended for SIP
                    {
                        throw new ArgumentException(Constants.InvalidDataPortMessage);
                    }
                    else
                    {
                        data.DestinationPort = value;
                        OnSipTrunkUpdate();
                    }
                }
            }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.DestinationPbxIdColumn))]
        public int? DestinationPbxId
        {
            get
            {
                // A null column maps to a null int?, so a missing id stays distinct from 0.
                if (data.IsDestinationPbxIdNull() == false)
                {
                    return data.DestinationPbxId;
                }
                return null;
            }
            private set
            {
                // In a nullable comparison null equals null, so clearing an id that is already
                // null raises nothing.
                if (DestinationPbxId != value)
                {
                    if (value == null)
                    {
                        data.SetDestinationPbxIdNull();
                    }
                    else
                    {
                        data.DestinationPbxId = value.Value;
                    }
                    OnSipTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.UseIP6AddressColumn))]
        public bool UseIP6Address
        {
            get { return data.UseIP6Address; }
            // Like PbxId, this is written without a check or an update event.
            set { data.UseIP6Address = value; }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.DestinationTypeColumn))]
        public PBXType DestinationType
        {
            // The row stores the type as an int, and it is cast to PBXType with no range check.
            get { return (PBXType)data.DestinationType; }
            private set
            {
                if (DestinationType != value)
                {
                    data.DestinationType = (int)value;
                    OnSipTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.PriorityColumn))]
        public int Priority
        {
            get { return data.Priority; }
            set
            {
                if (this.Priority != value)
                {
                    // Priority must lie in 1..9999; 0 or 10000 throws ArgumentException before the
                    // row is written.
                    if (value < 1 || value > 9999)
                    {
                        throw new ArgumentException(Constants.InvalidSipTrunkPriorityMessage);
                    }
                    else
                    {
                        data.Priority = value;
                        OnSipTrunkUpdate();
                    }
                }
            }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.SipTrunkPolicyIdColumn))]
        public int SipTrunkPolicyId
        {
            get { return data.SipTrunkPolicyId; }
            set
            {
                // Any int is accepted, and only a change raises the update.
                if (SipTrunkPolicyId != value)
                {
                    data.SipTrunkPolicyId = value;
                    OnSipTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(SipTrunkDataTable), nameof(SipTrunkDataTable.LabelColumn))]
        public string Label
        {
            get
            {
                if (!data.IsLabelNull())
                {
                    return data.Label;
                }
                return string.Empty;
            }
            set
            {
                if (Label != value)
                {
                    // A null, empty or whitespace-only label clears the column, which then reads
                    // back as an empty string.
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        data.SetLabelNull();
                    }
                    else
                    {
                        data.Label = value;
                    }

                    OnSipTrunkUpdate();
                }
            }
        }

        /// <summary>
        /// Set the destination of this SIP trunk
        /// </summary>
        /// <remarks>
        /// User needs to call Save to save the changes to database
        /// </remarks>
        internal void SetDestination(PBXType destinationType, int? destinationPbxId, string destinationAddress, int destinationPort)
        {
            // The type is assigned first, so if the ICS branch then throws for a missing PBX id,
            // the new type and its update event have already been applied.
            DestinationType = destinationType;

            // ICS destinations are reached by PBX id, so the address is cleared and the port comes
            // from a default. Any other type uses the given address and port and clears the PBX
            // id.
            if (destinationType == PBXType.ICS)
            {
                if (!destinationPbxId.HasValue)
                {
                    throw new System.ArgumentException("No Destination PBX");
                }

                DestinationPbxId = destinationPbxId;
                // The port comes from DefaultColumn's ToInt32 for the DestinationPort name, and it
                // still passes through the 1024–65535 check in the setter.
                var defaultColumn = new DefaultColumn<SipTrunkTableModel>();
                DestinationAddress = null;
                DestinationPort = defaultColumn.ToInt32(nameof(DestinationPort));
            }
            else
            {
                // The address is set before the port, so an invalid port throws after the new
                // address is already stored.
                DestinationAddress = destinationAddress;
                DestinationPort = destinationPort;
                DestinationPbxId = null;
            }
        }

        /// <summary>
        /// Each property change raises its own event, so a single SetDestination call can raise up
        /// to four.
        /// </summary>
        private void OnSipTrunkUpdate()
        {
            // The call is skipped when there are no subscribers, so a null delegate is never
            // invoked.
            if (SipTrunkUpdate != null)
            {
                var args = new SipTrunkUpdateEventArgs()
                {
                    Id = Id,
                    PbxId = PbxId
                };
                SipTrunkUpdate(this, args);
            }
        }
    }
}
