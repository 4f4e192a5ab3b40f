/*
 * Models a translation service stored in a NetworkServicesDataSet row, together with two address
 * rows passed in as public and private. Each address row is wrapped in a
 * TranslationServiceAddress. Setters write straight into the typed rows and do nothing when the
 * value is unchanged. Address and port changes go through a NetworkServiceAddressUpdater, whose
 * update and removal events are exposed through INetworkServiceAddressUpdater. Callers look up an
 * address by AddressType or by row id, and GetTranslationServiceAddressParams copies one address
 * into a read-only TranslationServiceAddressParams.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

using static Velrarix.CMS.Business.DataAccess.NetworkServicesDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	#region TranslationService

	public class TranslationService : INetworkServiceBusinessModel
	{
		private List<TranslationServiceAddress> _serverAddresses;
		private TranslationServiceRow _serverRow;

		#region Constructor

		/// <summary>
		/// A null address row fails when its wrapper reads TranslationServiceID.
		/// </summary>
		internal TranslationService(TranslationServiceRow serverRow, TranslationServiceAddressRow publicAddressRow, TranslationServiceAddressRow privateAddressRow)
		{
			_serverRow = serverRow;

			TranslationServiceAddress publicAddress = new TranslationServiceAddress(publicAddressRow);
			TranslationServiceAddress privateAddress = new TranslationServiceAddress(privateAddressRow);

			// Lookups match on AddressType or ID, so the order in this list does not affect
			// results.
			_serverAddresses = new List<TranslationServiceAddress>();
			_serverAddresses.Add(publicAddress);
			_serverAddresses.Add(privateAddress);
		}

		#endregion

		public int ID
		{
			get
			{
				return _serverRow.ID;
			}
		}

		[DataColumn(typeof(TranslationServiceDataTable), "NameColumn")]
		public string Name
		{
			get
			{
				return _serverRow.Name;
			}
			internal set
			{
				// Assigns only on a real change, so setting the same name leaves the row
				// unmodified; this setter raises no event.
				if (Name != value)
				{
					_serverRow.Name = value;
				}
			}
		}

		public NetworkServiceType NetworkServiceType
		{
			get { return CMS.BusinessModel.NetworkServices.NetworkServiceType.TranslationService; }
		}

		public string RowVersion
		{
			get
			{
				return BaseObject.ConvertRowVersionToString(_serverRow.rv);
			}
		}

		/// <summary>
		/// Returns an instance of a TranslationServiceAddressParams class with the TranslationService properties filled with
		/// TranslationServiceAddress values of the attribute type specified.
		/// </summary>
		/// <param name="addressType">The AddressType to which to set the TranslationService properties.</param>
		/// <returns>An instance of a TranslationServiceAddressParams class.</returns>
		public TranslationServiceAddressParams GetTranslationServiceAddressParams(AddressType addressType)
		{
			// Throws BadLogicException through the lookup when no address has the requested type.
			TranslationServiceAddress address = GetTranslationServiceAddress(addressType);
			return new TranslationServiceAddressParams(address.AddressType, address.Address, address.Port, address.RowVersion);
		}

		/// <summary>
		/// Returns an instance of a TranslationServiceAddress class by AddressType.
		/// </summary>
		/// <param name="addressType">The AddressType of the TranslationServiceAddress object to get.</param>
		/// <returns>An instance of a TranslationServiceAddress class.</returns>
		internal TranslationServiceAddress GetTranslationServiceAddress(AddressType addressType)
		{
			// Returns the first match, so if two addresses share a type, the later one is never
			// returned.
			foreach (TranslationServiceAddress address in _serverAddresses)
			{
				if (address.AddressType == addressType)
				{
					return address;
				}
			}

			throw new BadLogicException("TranslationServiceAddress could not be accessed");
		}

		/// <summary>
		/// Returns an instance of a TranslationServiceAddress class by its ID.
		/// </summary>
		/// <param name="addressId">The ID of the TranslationServiceAddress to get.</param>
		/// <returns>An instance of a TranslationServiceAddress class.</returns>
		internal TranslationServiceAddress GetTranslationServiceAddress(int addressId)
		{
			foreach (TranslationServiceAddress address in _serverAddresses)
			{
				if (address.ID == addressId)
				{
					return address;
				}
			}

			throw new BadLogicException("TranslationServiceAddress could not be accessed");
		}
	}

	#endregion

	#region TranslationServiceAddress

	internal class TranslationServiceAddress : INetworkServiceAddressUpdater
	{
		private TranslationServiceAddressRow _addressRow;
		private NetworkServiceAddressUpdater _updater;

		#region Constructor

		public TranslationServiceAddress(TranslationServiceAddressRow addressRow)
		{
			_addressRow = addressRow;
			// This must follow the _addressRow assignment, because ID and AddressType read from
			// the row; the updater keeps those values as they were at this moment.
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.TranslationService, _addressRow.TranslationServiceID, ID, AddressType);
		}

		#endregion

		public int ID
		{
			get
			{
				return _addressRow.ID;
			}
		}

		public AddressType AddressType
		{
			get
			{
				return (AddressType) _addressRow.Type;
			}
		}

		public string Address
		{
			get
			{
				// A null column reads as an empty string, which is why the setter treats an empty
				// string as a request to clear.
				if (_addressRow.IsAddressNull())
				{
					return String.Empty;
				}
				return _addressRow.Address;
			}
			set
			{
				// The comparison runs before lowercasing, so a value that differs from the stored
				// one only in case passes this check and is written and announced again.
				if (Address != value)
				{
					// An empty string nulls the column and raises the removal event instead of an
					// update.
					if (value == String.Empty)
					{
						_addressRow.SetAddressNull();
						_updater.OnNetworkServiceAddressRemoved();
						return;
					}

					string lowerCaseAddress = value.ToLower();
					// Accepts IPv4 only. If validation throws, the row and the event are
					// untouched, because both come after this call.
					NetworkAddress.EnsureValidAddress(lowerCaseAddress, new AddressFamily[] { AddressFamily.InterNetwork });

					_addressRow.Address = lowerCaseAddress;
					// The update event is given this key name and the lowercased value.
					_updater.OnNetworkServiceAddressUpdate("TRANSLATION_SERVICE_ADDR", lowerCaseAddress);
				}
			}
		}

		public int? Port
		{
			get
			{
				if (_addressRow.IsPortNull())
				{
					return null;
				}
				return _addressRow.Port;
			}
			set
			{
				if (Port != value)
				{
					// Clearing the port nulls the column without raising an updater event.
					if (value == null)
					{
						_addressRow.SetPortNull();
					}
					else
					{
						int portValue = (int) value;
						// Accepts 1024 through 65534 inclusive: 1024 and 65534 pass, while 1023
						// and 65535 throw before the row changes.
						if (portValue < 1024 || portValue > 65534)
						{
							throw new ArgumentException("Translation Service port number out of range");
						}

						_addressRow.Port = portValue;
						_updater.OnNetworkServiceAddressUpdate("TRANSLATION_SERVICE_PORT", portValue.ToString());
					}
				}
			}
		}

		public string RowVersion
		{
			get
			{
				// A row that has no rv value yet yields an empty row version.
				if (_addressRow.IsrvNull())
				{
					return String.Empty;
				}

				return BaseObject.ConvertRowVersionToString(_addressRow.rv);
			}
		}

		#region INetworkServiceAddressUpdater members

		/// <summary>
		/// These explicit implementations forward subscriptions to the updater, which raises the
		/// events; callers must cast to INetworkServiceAddressUpdater to subscribe.
		/// </summary>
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

	#region TranslationServiceAddressParams

	/// <summary>
	/// A read-only copy of one address, built by GetTranslationServiceAddressParams; later changes
	/// to the row do not alter it.
	/// </summary>
	public class TranslationServiceAddressParams
	{
		public readonly AddressType AddressType;
		public readonly string Address;
		public readonly int? Port;
		public readonly string RowVersion;

		public TranslationServiceAddressParams(AddressType addressType, string address, int? port, string rowVersion)
		{
			AddressType = addressType;
			Address = address;
			Port = port;
			RowVersion = rowVersion;
		}
	}

	#endregion
}
