/*
 * Wraps one call-logging row, maps its columns to typed properties and announces changes through
 * the ICallLoggingUpdater event. Setters compare against the current value, write the row and then
 * raise CallLoggingUpdate. Three private overloads build the event args from a string, a nullable
 * server id or a CDRProtocol, so each setting reaches listeners in its own type. Name is the only
 * setter that raises nothing, and the internal constructor limits creation to this assembly.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public class CallLogging : ICallLoggingUpdater, IDevicePolicyBusinessModel
    {
        private Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CallLoggingRow _row;
        internal CallLogging(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CallLoggingRow row)
        {
            _row = row;
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CallLoggingDataTable), "IDColumn")]
        public int Id { get { return _row.ID; } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CallLoggingDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            internal set
            {
                if (Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        /// <summary>
        /// The protocol is kept in an int column and cast to and from CDRProtocol. The event
        /// receives the enum itself, not text.
        /// </summary>
        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CallLoggingDataTable), "CDRProtocolVersionColumn")]
        public CDRProtocol CdrProtocolVersion
        {
            get { return (CDRProtocol)(_row.CDRProtocolVersion); }
            internal set
            {
                if (CdrProtocolVersion != value)
                {
                    _row.CDRProtocolVersion = (int)value;
                    OnCallLoggingUpdate(PolicyTags.CDR_PROTOCOL_VERSION, value);
                }
            }
        }

        /// <summary>
        /// A database null maps to a null id and back. Assigning null calls
        /// SetPrimaryCDSAddressIDNull instead of writing a number, and the null is still passed to
        /// the event.
        /// </summary>
        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CallLoggingDataTable), "PrimaryCDSAddressIDColumn")]
        public int? PrimaryCdsServerId
        {
            get { return _row.IsPrimaryCDSAddressIDNull() ? default(int?) : _row.PrimaryCDSAddressID; }
            internal set
            {
                if (PrimaryCdsServerId != value)
                {
                    if (value.HasValue)
                    {
                        _row.PrimaryCDSAddressID = value.Value;
                    }
                    else
                    {
                        _row.SetPrimaryCDSAddressIDNull();
                    }

                    OnCallLoggingUpdate(PolicyTags.CDR_SERVER_ADDR, value);
                }
            }
        }

        /// <summary>
        /// Same null handling as the primary id, reported under the secondary-server tag.
        /// </summary>
        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CallLoggingDataTable), "SecondaryCDSAddressIDColumn")]
        public int? SecondaryCdsServerId
        {
            get { return _row.IsSecondaryCDSAddressIDNull() ? default(int?) : _row.SecondaryCDSAddressID; }
            internal set
            {
                if (SecondaryCdsServerId != value)
                {
                    if (value.HasValue)
                    {
                        _row.SecondaryCDSAddressID = value.Value;
                    }
                    else
                    {
                        _row.SetSecondaryCDSAddressIDNull();
                    }

                    OnCallLoggingUpdate(PolicyTags.CDR_SECONDARY_SERVER_ADDR, value);
                }
            }
        }

        /// <summary>
        /// The boolean is stored as is, while the event receives the text from value.ToOnOffBool()
        /// rather than bool.ToString().
        /// </summary>
        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CallLoggingDataTable), "LogRingEventsColumn")]
        public bool LogRingEvents
        {
            get { return _row.LogRingEvents; }
            internal set
            {
                if (LogRingEvents != value)
                {
                    _row.LogRingEvents = value;
                    OnCallLoggingUpdate(PolicyTags.CDR_LOG_RING_EVENTS, value.ToOnOffBool());
                }
            }
        }

        public string RowVersion { get { return _row.rv.ConvertRowVersionToString(); } }

        /// <summary>
        /// The three overloads differ only in the value type handed to CallLoggingUpdateEventArgs.
        /// Each one does nothing when there are no subscribers.
        /// </summary>
        private void OnCallLoggingUpdate(string tag, string value)
        {
            if (CallLoggingUpdate != null)
            {
                CallLoggingUpdate(this, new CallLoggingUpdateEventArgs(Id, tag, value));
            }
        }
        private void OnCallLoggingUpdate(string tag, int? cdsAddressId)
        {
            if (CallLoggingUpdate != null)
            {
                CallLoggingUpdate(this, new CallLoggingUpdateEventArgs(Id, tag, cdsAddressId));
            }
        }
        private void OnCallLoggingUpdate(string tag, CDRProtocol protocol)
        {
            if (CallLoggingUpdate != null)
            {
                CallLoggingUpdate(this, new CallLoggingUpdateEventArgs(Id, tag, protocol));
            }
        }

        /// <summary>
        /// Private event, exposed only through the explicit ICallLoggingUpdater implementation
        /// below.
        /// </summary>
        private event EventHandler<CallLoggingUpdateEventArgs> CallLoggingUpdate;
        event EventHandler<CallLoggingUpdateEventArgs> ICallLoggingUpdater.CallLoggingUpdate { add { CallLoggingUpdate += value; } remove { CallLoggingUpdate -= value; } }
    }
}
