using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;

namespace Velrarix.CMS.Web.SIP.Settings
{
	/// <summary>
	/// Unlike the default contract, creating an Velrarix PBX also takes SNMP parameters, and
	/// updating it also takes licensing parameters.
	/// </summary>
	public interface IVelrarixPbxSettings
	{
		PBX CreatePbx(ISipDomain sipDomain, PbxParams pbxParams, DialCodeParams dialCodeParams, PbxSnmpParams snmpParams);

		void UpdatePbx(ISipDomain sipDomain, PbxParams pbxParams, DialCodeParams dialCodeParams, PbxSnmpParams snmpParams, VelrarixPbxLicensingParams velrarixPbxLicensingParams);
	}
}
