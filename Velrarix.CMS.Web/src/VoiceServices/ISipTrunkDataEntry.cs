/*
 * Contract for SIP trunk data entry. It holds a non-nullable primary trunk id, a nullable
 * secondary trunk id and mode settings. Its calls reset those values or fill them from a mapping
 * and an optional PBX tuple.
 */
using System;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.VoiceServices
{
	public interface ISipTrunkDataEntry {
		int PrimarySipTrunk { get; set; }
		int? SecondarySipTrunk { get; set; }
		int SubVoiceServiceId { get; set; }
		SipTrunkConnectionMode SipTrunkConnectionMode { get; set; }
		SipTrunkRingGroup SipTrunkRingGroup { get; set; }
		SipTrunkMrdSipSignallingMode MrdSipSignallingMode { get; set; }

		void ResetData();
		void SetData(SipTrunkMappingModel mapping, ValueTuple<int, string, int>? pbx);
	}
}
