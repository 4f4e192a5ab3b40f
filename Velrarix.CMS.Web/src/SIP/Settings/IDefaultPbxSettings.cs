/*
 * Contract for creating a PBX in a SIP domain and updating it, both from PBX parameters and dial
 * code parameters.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;

namespace Velrarix.CMS.Web.SIP.Settings
{
	public interface IDefaultPbxSettings
	{
		PBX CreatePbx(ISipDomain sipDomain, PbxParams pbxParams, DialCodeParams dialCodeParams);

		void UpdatePbx(ISipDomain sipDomain, PbxParams pbxParams, DialCodeParams dialCodeParams);
	}
}
