/*
 * Models a voice recorder row with three address rows (passed as public, private and IPv6) and
 * port-override settings, all held in typed NetworkServicesDataSet rows. Changing
 * GeneratePortOverrides raises a file-update event exposed through INetworkServiceFileUpdater.
 * Each VoiceRecorderAddress raises its own update or removal events through a
 * NetworkServiceAddressUpdater. Addresses are found by AddressType or by row id, and
 * GetAddressParams copies one into an AddressParams. VoiceRecorderParams carries the three
 * port-override values as read-only fields.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

using static Velrarix.CMS.Business.DataAccess.NetworkServicesDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	#region VoiceRecorder

	public class VoiceRecorder : INetworkServiceBusinessModel, INetworkServiceFileUpdater
	{
		private List<VoiceRecorderAddress> _serverAddresses;
		private VoiceRecorderRow _serverRow;

		#region Constructor

		internal VoiceRecorder(VoiceRecorderRow serverRow, VoiceRecorderAddressRow publicAddressRow, VoiceRecorderAddressRow privateAddressRow, VoiceRecorderAddressRow ip6AddressRow)
		{
			_serverRow = serverRow;

			VoiceRecorderAddress publicAddress = new VoiceRecorderAddress(publicAddressRow);
			VoiceRecorderAddress privateAddress = new VoiceRecorderAddress(privateAddressRow);
			VoiceRecorderAddress ip6Address = new VoiceRecorderAddress(ip6AddressRow);

			_serverAddresses = new List<VoiceRecorderAddress>();
			_serverAddresses.Add(publicAddress);
			_serverAddresses.Add(privateAddress);
			// Lookups search by type or ID, so the order in this list does not affect results.
			_serverAddresses.Add(ip6Address);
		}

		#endregion

		public int ID
		{
			get
			{
				return _serverRow.ID;
			}
		}

		[DataColumn(typeof(VoiceRecorderDataTable), "NameColumn")]
		public string Name
		{
			get
			{
				return _serverRow.Name;
			}
			internal set
			{
				if (Name != value)
				{
					_serverRow.Name = value;
				}
			}
		}

		public NetworkServiceType NetworkServiceType
		{
			get { return CMS.BusinessModel.NetworkServices.NetworkServiceType.VoiceRecorder; }
		}

		public string RowVersion
		{
			get
			{
				return BaseObject.ConvertRowVersionToString(_serverRow.rv);
			}
		}

		[DataColumn(typeof(VoiceRecorderDataTable), "GeneratePortOverridesColumn")]
		public bool GeneratePortOverrides
		{
			get
			{
				return _serverRow.GeneratePortOverrides;
			}
			internal set
			{
				if (GeneratePortOverrides != value)
				{
					_serverRow.GeneratePortOverrides = value;
					// Of the VoiceRecorder setters, only this one raises the file-update event;
					// Name, MinPortOverride and MaxPortOverride change the row without any event.
					OnNetworkServiceFileUpdate();
				}
			}
		}

		[DataColumn(typeof(VoiceRecorderDataTable), "MinPortOverrideColumn")]
		public int MinPortOverride
		{
			get
			{
				return _serverRow.MinPortOverride;
			}
			internal set
			{
				if (MinPortOverride != value)
				{
					// Each bound is checked on its own against 1024 to 65534 inclusive; for
					// example, 1023 throws with Constants.InvalidPortMessage and the row keeps its
					// old value.
					if (value < 1024 || value > 65534)
					{
						throw new ArgumentException(Constants.InvalidPortMessage);
					}

					_serverRow.MinPortOverride = value;
				}
			}
		}

		[DataColumn(typeof(VoiceRecorderDataTable), "MaxPortOverrideColumn")]
		public int MaxPortOverride
		{
			get
			{
				return _serverRow.MaxPortOverride;
			}
			internal set
			{
				if (MaxPortOverride != value)
				{
					if (value < 1024 || value > 65534)
					{
						throw new ArgumentException(Constants.InvalidPortMessage);
					}

					_serverRow.MaxPortOverride = value;
				}
			}
		}
		
		public AddressParams GetAddressParams(AddressType addressType)
		{
			VoiceRecorderAddress address = GetVoiceRecorderAddress(addressType);
			// A missing type throws BadLogicException from the lookup; no port is carried in the
			// result.
			return new AddressParams(address.AddressType, address.Address, address.RowVersion);
		}

		/// <summary>
		/// Returns an instance of a VoiceRecorderAddress class by AddressType.
		/// </summary>
		/// <param name="addressType">The AddressType of the VoiceRecorderAddress object to get.</param>
		/// <returns>An instance of a VoiceRecorderAddress class.</returns>
		internal VoiceRecorderAddress GetVoiceRecorderAddress(AddressType addressType)
		{
			foreach (VoiceRecorderAddress address in _serverAddresses)
			{
				if (address.AddressType == addressType)
				{
					return address;
				}
			}

			throw new BadLogicException("VoiceRecorderAddress could not be accessed");
		}

		/// <summary>
		/// Returns an instance of a VoiceRecorderAddress class by its ID.
		/// </summary>
		/// <param name="addressId">The ID of the VoiceRecorderAddress to get.</param>
		/// <returns>An instance of a VoiceRecorderAddress class.</returns>
		internal VoiceRecorderAddress GetVoiceRecorderAddress(int addressId)
		{
			foreach (VoiceRecorderAddress address in _serverAddresses)
			{
				if (address.ID == addressId)
				{
					return address;
				}
			}

			throw new BadLogicException("VoiceRecorderAddress could not be accessed");
		}

		private void OnNetworkServiceFileUpdate()
		{
			// The null check skips raising the event when nothing has subscribed.
			if (NetworkServiceFileUpdate != null)
			{
				NetworkServiceFileUpdate(this, new NetworkServiceFileUpdateEventArgs(NetworkServiceType.VoiceRecorder, ID));
			}
		}

		#region INetworkServiceFileUpdater members

		/// <summary>
		/// A private backing event, reachable only through the explicit INetworkServiceFileUpdater
		/// implementation below.
		/// </summary>
		private event EventHandler<NetworkServiceFileUpdateEventArgs> NetworkServiceFileUpdate;

		event EventHandler<NetworkServiceFileUpdateEventArgs> INetworkServiceFileUpdater.NetworkServiceFileUpdate
		{
			add { NetworkServiceFileUpdate += value; }
			remove { NetworkServiceFileUpdate -= value; }
		}

		#endregion
	}

	#endregion

	#region VoiceRecorderAddress

	internal class VoiceRecorderAddress : INetworkServiceAddressUpdater, INetworkServiceURIAddress, INetworkServiceAddress
	{
		private VoiceRecorderAddressRow _addressRow;
		private NetworkServiceAddressUpdater _updater;
		
		#region Constructor

		public VoiceRecorderAddress(VoiceRecorderAddressRow addressRow)
		{
			_addressRow = addressRow;
			// This must follow the _addressRow assignment, because ID and AddressType read from
			// the row.
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.VoiceRecorder, _addressRow.VoiceRecorderID, ID, AddressType);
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
				if (_addressRow.IsAddressNull())
				{
					return String.Empty;
				}
				return _addressRow.Address;
			}
			set
			{
				if (Address != value)
				{
					// An empty string nulls the column and raises the removal event; the
					// comparison above runs before lowercasing, so a value differing only in case
					// from the stored one is rewritten.
					if (value == String.Empty)
					{
						_addressRow.SetAddressNull();
						_updater.OnNetworkServiceAddressRemoved();
						return;
					}

					string lowerCaseAddress = value.ToLower();
					// IPv6 rows get IPv6 validation, and every other address type must be IPv4. A
					// validation failure throws before the row changes.
					if (AddressType == AddressType.IPv6)
					{
						NetworkAddress.EnsureValidIp6Address(lowerCaseAddress);
					}
					else
					{
						NetworkAddress.EnsureValidAddress(lowerCaseAddress, new AddressFamily[] { AddressFamily.InterNetwork });
					}

					_addressRow.Address = lowerCaseAddress;
					// The parameterless overload passes no key or value to the update event.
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

	#region VoiceRecorderParams

	/// <summary>
	/// Carries port-override values as read-only fields; nothing in this class checks their ranges.
	/// </summary>
	public class VoiceRecorderParams
	{
		public readonly bool GeneratePortOverrides;
		public readonly int MinPortOverride;
		public readonly int MaxPortOverride;

		public VoiceRecorderParams(bool generatePortOverrides, int minPortOverride, int maxPortOverride)
		{
			GeneratePortOverrides = generatePortOverrides;
			MinPortOverride = minPortOverride;
			MaxPortOverride = maxPortOverride;
		}
	}

	#endregion
}
