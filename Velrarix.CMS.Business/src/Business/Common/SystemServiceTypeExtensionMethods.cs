/*
 * Maps system service kinds onto CMS record kinds and gives the text of system service and record
 * kinds by handing them to EnumExtensionMethods.GetString.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Business.Common
{
	public static class SystemServiceTypeExtensionMethods
	{
		public static CMSRecordType ConvertSystemServiceTypeToCMSRecordType(this SystemServiceType systemServiceType)
		{
			switch (systemServiceType)
			{
				// This is the same CMSServer record kind that the network-service conversion gives
				// for its CMSCommunicationsServer.
				case SystemServiceType.CMSCommunicationsServer: return CMSRecordType.CMSServer;
				case SystemServiceType.CMSSchedulerServer: return CMSRecordType.CMSSchedulerServer;
				case SystemServiceType.IntegrationServer: return CMSRecordType.IntegrationServer;
				case SystemServiceType.MaintenanceServer: return CMSRecordType.MaintenanceServer;
				// Any other value throws rather than returning a default record kind.
				default: throw new BadLogicException("Tried to convert an unrecognised SystemServiceType to a CMSRecordType.");
			}
		}

		/// <summary>
		/// The text of the service kind, as EnumExtensionMethods.GetString gives it.
		/// </summary>
		public static string GetString(this SystemServiceType systemServiceType)
		{
			// Naming the class avoids writing systemServiceType.GetString(), which would pick this
			// same overload and call itself.
			return EnumExtensionMethods.GetString(systemServiceType);
		}

		/// <summary>
		/// The text of the record kind, as EnumExtensionMethods.GetString gives it.
		/// </summary>
		public static string GetString(this CMSRecordType recordType)
		{
			return EnumExtensionMethods.GetString(recordType);
		}
	}
}
