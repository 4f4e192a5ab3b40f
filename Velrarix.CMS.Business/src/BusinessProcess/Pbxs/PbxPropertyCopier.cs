using BusinessModels = Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// Copies the parameter groups shared by the PBX types onto a PBX; each changed value raises
    /// the PBX's own update events.
    /// </summary>
    public class PbxPropertyCopier : IPbxPropertyCopier
    {
        public void CopyInbound(BusinessModels.PBX pbx, InboundDialCodeParams inboundParams)
        {
            pbx.MaxLengthInboundCallInternal = inboundParams.MaxLengthInboundCallInternal;
            pbx.MaxLengthInboundCallLocal = inboundParams.MaxLengthInboundCallLocal;
            pbx.MaxLengthInboundCallNational = inboundParams.MaxLengthInboundCallNational;
            pbx.PrefixInboundCallInternal = inboundParams.PrefixInboundCallInternal;
            pbx.PrefixInboundCallLocal = inboundParams.PrefixInboundCallLocal;
            pbx.PrefixInboundCallNational = inboundParams.PrefixInboundCallNational;
            pbx.PrefixInboundCallInternational = inboundParams.PrefixInboundCallInternational;
        }

        public void CopyOutbound(BusinessModels.PBX pbx, OutboundDialCodeParams outboundParams)
        {
            pbx.MaxLengthOutboundCallInternal = outboundParams.MaxLengthOutboundCallInternal;
            pbx.MaxLengthOutboundCallLocal = outboundParams.MaxLengthOutboundCallLocal;
            pbx.MaxLengthOutboundCallNational = outboundParams.MaxLengthOutboundCallNational;
            pbx.PrefixOutboundCallInternal = outboundParams.PrefixOutboundCallInternal;
            pbx.PrefixOutboundCallLocal = outboundParams.PrefixOutboundCallLocal;
            pbx.PrefixOutboundCallNational = outboundParams.PrefixOutboundCallNational;
            pbx.PrefixOutboundCallInternational = outboundParams.PrefixOutboundCallInternational;
            pbx.InternationalAccessCode = outboundParams.InternationalAccessCode;
        }

        /// <summary>
        /// With SNMP on, the PBX takes the given SNMP policy (which must exist); with it off the
        /// policy is kept, so switching SNMP back on restores it. An id of 0 or less means none.
        /// </summary>
        public void CopySnmp(BusinessProcessFactory businessProcessFactory, BusinessModels.PBX pbx, PbxSnmpParams snmpParams)
        {
            if (snmpParams == null)
            {
                return;
            }

            pbx.SnmpEnabled = snmpParams.SnmpEnabled;
            pbx.SnmpLocation = snmpParams.Location;
            pbx.SnmpContact = snmpParams.Contact;

            if (snmpParams.SnmpEnabled)
            {
                if (snmpParams.SnmpId > 0)
                {
                    // Throws when the policy does not exist.
                    businessProcessFactory.DevicePolicies.LoadSnmp(snmpParams.SnmpId);
                    pbx.SnmpId = snmpParams.SnmpId;
                }
                else
                {
                    pbx.SnmpId = null;
                }
            }
        }
    }
}
