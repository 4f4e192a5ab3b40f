using System;
using System.Net;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
	// This class encapsulates one address of a CMS communications server.
	// It exists as an internal member of its parent server object and is not directly exposed.
	internal class CMSCommunicationsServerAddress : INetworkServiceAddressUpdater, INetworkServiceIPAddress, INetworkServiceAddress
	{
		#region fields

		private readonly NetworkServicesDataSet.CMSServerAddressRow _addressRow;
		private readonly NetworkServiceAddressUpdater _updater;

		#endregion

		#region constr & init

		public CMSCommunicationsServerAddress(NetworkServicesDataSet.CMSServerAddressRow addressRow)
		{
			_addressRow = addressRow;
			_updater = new NetworkServiceAddressUpdater(NetworkServiceType.CMSCommunicationsServer, _addressRow.CMSServerID, ID, AddressType);
		}

		#endregion

		#region public properties

		public int ID { get { return _addressRow.ID; } }

		public AddressType AddressType { get { return (AddressType)_addressRow.Type; } }

		/// <summary>
		/// The port devices connect to at this address.
		/// </summary>
		public int Port { get { return _addressRow.Port; } }

		public IPAddress IPAddress
		{
			get
			{
				if (_addressRow.IsIPAddressNull())
					return null;
				return IPAddress.Parse(_addressRow.IPAddress);
			}
			set
			{
				if (!object.Equals(IPAddress, value))
				{
					if (value == null)
					{
						_addressRow.SetIPAddressNull();
						_updater.OnNetworkServiceAddressRemoved();
					}
					else
					{
						_addressRow.IPAddress = value.ToString().ToLower();
						// Which tag a device gets (primary or backup server) depends on the device, so
						// the update carries no tag of its own.
						_updater.OnNetworkServiceAddressUpdate();
					}
				}
			}
		}

		public String RowVersion
		{
			get
			{
				if (_addressRow.IsrvNull())
					return String.Empty;
				return BaseObject.ConvertRowVersionToString(_addressRow.rv);
			}
		}

		#endregion

		#region INetworkAddressUpdater defaults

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
}
