using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.SipPolicies
{
    /// <summary>
    /// A SIP trunk policy (standard or Velrarix SIP trunk): the call types, keep-alive and transport
    /// of the SIP trunks using it. Any change raises SipPolicy_SipTrunkUpdate.
    /// </summary>
    public class SipTrunkPolicy : ISipPolicy, ISipTrunkPolicy, ISipPolicy_SipTrunkUpdater
    {
        private readonly SipPoliciesDataSet.SipPolicy_SipTrunkRow _row;

        public event EventHandler<SipPolicies_SipTrunkEventArgs> SipPolicy_SipTrunkUpdate;

        public SipTrunkPolicy(SipPoliciesDataSet.SipPolicy_SipTrunkRow row)
        {
            _row = row;
        }

        public int Id { get { return _row.ID; } }

        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_row.IsrvNull() ? null : _row.rv); }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_SipTrunkDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            internal set { if (Name != value) _row.Name = value; }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_SipTrunkDataTable), "TypeColumn")]
        public SipPolicyType SipPolicyType
        {
            get { return (SipPolicyType)_row.Type; }
            internal set { if (_row.IsNull("Type") || SipPolicyType != value) _row.Type = (byte)value; }
        }

        /// <summary>
        /// The SipTrunkCallType flags the trunks may carry.
        /// </summary>
        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_SipTrunkDataTable), "SipTrunkCallTypeColumn")]
        public byte CallType
        {
            get { return _row.SipTrunkCallType; }
            internal set
            {
                if (CallType != value)
                {
                    _row.SipTrunkCallType = value;
                    OnSipTrunkUpdate();
                }
            }
        }

        public bool CallTypeSupportsVoiceServices
        {
            get { return ((SipTrunkCallType)CallType & SipTrunkCallType.VoiceService) == SipTrunkCallType.VoiceService; }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_SipTrunkDataTable), "SipKeepAliveColumn")]
        public bool KeepAlive
        {
            get { return _row.SipKeepAlive; }
            internal set
            {
                if (KeepAlive != value)
                {
                    _row.SipKeepAlive = value;
                    OnSipTrunkUpdate();
                }
            }
        }

        [DataColumn(typeof(SipPoliciesDataSet.SipPolicy_SipTrunkDataTable), "SipTrunkProtocolColumn")]
        public TransportProtocol Protocol
        {
            get { return (TransportProtocol)_row.SipTrunkProtocol; }
            internal set
            {
                if (Protocol != value)
                {
                    _row.SipTrunkProtocol = (int)value;
                    OnSipTrunkUpdate();
                }
            }
        }

        private void OnSipTrunkUpdate()
        {
            SipPolicy_SipTrunkUpdate?.Invoke(this, new SipPolicies_SipTrunkEventArgs(Id));
        }
    }
}
