namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    using BusinessModels = Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Defines the behaviour of pbx property copiers.
    /// </summary>
    public interface IPbxPropertyCopier
    {
        /// <summary>
        /// Copies the inbound.
        /// </summary>
        /// <param name="pbx">The PBX.</param>
        /// <param name="inboundParams">The inbound parameters.</param>
        void CopyInbound(BusinessModels.PBX pbx, InboundDialCodeParams inboundParams);

        /// <summary>
        /// Copies the outbound.
        /// </summary>
        /// <param name="pbx">The PBX.</param>
        /// <param name="outboundParams">The outbound parameters.</param>
        void CopyOutbound(BusinessModels.PBX pbx, OutboundDialCodeParams outboundParams);

        /// <summary>
        /// Copies the SNMP.
        /// </summary>
        /// <param name="businessProcessFactory">The business process factory.</param>
        /// <param name="pbx">The PBX.</param>
        /// <param name="snmpParams">The SNMP parameters.</param>
        void CopySnmp(BusinessProcessFactory businessProcessFactory, BusinessModels.PBX pbx, PbxSnmpParams snmpParams);
    }
}
