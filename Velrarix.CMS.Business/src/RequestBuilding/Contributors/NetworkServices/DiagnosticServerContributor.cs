/*
 * Produces the diagnostic log file server tags: an IPv4 and an IPv6 address and port, plus the
 * file transfer username, password and protocol when the device type supports SFTP. The id
 * constructor loads a file server through a FileServerDomain cast and, when its protocol is
 * usable, replaces the default address and port contributors. Build then runs the four inner
 * contributors, followed by the SFTP settings. DiagnosticServerTagContributor writes one checked
 * tag with a given value.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.RequestBuilding.Contributors.NetworkServices
{
	public class DiagnosticServerContributor : IContributor
	{
		public DiagnosticServerContributor(DeviceType deviceType)
		{
			_deviceType = deviceType;
			_addressContributor = new NetworkServiceAddressContributor("", "LOGS_TFTP_SERVER");
			_portContributor = new NetworkServicePortContributor(kEmptyPortValue, "LOGS_TFTP_PORT");
			if (deviceType.SupportsIPv6())
			{
				_ip6AddressContributor = new NetworkServiceAddressContributor("", "LOGS_TFTP_SERVER_IP6");
				_ip6PortContributor = new NetworkServicePortContributor(kEmptyPortValue, "LOGS_TFTP_PORT_IP6");
			}
			else
			{
				_ip6AddressContributor = new BuildNothingContributor();
				_ip6PortContributor = new BuildNothingContributor();
			}
		}

		public DiagnosticServerContributor(int? networkServiceAddressId, INetworkServiceDomain networkServices,
			DeviceType deviceType, string firmwareVersion)
			: this(deviceType)
		{
			if (networkServiceAddressId != null)
			{

				// The cast requires the passed INetworkServiceDomain to be a FileServerDomain; any
				// other implementation throws InvalidCastException here. _fileServer is kept even
				// when the protocol test below fails, so Build still takes the SFTP settings from
				// it.
				_fileServer = ((FileServerDomain) networkServices).LoadFileServerByAddress((int) networkServiceAddressId);
				var fileTransferProtocol = _fileServer.Type;

				// True only for SFTP on firmware that supports it. TFTP servers pass whatever the
				// firmware, and any other protocol keeps all address and port defaults.
				bool devicesupportsIP6SFTP = fileTransferProtocol == DeviceFileTransferProtocol.SFTP && FirmwareCompatability.DoesDeviceSupportSFTPProtocol(deviceType, firmwareVersion);
				if ((fileTransferProtocol == DeviceFileTransferProtocol.TFTP) || (devicesupportsIP6SFTP))
				{
					FileServerAddressBusinessModel fileServerAddress =
						_fileServer.GetFileServerAddress((int) networkServiceAddressId);

					if (fileServerAddress.AddressType == AddressType.IPv6 &&
						NetworkServiceAddressContributor.IsAddressSafeForIP6(fileServerAddress.AddressType,
							deviceType, firmwareVersion))
					{
						_ip6AddressContributor = new NetworkServiceAddressContributor("", fileServerAddress, "LOGS_TFTP_SERVER_IP6");
					}
					else if (fileServerAddress.AddressType != AddressType.IPv6)
					{
						_addressContributor = new NetworkServiceAddressContributor("", fileServerAddress, "LOGS_TFTP_SERVER");
					}
					// The server port goes to both port tags whatever the address type, so an
					// IPv6-only server still sets LOGS_TFTP_PORT. The IPv6 port is replaced only
					// when the device type supports IPv6; otherwise the BuildNothingContributor
					// stays.
					_portContributor = new NetworkServicePortContributor(_fileServer.ServerPort, "LOGS_TFTP_PORT");
					if (deviceType.SupportsIPv6())
						_ip6PortContributor = new NetworkServicePortContributor(_fileServer.ServerPort, "LOGS_TFTP_PORT_IP6");
				}
			}
		}

		public void Build(ContributorBuilderDelegate builder)
		{
			_addressContributor.Build(builder);
			_portContributor.Build(builder);
			_ip6AddressContributor.Build(builder);
			_ip6PortContributor.Build(builder);
			// With no file server, empty credentials and TFTP are sent.
			if (_fileServer == null)
				BuildSftpSettings(builder, string.Empty, string.Empty, DeviceFileTransferProtocol.TFTP);
			else
				BuildSftpSettings(builder);
		}

		private void BuildSftpSettings(ContributorBuilderDelegate builder)
		{
			var fileTransferProtocol = _fileServer.Type;

			if (fileTransferProtocol == DeviceFileTransferProtocol.SFTP)
			{
				// A null or empty username or password is sent as an empty string. Servers that
				// are not SFTP always send empty credentials together with their own protocol.
				var username = string.IsNullOrEmpty(_fileServer.Username) ? string.Empty : _fileServer.Username;
				var password = string.IsNullOrEmpty(_fileServer.Password) ? string.Empty : _fileServer.Password;
				BuildSftpSettings(builder, username, password, fileTransferProtocol);
			}
			else
			{
				BuildSftpSettings(builder, string.Empty, string.Empty, fileTransferProtocol);
			}
		}

		private void BuildSftpSettings(ContributorBuilderDelegate builder, string username, string password, DeviceFileTransferProtocol fileTransferProtocol)
		{
			// All three file transfer tags are skipped for device types without SFTP support,
			// whichever overload made the call.
			if (_deviceType.DoesDeviceSupportSFTPProtocol())
			{
				builder("FILE_TRANSFER_USERNAME", username);
				builder("FILE_TRANSFER_PASSWORD", password);
				builder("FILE_TRANSFER_PROTOCOL", CommsValueAttribute.GetString(fileTransferProtocol));
			}
		}

		private const int kEmptyPortValue = 0;

		private const DeviceFileTransferProtocol DefaultFileTransferProtocol = DeviceFileTransferProtocol.TFTP;

		private readonly FileServerBusinessModel _fileServer;
		private IContributor _addressContributor;
		private IContributor _portContributor;
		private IContributor _ip6AddressContributor;
		private IContributor _ip6PortContributor;
		private readonly DeviceType _deviceType;
	}

	internal class DiagnosticServerTagContributor : IContributor
	{
		public DiagnosticServerTagContributor(string tag, string value)
		{
			_tagChecker.EnsureValidTag(tag);
			_tag = tag;
			_value = value;
		}

		public void Build(ContributorBuilderDelegate builder)
		{
			builder(_tag, _value);
		}

		/// <summary>
		/// FILE_TRANSFER_PROTOCOL is absent from this list, so the checker is given six of the
		/// seven tags the main contributor writes.
		/// </summary>
		private readonly CommsTagChecker _tagChecker = new CommsTagChecker(new string[] { "LOGS_TFTP_SERVER", "LOGS_TFTP_PORT", "FILE_TRANSFER_USERNAME", "FILE_TRANSFER_PASSWORD", "LOGS_TFTP_SERVER_IP6", "LOGS_TFTP_PORT_IP6" });
		private readonly string _tag;
		private readonly string _value;
	}
}
