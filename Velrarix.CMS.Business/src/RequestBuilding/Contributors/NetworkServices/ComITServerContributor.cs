/*
 * Fills the four ComIT server tags from a stored server record, or with empty strings when no
 * server id is given. ComITServerTagContributor writes one of those four tags with a given value.
 */
using System;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.RequestBuilding.Contributors.NetworkServices
{
	internal class ComITServerContributor : IContributor
	{
		public ComITServerContributor()
		{
			_comITServer = null;
		}

		public ComITServerContributor(int? networkServiceAddressId, NetworkServicesDomain networkServices)
		{
			// A null id leaves _comITServer null, so Build writes the empty defaults, just as it
			// does after the parameterless constructor.
			if (networkServiceAddressId != null)
				_comITServer = networkServices.LoadComITServer((int)networkServiceAddressId);
		}
		
		public void Build(ContributorBuilderDelegate builder)
		{
			if (_comITServer == null) // Set our tag values to defaults ("")
			{
				builder("CTI_DEVICE_PASSWORD", String.Empty);
				builder("CTI_PRIMARY_SERVER_DOMAIN", String.Empty);
				builder("CTI_SECONDARY_SERVER_DOMAIN", String.Empty);
				builder("CTI_PRIMARY_SERVER_IP_ADDRESS", String.Empty);
			}
			else
			{
				builder("CTI_DEVICE_PASSWORD", _comITServer.Password);
				builder("CTI_PRIMARY_SERVER_DOMAIN", _comITServer.PrimaryDomainName);
				builder("CTI_SECONDARY_SERVER_DOMAIN", _comITServer.BackupDomainName);
				// Only the IP address is null-checked before ToString; a missing one is sent as an
				// empty string.
				if (_comITServer.PrimaryServerIPAddress != null)
				{
					builder("CTI_PRIMARY_SERVER_IP_ADDRESS", _comITServer.PrimaryServerIPAddress.ToString());
				}
				else
				{
					builder("CTI_PRIMARY_SERVER_IP_ADDRESS", String.Empty);
				}
			}
		}
		
		private ComITServer _comITServer;
	}

	/// <summary>
	/// Passes a tag and value through unchanged, after a checker that is given the four CTI tag
	/// names.
	/// </summary>
	internal class ComITServerTagContributor : IContributor
	{
		public ComITServerTagContributor(string tag, string value)
		{
			_tagChecker.EnsureValidTag(tag);
			_tag = tag;
			_value = value;
		}

		public void Build(ContributorBuilderDelegate builder)
		{
			builder(_tag, _value);
		}

		private CommsTagChecker _tagChecker = new CommsTagChecker(new string[] { "CTI_DEVICE_PASSWORD", "CTI_PRIMARY_SERVER_DOMAIN", "CTI_SECONDARY_SERVER_DOMAIN", "CTI_PRIMARY_SERVER_IP_ADDRESS" });
		private string _tag;
		private string _value;
	}
}
