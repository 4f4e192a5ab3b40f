/*
 * Maps each network service kind onto a CMS record kind, and from that record kind's SQL table
 * builds the name of the table that holds the service's addresses. The table name depends on the
 * conversion, so a service kind the switch does not list fails in both methods.
 */
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using System;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Business.Common
{
	public static class NetworkServiceTypeExtensionMethods
	{
		/// <summary>
		/// Most kinds map to the record kind of the same name, but CMSCommunicationsServer maps to
		/// CMSServer.
		/// </summary>
		public static CMSRecordType ConvertNetworkServiceTypeToCMSRecordType(this NetworkServiceType networkServiceType)
		{
			switch (networkServiceType)
			{
				case NetworkServiceType.CDSServer: return CMSRecordType.CDSServer;
				case NetworkServiceType.CMSCommunicationsServer: return CMSRecordType.CMSServer;
				case NetworkServiceType.DefaultGateway: return CMSRecordType.DefaultGateway;
				case NetworkServiceType.DNSServer: return CMSRecordType.DNSServer;
				case NetworkServiceType.NTPServer: return CMSRecordType.NTPServer;
				case NetworkServiceType.SNMPManager: return CMSRecordType.SNMPManager;
				case NetworkServiceType.VoiceRecorder: return CMSRecordType.VoiceRecorder;
				case NetworkServiceType.TranslationService: return CMSRecordType.TranslationService;
				case NetworkServiceType.RTPConnection: return CMSRecordType.RTPConnection;
				case NetworkServiceType.SMTPServer: return CMSRecordType.SMTPServer;
				case NetworkServiceType.LDAPDirectory: return CMSRecordType.LDAPDirectory;
				case NetworkServiceType.SysLogServer: return CMSRecordType.SysLogServer;
				case NetworkServiceType.SNMPRelay: return CMSRecordType.SNMPRelay;
				case NetworkServiceType.ComITServer: return CMSRecordType.ComITServer;
				case NetworkServiceType.WebRTCGateway: return CMSRecordType.WebRTCGateway;
				case NetworkServiceType.SoftClientWebServer: return CMSRecordType.SoftClientWebServer;
				case NetworkServiceType.TFTPServer: return CMSRecordType.TFTPServer;
				case NetworkServiceType.SFTPServer: return CMSRecordType.SFTPServer;
				// An unlisted value, including an undefined integer cast to the enum, throws
				// BadLogicException instead of falling back to a default record kind that would
				// point at the wrong table.
				default: throw new BadLogicException("Tried to convert an unrecognised NetworkServiceType to a CMSRecordType.");
			}
		}

		/// <summary> This method returns the name of the address table used by this network service type.
		/// </summary>
		/// <param name="networkServiceType">The network service type to be converted.</param>
		/// <returns>Name of the network service's address table as a string.</returns>
		public static string GetNetworkServiceAddressTableName(this NetworkServiceType networkServiceType)
		{
			// Converting first means an unmapped kind throws here, before any name is built.
			var underlyingTable = networkServiceType.ConvertNetworkServiceTypeToCMSRecordType().GetSQLTable();

			// Special exceptions. DG and Comit use one address table for all devices.
			if (networkServiceType == NetworkServiceType.DefaultGateway || networkServiceType == NetworkServiceType.ComITServer)
				return underlyingTable.TrimStart('[').TrimEnd(']');

			// Square brackets around the SQL name are stripped before the suffix is added, so a
			// table given as [Foo] yields FooAddress; DefaultGateway and ComITServer return the
			// stripped name with no suffix.
			return $"{underlyingTable.TrimStart('[').TrimEnd(']')}Address";
		}
	}
}
