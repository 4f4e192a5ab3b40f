/*
 * Produces the CMS communications server tags for a device or a collection. Build chooses one of
 * two layouts from the firmware check made at construction: auto-locate, which splits each address
 * into IPv4 and IPv6 tags, or locate-via-DNS, which switches DNS lookup on when there is no
 * primary server. The address ids either come straight from the first constructor or are read from
 * the device or collection record at each Build call. The loaded servers are kept in fields that
 * both layouts share. CMSCommunicationsServerTagContributor writes a single primary or backup
 * address tag.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.NetworkServices
{
	internal class CMSCommunicationsServerContributor : IContributor
	{
		public CMSCommunicationsServerContributor(NetworkServicesDomain networkServicesBP,
			int? primaryCMSServerAddressId, int? backupCMSServerAddressId, DeviceType deviceType, string firmwareVersion)
		{
			_deviceType = deviceType;
			_loadAddressIdsFromRecord = false;
			_primaryCMSServerAddressId = primaryCMSServerAddressId;
			_backupCMSServerAddressId = backupCMSServerAddressId;
			// Fixed at construction from the device type and firmware; Build uses it to choose
			// between the auto-locate and DNS layouts.
			_deviceSupportsAutoLocate = FirmwareCompatability.CanAutoLocateCMS(deviceType, firmwareVersion);

			_networkServicesBP = networkServicesBP;
		}

		public CMSCommunicationsServerContributor(int deviceId, Velrarix.CMS.BusinessProcess.Device deviceBP, NetworkServicesDomain networkServicesBP,
			DeviceType deviceType, string firmwareVersion)
		{
			_deviceType = deviceType;
			_deviceSupportsAutoLocate = FirmwareCompatability.CanAutoLocateCMS(deviceType, firmwareVersion);
			_deviceId = deviceId;
			_deviceBP = deviceBP;
			_networkServicesBP = networkServicesBP;
		}

		public CMSCommunicationsServerContributor(int cloudBaseCollectionId, CloudBaseCollectionsDomain cloudBaseBP,
			NetworkServicesDomain networkServicesBP, DeviceType deviceType, string firmwareVersion)
		{
			_deviceType = deviceType;
			_deviceSupportsAutoLocate = FirmwareCompatability.CanAutoLocateCMS(deviceType, firmwareVersion);
			_cloudBaseCollectionId = cloudBaseCollectionId;
			_cloudBaseBP = cloudBaseBP;
			_networkServicesBP = networkServicesBP;
		}

		public void Build(ContributorBuilderDelegate builder)
		{
			if (_deviceSupportsAutoLocate)
			{
				BuildAutoLocateSettings(builder);
			}
			else
			{
				BuildLocateViaDNSSettings(builder);
			}
		}

		private void BuildAutoLocateSettings(ContributorBuilderDelegate builder)
		{
			// The record is read here rather than in the constructor, so the ids match the record
			// at the time Build runs.
			if (_loadAddressIdsFromRecord)
			{
				LoadAddressIdsFromRecord();
			}

			if (_primaryCMSServerAddressId != null)
			{
				_cmsServer = _networkServicesBP.LoadCMSCommunicationsServerByAddress((int)_primaryCMSServerAddressId);
				_cmsServerAddress = _cmsServer.GetCMSCommunicationsServerAddress((int)_primaryCMSServerAddressId);
			}
			if (_backupCMSServerAddressId != null)
			{
				_backupCMSServer = _networkServicesBP.LoadCMSCommunicationsServerByAddress((int) _backupCMSServerAddressId);
				_backupCMSServerAddress = _backupCMSServer.GetCMSCommunicationsServerAddress((int)_backupCMSServerAddressId);
			}
			
			// The backup counts only when a primary exists. With no primary, all four address tags
			// are sent empty and SERVER_PORT_NUMBER is not sent at all, even if a backup id was
			// set.
			if (_cmsServer == null)
			{
				builder("CMS_PRIMARY_IP", String.Empty);
				builder("CMS_BACKUP_IP", String.Empty);
				builder("CMS_PRIMARY_IP6", String.Empty);
				builder("CMS_BACKUP_IP6", String.Empty);
			}
			else
			{
				BuildIPAddresses(builder, _cmsServerAddress, "CMS_PRIMARY_IP", "CMS_PRIMARY_IP6");
				// The port always comes from the primary address; no tag carries a backup port.
				builder("SERVER_PORT_NUMBER", _cmsServerAddress.Port.ToString());

				if (_backupCMSServer != null)
				{
					BuildIPAddresses(builder, _backupCMSServerAddress, "CMS_BACKUP_IP", "CMS_BACKUP_IP6");
				}
				else
				{
					builder("CMS_BACKUP_IP", string.Empty);
					builder("CMS_BACKUP_IP6", string.Empty);
				}
			}
		}

		private void BuildLocateViaDNSSettings(ContributorBuilderDelegate builder)
		{
			if (_loadAddressIdsFromRecord)
			{
				LoadAddressIdsFromRecord();
			}

			if (_primaryCMSServerAddressId != null)
			{
				_cmsServer = _networkServicesBP.LoadCMSCommunicationsServerByAddress((int)_primaryCMSServerAddressId);
				_cmsServerAddress = _cmsServer.GetCMSCommunicationsServerAddress((int)_primaryCMSServerAddressId);
			}
			if (_backupCMSServerAddressId != null)
			{
				_backupCMSServer = _networkServicesBP.LoadCMSCommunicationsServerByAddress((int)_backupCMSServerAddressId);
				_backupCMSServerAddress = _backupCMSServer.GetCMSCommunicationsServerAddress((int)_backupCMSServerAddressId);
			}

			// With no primary, only CMS_IP_ADDRESS_VIA_DNS is sent, set to ON. This layout never
			// writes an IPv6 tag.
			if (_cmsServer == null)
			{
				builder("CMS_IP_ADDRESS_VIA_DNS", "ON");
			}
			else
			{
				builder("CMS_IP_ADDRESS_VIA_DNS", "OFF");
				builder("CMS_PRIMARY_IP", _cmsServerAddress.IPAddress.ToString());
				builder("SERVER_PORT_NUMBER", _cmsServerAddress.Port.ToString());
				if (_backupCMSServer != null)
				{
					builder("CMS_BACKUP_IP", _backupCMSServerAddress.IPAddress.ToString());
				}
				else
				{
					builder("CMS_BACKUP_IP", "0.0.0.0");
				}
			}
		}

		private void BuildIPAddresses(ContributorBuilderDelegate builder, CMSCommunicationsServerAddress address, string IP4Tag, string IP6Tag)
		{
			// Exactly one tag of the pair gets the address and the other is cleared. Any address
			// type other than IPv6 goes to the IPv4 tag.
			if (address.AddressType != AddressType.IPv6)
			{
				builder(IP4Tag, address.IPAddress.ToString());
				builder(IP6Tag, string.Empty);
			}
			else
			{
				builder(IP4Tag, string.Empty);
				builder(IP6Tag, address.IPAddress.ToString());
			}
		}

		private void LoadAddressIdsFromRecord()
		{
			// The device record wins when both a device and a collection domain object are
			// present. The BadLogicException is reached only when the device or collection
			// constructor was given a null domain object.
			if (_deviceBP != null)
			{	// We need to load the primary and backup CMS server address ids from the device record:
				Velrarix.CMS.BusinessModel.Device device = _deviceBP.LoadByID(_deviceId);
				_primaryCMSServerAddressId = device.CMSServerAddressID;
				_backupCMSServerAddressId = device.BackupCMSServerAddressID;
			}
			else if (_cloudBaseBP != null)
			{	// We need to load the primary and backup CMS server address ids from the Collection record:
				CloudBaseCollection collection = _cloudBaseBP.LoadCollection(_cloudBaseCollectionId);
				_primaryCMSServerAddressId = collection.CMSServerAddressId;
				_backupCMSServerAddressId = collection.BackupCMSServerAddressId;
			}
			else
			{
				throw new BadLogicException("Need device or collection to BuildAutoLocateSettings for CMSServerContributor.");
			}
		}

		/// <summary>
		/// These four start null and are assigned only inside Build, when the matching id is
		/// non-null.
		/// </summary>
		private CMSCommunicationsServer _backupCMSServer;
		private CMSCommunicationsServerAddress _backupCMSServerAddress;
		private CMSCommunicationsServer _cmsServer;
		private CMSCommunicationsServerAddress _cmsServerAddress;
		/// <summary>
		/// Defaults to true, which the device and collection constructors rely on; only the id
		/// constructor clears it.
		/// </summary>
		private bool _loadAddressIdsFromRecord = true;
		private Velrarix.CMS.BusinessProcess.Device _deviceBP;
		private CloudBaseCollectionsDomain _cloudBaseBP;
		private NetworkServicesDomain _networkServicesBP;
		private int? _primaryCMSServerAddressId;
		private int? _backupCMSServerAddressId;
		private bool _deviceSupportsAutoLocate;
		private int _deviceId; // device \
		                       // or   > Only one of these two fields will be valid, depending on whether a device id or collection id is a parameter.
		private int _cloudBaseCollectionId; // collection /
		private DeviceType _deviceType;
	}

	/// <summary>
	/// For generating the value of a primary or backup CMS server address tag.
	/// </summary>
	internal class CMSCommunicationsServerTagContributor : IContributor
	{
		/// <summary>
		/// The checker is given only the two primary tag names. With primaryServer true,
		/// CMS_PRIMARY_IP stays as it is and any other tag becomes CMS_PRIMARY_IP6. For a backup,
		/// CMS_PRIMARY_IP becomes CMS_BACKUP_IP and anything else becomes CMS_BACKUP_IP6; for
		/// example, CMS_PRIMARY_IP6 with primaryServer false gives CMS_BACKUP_IP6.
		/// </summary>
		public CMSCommunicationsServerTagContributor(string tag, string value, bool primaryServer)
		{
			_tagChecker.EnsureValidTag(tag);

			_tag = primaryServer
				? tag == "CMS_PRIMARY_IP" ? "CMS_PRIMARY_IP" : "CMS_PRIMARY_IP6"
				: tag == "CMS_PRIMARY_IP" ? "CMS_BACKUP_IP" : "CMS_BACKUP_IP6"; 

			_value = value;
		}

		public void Build(ContributorBuilderDelegate builder)
		{
			builder(_tag, _value);
		}

		private string _tag;
		private string _value;
		private CommsTagChecker _tagChecker = new CommsTagChecker(new string[] { "CMS_PRIMARY_IP", "CMS_PRIMARY_IP6" });
	}
}
