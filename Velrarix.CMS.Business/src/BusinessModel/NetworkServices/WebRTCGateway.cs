/*
 * Models a WebRTC gateway row with three address rows and authentication credentials. It raises
 * change notifications through two kinds of updater: a NetworkServiceUpdater for the gateway's
 * name and credentials, and one NetworkServiceAddressUpdater inside each WebRTCGatewayAddress for
 * address changes. The password is stored AES-256 encrypted, with the row's security stamp as
 * initialization vector, and is decrypted on every read. Addresses are found by AddressType or by
 * row id, and GetAddressParams copies one into an AddressParams.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

using static Velrarix.CMS.Business.DataAccess.NetworkServicesDataSet;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	#region WebRTCGateway

	public class WebRTCGateway : INetworkServiceUpdater, INetworkServiceBusinessModel
	{
		private WebRTCGatewayRow _row;
		private List<WebRTCGatewayAddress> _gatewayAddresses;
		private NetworkServiceUpdater _updater;

		#region Constructor

		internal WebRTCGateway(WebRTCGatewayRow gatewayRow, WebRTCGatewayAddressRow publicAddressRow, WebRTCGatewayAddressRow privateAddressRow, WebRTCGatewayAddressRow ip6AddressRow)
		{
			_row = gatewayRow;
			// The updater is bound to this gateway's id; subscribers added through
			// INetworkServiceUpdater receive the events it raises.
			_updater = new NetworkServiceUpdater(NetworkServiceType.WebRTCGateway, _row.ID);

			WebRTCGatewayAddress publicAddress = new WebRTCGatewayAddress(publicAddressRow);
			WebRTCGatewayAddress privateAddress = new WebRTCGatewayAddress(privateAddressRow);
			WebRTCGatewayAddress ip6Address = new WebRTCGatewayAddress(ip6AddressRow);

			_gatewayAddresses = new List<WebRTCGatewayAddress>();
			_gatewayAddresses.Add(publicAddress);
			_gatewayAddresses.Add(privateAddress);
			_gatewayAddresses.Add(ip6Address);
		}

		#endregion

		public int ID
		{
			get
			{
				return _row.ID;
			}
		}

		public NetworkServiceType NetworkServiceType
		{
			get
			{
				return CMS.BusinessModel.NetworkServices.NetworkServiceType.WebRTCGateway;
			}
		}

		[DataColumn(typeof(WebRTCGatewayDataTable), "NameColumn")]
		public string Name
		{
			get
			{
				return _row.Name;
			}
			internal set
			{
				if (Name != value)
				{
					_row.Name = value;
					// Unlike the TranslationService and VoiceRecorder names, a name change here
					// raises an update event that carries the new value.
					_updater.OnNetworkServiceUpdate("WEBRTC_GATEWAY_NAME", value);
				}
			}
		}

		[DataColumn(typeof(WebRTCGatewayDataTable), "AuthenticationNameColumn")]
		public string AuthenticationName
		{
			get
			{
				if (_row.IsAuthenticationNameNull())
				{
					return String.Empty;
				}
				return _row.AuthenticationName;
			}
			set
			{
				// Null or empty nulls the column with no comparison and no event, so clearing the
				// name is never announced.
				if (String.IsNullOrEmpty(value))
				{
					_row.SetAuthenticationNameNull();
					return;
				}

				if (AuthenticationName != value)
				{
					_row.AuthenticationName = value;
					_updater.OnNetworkServiceUpdate("WEBRTC_GATEWAY_AUTHENTICATION_NAME", value);
				}
			}
		}

		[DataColumn(typeof(WebRTCGatewayDataTable), "AuthenticationPasswordColumn")]
		public string AuthenticationPassword
		{
			get
			{
				if (_row.IsAuthenticationPasswordNull())
				{
					return String.Empty;
				}
				else if (_row.IsAuthenticationPasswordSecurityStampNull())
				{
					// A stored password without its security stamp cannot be decrypted, so this
					// case throws instead of returning a value.
					throw new BadLogicException("AuthenticationPasswordSecurityStamp is NULL");
				}

				// The key is built from EncryptionHelper.WebRTCGatewayDataTableName, and the row's
				// stamp serves as the IV; the setter uses the same pair, so the two must stay in
				// step.
				return EncryptionHelper.DecryptAES256(_row.AuthenticationPassword, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.WebRTCGatewayDataTableName), _row.AuthenticationPasswordSecurityStamp);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					// Password and stamp are nulled together so the getter's stamp check keeps
					// holding; no update event is raised.
					_row.SetAuthenticationPasswordNull();
					_row.SetAuthenticationPasswordSecurityStampNull();
					return;
				}

				// The comparison decrypts the current value, so it throws BadLogicException if a
				// password exists without a stamp.
				if (AuthenticationPassword != value)
				{
					// An existing stamp is reused, so a changed password keeps the same IV; a new
					// stamp is created only when none exists.
					if (_row.IsAuthenticationPasswordSecurityStampNull())
					{
						_row.AuthenticationPasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();
					}

					_row.AuthenticationPassword = EncryptionHelper.EncryptAES256(value, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.WebRTCGatewayDataTableName), _row.AuthenticationPasswordSecurityStamp);
					// The event receives the value as passed in, not the encrypted column.
					_updater.OnNetworkServiceUpdate("WEBRTC_GATEWAY_AUTHENTICATION_PASSWORD", value);
				}
			}
		}

		public string RowVersion
		{
			get
			{
				return BaseObject.ConvertRowVersionToString(_row.rv);
			}
		}

		/// <summary>
		/// Returns an instance of AddressParams class with the WebRTCGateway properties filled with
		/// WebRTCGatewayAddress values of the attribute type of the specified address type.
		/// </summary>
		/// <param name="addressType">The AddressType to which to set the WebRTCGateway properties.</param>
		/// <returns>An instance of a AddressParams class with the properties set to the needed values.</returns>
		public AddressParams GetAddressParams(AddressType addressType)
		{
			WebRTCGatewayAddress address = GetWebRTCGatewayAddress(addressType);
			return new AddressParams(address.AddressType, address.Address, address.RowVersion);
		}

		/// <summary>
		/// Returns an instance of a WebRTCGatewayAddress class by AddressType.
		/// </summary>
		/// <param name="addressType">The AddressType of the WebRTCGatewayAddress object to get.</param>
		/// <returns>An instance of a WebRTCGatewayAddress class.</returns>
		public WebRTCGatewayAddress GetWebRTCGatewayAddress(AddressType addressType)
		{
			// Returns the first address of that type; throws BadLogicException when none matches.
			foreach (WebRTCGatewayAddress address in _gatewayAddresses)
			{
				if (address.AddressType == addressType)
				{
					return address;
				}
			}

			throw new BadLogicException("No WebRTCGatewayAddress with specified type.");
		}

		/// <summary>
		/// Returns an instance of a WebRTCGatewayAddress class by its ID.
		/// </summary>
		/// <param name="addressId">The ID of the WebRTCGatewayAddress to get.</param>
		/// <returns>An instance of a WebRTCGatewayAddress class.</returns>
		public WebRTCGatewayAddress GetWebRTCGatewayAddress(int addressId)
		{
			foreach (WebRTCGatewayAddress address in _gatewayAddresses)
			{
				if (address.ID == addressId)
				{
					return address;
				}
			}

			throw new BadLogicException("No WebRTCGatewayAddress with specified Id.");
		}

		#region INetworkServiceUpdater members

		event EventHandler<NetworkServiceUpdateEventArgs> INetworkServiceUpdater.NetworkServiceUpdate
		{
			add { _updater.NetworkServiceUpdate += value; }
			remove { _updater.NetworkServiceUpdate -= value; }
		}

		#endregion
	}

	#endregion

	#region WebRTCGatewayAddress

	/// <summary>
	/// Wraps one WebRTC gateway address row; a changed address raises an update event.
	/// </summary>
	public class WebRTCGatewayAddress : INetworkServiceAddressUpdater, INetworkServiceURIAddress, INetworkServiceAddress
	{
		private WebRTCGatewayAddressRow _addressRow;
		private NetworkServiceAddressUpdater _updater;

		#region Constructor

		public WebRTCGatewayAddress(WebRTCGatewayAddressRow addressRow)
		{
			_addressRow = addressRow;
			// This must follow the _addressRow assignment, because ID and AddressType read from
			// the row.
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.WebRTCGateway, _addressRow.WebRTCGatewayID, ID, AddressType);
		}

		#endregion

		public int ID
		{
			get
			{
				return _addressRow.ID;
			}
		}

		[DataColumn(typeof(WebRTCGatewayAddressDataTable), "TypeColumn")]
		public AddressType AddressType
		{
			get
			{
				return (AddressType)_addressRow.Type;
			}
		}

		[DataColumn(typeof(WebRTCGatewayAddressDataTable), "AddressColumn")]
		public string Address
		{
			get
			{
				if (_addressRow.IsAddressNull())
				{
					return String.Empty;
				}
				 
				return _addressRow.Address;
			}
			set
			{
				// Null as well as empty nulls the column and raises removal. This runs before any
				// comparison, so clearing an already empty address raises another removal event.
				if (value == null || value == String.Empty)
				{
					_addressRow.SetAddressNull();
					_updater.OnNetworkServiceAddressRemoved();
					return;
				}

				string lowerCaseAddress = value.ToLower();
				// Lowercases before comparing, so input that differs from the stored value only in
				// case changes nothing and raises no event.
				if (Address != lowerCaseAddress)
				{
					// IPv6 rows get IPv6 validation and other types must be IPv4; a failure throws
					// before the row is written.
					if (AddressType == AddressType.IPv6)
					{
						NetworkAddress.EnsureValidIp6Address(lowerCaseAddress);
					}
					else
					{
						NetworkAddress.EnsureValidAddress(lowerCaseAddress, new AddressFamily[] { AddressFamily.InterNetwork });
					}

					_addressRow.Address = lowerCaseAddress;
					_updater.OnNetworkServiceAddressUpdate();
				}
			}
		}

		public string RowVersion
		{
			get
			{
				if (_addressRow.IsrvNull())
				{
					return String.Empty;
				}

				// A row with no rv value yet returns an empty string from the branch above instead
				// of reaching this conversion.
				return BaseObject.ConvertRowVersionToString(_addressRow.rv);
			}
		}

		#region INetworkServiceAddressUpdater members

		event EventHandler<NetworkServiceAddressUpdateEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressUpdate
		{
			add { _updater.NetworkServiceAddressUpdate += value; }
			remove { _updater.NetworkServiceAddressUpdate -= value; }
		}

		event EventHandler<NetworkServiceAddressRemovedEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressRemoved
		{
			add { _updater.NetworkServiceAddressRemoved += value; }
			remove { _updater.NetworkServiceAddressRemoved -= value; }
		}

		#endregion
	}

	#endregion
}
