#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Net;
using System.Xml;

using Velrarix.CMS.Business.Common;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.Devices;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.BusinessModel;
using DeviceRedundancy = Velrarix.CMS.BusinessModel.DeviceRedundancy;
using RemoteLoopbackChannel = Velrarix.CMS.BusinessModel.RemoteLoopbackChannel;
using ToggleOutOfServiceHelper = Velrarix.CMS.Business.Common.ToggleOutOfServiceHelper;
using DigitalChannel = Velrarix.CMS.BusinessModel.DeviceChannels.DigitalChannel;
#endregion

namespace Velrarix.CMS.BusinessProcess
{
	/// <summary>
	/// Business Logic Layer for Network Devices
	/// </summary>
	public partial class Device : BusinessProcessUpdater, ICommsClientDomain
	{
		#region RemoteLoopbackChannels
		
		public RemoteLoopbackChannel CreateRemoteLoopbackChannel( int deviceId, int channelNumber )
		{
			return DeviceDA.CreateRemoteLoopbackChannel( deviceId, channelNumber );
		}
		
		public RemoteLoopbackChannel LoadRemoteLoopbackChannel( int deviceId, int channelNumber )
		{
			return DeviceDA.LoadRemoteLoopbackChannel( deviceId, channelNumber );
		}
		
		public ReadOnlyCollection<RemoteLoopbackChannel> ListRemoteLoopbackChannelByDevice( int deviceId )
		{
			return DeviceDA.ListRemoteLoopbackChannelByDevice( deviceId );
		}
		public void DeleteRemoteLoopbackChannel( int deviceId, int channelNumber )
		{
			DeviceDA.DeleteRemoteLoopbackChannel( deviceId, channelNumber );
		}
		
		public void DeleteAllRemoteLoopbackChannels( int deviceId )
		{
			var loopbackChannels = ListRemoteLoopbackChannelByDevice( deviceId );
			foreach( var loopback in loopbackChannels )
			{
				DeleteRemoteLoopbackChannel( deviceId, loopback.ChannelNumber );
			}
		}
		
		#endregion RemoteLoopbackChannels

		#region CAS_SIGNALLING & POLICY ALLOCATION

		/// <summary>
		/// Checks for the changes in the Signalling Mode of the Device Channels and calls the CAS Policy Allocation Function.
		/// </summary>
		/// <param name="digitalChannel">Details of modified CAS Channel</param>
		/// <param name="deviceId">The identifier of the device to whom the CAS Channel belongs</param>
		/// <param name="casSignalling">The Signalling mode</param>
		/// <param name="bDeleteCASAllocations">if set to <c>true</c> [delete cas allocations].</param>
		public void DeviceCASAllocationAndDeallocation( DigitalChannel digitalChannel, int deviceId, eCAS_SignallingMode casSignalling, int? customCAS_SignallingId, bool bDeleteCASAllocations )
		{
			// Neither flag is set for Standard-to-Standard changes or for Custom-to-Custom with
			// the same id, so those calls touch no allocations.
			var checkDeallocation  = false;
			var checkAllocation    = false;

			//Checking for Change in CAS Signalling Mode
			if( digitalChannel.CAS_Signalling == eCAS_SignallingMode.Custom && casSignalling != eCAS_SignallingMode.Custom )
			{
				//Change in Custom to Standard so we need to check for policies which is to be deallocated to the device
				checkDeallocation = true;
			}
			else if( digitalChannel.CAS_Signalling == eCAS_SignallingMode.Custom && casSignalling == eCAS_SignallingMode.Custom )
			{
				//If it is Custom, we need to check if same policy is used, else find out whether to deallocate or allocate new policy

				if(digitalChannel.CustomCAS_SignallingId != customCAS_SignallingId )
				{
					checkDeallocation = true;
					checkAllocation   = true;
				}
			}
			else if( digitalChannel.CAS_Signalling != eCAS_SignallingMode.Custom && casSignalling == eCAS_SignallingMode.Custom )
			{
				//Change in Standard to Custom so we need to check for policy allocation
				checkAllocation   = true;
			}

			// Deallocation runs before allocation so that, when a channel switches from one custom
			// policy to another, the old allocation is released first and its variant number can
			// be reused by the new one.
			if( checkDeallocation )
			{
				CheckForDeviceCASPolicyDeallocation( digitalChannel, deviceId, bDeleteCASAllocations );
			}

			if( checkAllocation )
			{
				// Only the Custom-to-Custom and Standard-to-Custom transitions set
				// checkAllocation, and both require the new mode to be Custom, so the caller must
				// then supply customCAS_SignallingId; a null here throws
				// InvalidOperationException.
				CASPolicyAllocationForDevice( deviceId, customCAS_SignallingId.Value );
			}
		}

		/// <summary>
		/// Carries out the allocation for the policies to the device during change in CAS Signalling Mode.
		/// </summary>
		/// <param name="deviceId">The device identifier.</param>
		/// <param name="customCASSignallingID"> The custom cas signalling identifier.</param>
		private void CASPolicyAllocationForDevice( int deviceId, int customCASSignallingID )
		{
			var casSignalling = Domains.DevicePolicies.LoadCAS_Signalling( customCASSignallingID );

			// list device cas policy allocation info to find the next available variant no" for respective device and cas type: for ex, Usa1,Usa2, Usa3......
			var deviceCASPolicyAllocations = this.ListDeviceCASPolicyAllocationByDeviceId( deviceId );
			
			// If the device already holds an allocation for this custom signalling id, nothing is
			// created: one allocation is shared by every channel using that policy.
			var policyAllocated = false;
			var listOfTakenVariantNumbers = new List<int>();

			// Allocating PolicyAllocation in the device
			foreach( var deviceCASPolicyAllocation in deviceCASPolicyAllocations )
			{
				if( deviceCASPolicyAllocation.CustomCASSignallingID == customCASSignallingID )
				{
					policyAllocated = true;
					break;
				}
				// Only allocations of the same CAS type compete for variant numbers; other types
				// may reuse the same numbers. For example, with variants 1 and 3 of one type
				// taken, the next allocation of that type gets 2.
				if( deviceCASPolicyAllocation.CustomCASType == casSignalling.CAS_Type )
				{
					listOfTakenVariantNumbers.Add( deviceCASPolicyAllocation.VariantNumber );
				}
			}

			if( !policyAllocated )
			{
				var availableVariantNumber = 0;

				var variantNumberAvailable = false;

				// Picks the lowest free variant in the inclusive range
				// k_MinVariantNumber..k_MaxVariantNumber; when every number in the range is taken,
				// the allocation fails with an exception instead of exceeding the range.
				for( var i = DeviceCASPolicyAllocation.k_MinVariantNumber; i <= DeviceCASPolicyAllocation.k_MaxVariantNumber; i++ )
				{
					if( !listOfTakenVariantNumbers.Contains( i ) )
					{
						availableVariantNumber = i;
						variantNumberAvailable = true;
						break;
					}
				}

				if( variantNumberAvailable )
				{
					// Creating the Policy
					CreateDeviceCASPolicyAllocation( deviceId, customCASSignallingID, casSignalling.CAS_Type, availableVariantNumber );
				}
				else
				{
					// All PolicyAllocation have been assigned, throw exception.
					throw new DeviceChannelException( Resources.CustomCASAllocationExceeded );
				}
			}
		}

		/// <summary>
		/// Checks for the deallocation of the policy from the device.
		/// </summary>
		/// <param name="digitalChannel">The digital channel.</param>
		/// <param name="ig330Id">The ig330 identifier.</param>
		/// <param name="bDeleteCASAllocations">if set to <c>true</c> [delete cas allocations].</param>
		private void CheckForDeviceCASPolicyDeallocation( DigitalChannel digitalChannel, int ig330Id, bool bDeleteCASAllocations )
		{
			var isPolicyUsed = false;
			if( digitalChannel.CustomCAS_SignallingId != null )
			{
				var digitalChannels = this.ListDigitalChannelByDevice( ig330Id );

				var deviceCASAllocations = this.ListDeviceCASPolicyAllocationByDeviceId( ig330Id );

				foreach( var channel in digitalChannels )
				{
					// The other channel must differ in group or number to be counted, so only the
					// modified channel itself is skipped and does not keep the policy in use.
					if( channel.ChannelGroupId != digitalChannel.ChannelGroupId || channel.ChannelNumber != digitalChannel.ChannelNumber )
					{
						if( channel.CustomCAS_SignallingId != null && channel.CustomCAS_SignallingId == digitalChannel.CustomCAS_SignallingId )
						{
							isPolicyUsed = true;
							break;
						}
					}
				}

				// The allocation is removed only when no other counted channel still references
				// the same custom signalling id.
				if( !isPolicyUsed )
				{
					DeleteDeviceCASPolicyAllocation( ig330Id, digitalChannel.CustomCAS_SignallingId.Value, bDeleteCASAllocations);
				}
			}
		}
		#endregion CAS_SIGNALLING & POLICY ALLOCATION

        #region DEVICECAS_POLICY_ALLOCATION

        private DeviceCASPolicyAllocation CreateDeviceCASPolicyAllocation( int deviceId, int customCASSignallingID, CAS_Type customCASType, int variantNumber )
		{
			// Validation runs before the row is written or the creation request is built, so an
			// out-of-range variant produces neither.
			DeviceCASPolicyAllocation.ValidateVariantNumber( variantNumber );
			var deviceCASPolicyAllocation = DeviceDA.CreateDeviceCASPolicyAllocation( deviceId, customCASSignallingID, customCASType, variantNumber );

			Domains.RequestBuilder.DeviceCASPolicyAllocationCreated( customCASSignallingID, variantNumber, deviceId );

			return deviceCASPolicyAllocation;
		}

		public DeviceCASPolicyAllocation LoadDeviceCASPolicyAllocation( int deviceId, int customCASSignallingID )
		{
			return DeviceDA.LoadDeviceCASPolicyAllocation( deviceId, customCASSignallingID );
		}

		public ReadOnlyCollection<DeviceCASPolicyAllocation> ListDeviceCASPolicyAllocationByDeviceId( int deviceId )
		{
			return DeviceDA.ListDeviceCASPolicyAllocationByDeviceId( deviceId );
		}

		/// <summary>
		/// The deletion request to the device is always built, but the stored row is removed only
		/// when bDeleteCASAllocations is true, so a false value leaves the database row in place.
		/// The allocation must exist, because its CAS type and variant number are read
		/// unconditionally.
		/// </summary>
		private void DeleteDeviceCASPolicyAllocation( int deviceId, int customCASSignallingID, bool bDeleteCASAllocations)
		{
			var deviceCASPolicyAllocation = LoadDeviceCASPolicyAllocation( deviceId, customCASSignallingID );
			Domains.RequestBuilder.DeviceCASPolicyAllocationDeleted( deviceCASPolicyAllocation.CustomCASType, deviceCASPolicyAllocation.VariantNumber, deviceId );
			if (bDeleteCASAllocations)
            {
				DeviceDA.DeleteDeviceCASPolicyAllocation(deviceId, customCASSignallingID);
			}
		}
		#endregion DEVICECAS_POLICY_ALLOCATION

		#region PEER GATEWAY METHODS

		/////////////////////////////////////////////////
		///   Peer Gateway methods
		/////////////////////////////////////////////////

		private void ConfigurePeerGateway( bool havePeerGatewayRow, IG330 ig330, int peerGatewayId, int rtpMediaPolicyId )
		{
			// A peerGatewayId of -1 means "no peer". When a row is present, -1 deletes it and any
			// other value updates it; when no row is present, a non -1 value creates one.
			if( havePeerGatewayRow )
			{
				if( !ig330.IsPeerGatewayNull() )
				{
					if( peerGatewayId == -1 )
					{
						DeletePeerGateway( ig330 );
					}
					else
					{
						UpdatePeerGateway( ig330, peerGatewayId, rtpMediaPolicyId );
					}
				}
			}
			else
			{
				if( peerGatewayId != -1 )
				{
					if( ig330.IsPeerGatewayNull() )
					{
						CreatePeerGateway( ig330, peerGatewayId, rtpMediaPolicyId );
					}
					else
					{
						// Reached only when the caller reports no peer gateway row but the device
						// already has one, so the two views disagree.
						throw new Common.Exceptions.VelrarixException( Resources.TargetPeerGatewayTaken );
					}
				}
			}
		}

		internal void CreatePeerGateway( IG330 ig330, int peerGatewayId, int rtpMediaPolicyId )
		{
			// The target must be an IG330; the cast throws InvalidCastException for any other
			// device type. Backup devices, targets already acting as peers, and targets with
			// channel groups are all rejected before anything is written.
			var targetPeerIG330 = (IG330)LoadByID( peerGatewayId );
			EnsureNotBackupDevice( targetPeerIG330 );

			if( !targetPeerIG330.IsPeerGatewayNull() )
			{
				throw new DeviceNotConfigurableException( Resources.TargetGatewayAlreadyConfiguredAsPeer );
			}

			EnsureTargetPeerHasNoChannelsConfigured( targetPeerIG330.Id );

			DeviceDA.CreatePeerGateway( ig330, peerGatewayId, rtpMediaPolicyId );

			// Existing connections are cleared before the peer connections are built so that the
			// old connections do not remain alongside the new ones.
			Domains.DeviceChannel.DeleteAllIG330Connections( ig330.Id );
			Domains.DeviceChannel.CreateIG330PeerConnections( ig330 );
		}

		internal void DeletePeerGateway( IG330 ig330 )
		{
			if( !ig330.IsPeerGatewayNull() )
			{
				DeviceDA.DeletePeerGateway( ig330.PeerGatewayRowId );
				// Clears the in-memory link so that a later IsPeerGatewayNull check on this same
				// object agrees with the deleted row.
				ig330.SetPeerGatewayRow( null );
			}
		}

		internal void UpdatePeerGateway( IG330 ig330, int peerGatewayId, int rtpMediaPolicyId )
		{
			if( ig330.IsPeerGatewayNull() )
			{
				throw new BadLogicException( "iG330 has no PeerGateway row to update." );
			}
			// A change of RTP media policy is pushed to every RTP link of the device so that they
			// stay consistent with the peer gateway row.
			if( ig330.PeerGatewayRTPMediaId != rtpMediaPolicyId )
			{
				ig330.PeerGatewayRTPMediaId = rtpMediaPolicyId;
				var rtpLinks = ListRtpLinkByDevice( ig330.Id );
				foreach( var rtpLink in rtpLinks )
				{
					rtpLink.MediaRtpGatewayId = rtpMediaPolicyId;
				}
			}
			// Re-pairing applies the same target checks as creation, then rebuilds connections:
			// the old ones are deleted before PeerGatewayId changes and the new ones are created
			// after, so both operations see the correct peer.
			if( ig330.PeerGatewayId != peerGatewayId )
			{
				var targetPeerIG330 = (IG330)LoadByID( peerGatewayId );
				EnsureNotBackupDevice( targetPeerIG330 );

				if( !targetPeerIG330.IsPeerGatewayNull() )
				{
					throw new DeviceNotConfigurableException( Resources.TargetGatewayAlreadyConfiguredAsPeer );
				}

				EnsureTargetPeerHasNoChannelsConfigured( targetPeerIG330.Id );

				Domains.DeviceChannel.DeleteAllIG330Connections( ig330.Id );

				ig330.PeerGatewayId = peerGatewayId;

				Domains.DeviceChannel.CreateIG330PeerConnections( ig330 );
			}
		}

		private void EnsureTargetPeerHasNoChannelsConfigured( int targetPeerId )
		{
			// Target Peer iG330 should not have any G379 or G709 configured
			var channelGroups = Domains.Device.ListDeviceChannelGroupByDevice( targetPeerId );
			// Any channel group on the target, even an empty one, blocks pairing.
			if( channelGroups.Count > 0 )
			{
				throw new DeviceNotConfigurableException( Resources.TargetGatewayHasChannelsConfigured );
			}
		}
		#endregion PEER GATEWAY METHODS

		#region DEVICE REDUNDANCY METHODS

		/////////////////////////////////////////////////
		///   Device Redundancy methods
		/////////////////////////////////////////////////



		/// <summary>
		/// Updates the redundancy.
		/// </summary>
		public void UpdateRedundancy( IG330 device, int backupDeviceId, DeviceRedundancyParams redundancyParams )
		{
			// A backup device can never have its own backup. A backupDeviceId of -1 means "no
			// backup", and redundancyParams may be null only when the outcome is removal or no
			// change.
			EnsureNotBackupDevice( device );

			if( device.HasBackupDevice )
			{
				if( backupDeviceId != device.Redundancy.BackupDeviceId )
				{
					if( backupDeviceId == -1 )
					{
						DeleteDeviceRedundancy( device );
					}
					else
					{
						if( redundancyParams == null )
						{
							throw new BadLogicException( "Need a DeviceRedundancyParams object to update device redundancy." );
						}
						// Changing to a different backup deletes the old pairing first, so the old
						// backup is released before the new one is validated and configured.
						DeleteDeviceRedundancy( device );
						CreateDeviceRedundancy( device, backupDeviceId, redundancyParams );
					}
				}
				else
				{
					if( redundancyParams == null )
					{
						throw new BadLogicException( "Need a DeviceRedundancyParams object to update device redundancy." );
					}
					CopyParamsToDeviceRedundancy( device.Redundancy, redundancyParams );
				}
			}
			else
			{
				if( backupDeviceId != -1 )
				{
					if( redundancyParams == null )
					{
						throw new BadLogicException( "Need a DeviceRedundancyParams object to update device redundancy." );
					}
					CreateDeviceRedundancy( device, backupDeviceId, redundancyParams );
				}
			}
		}


		/// <summary>
		/// Creates the device redundancy.
		/// </summary>
		/// <param name="primaryDevice">The primary device.</param>
		/// <param name="backupDeviceId">The backup device id.</param>
		/// <param name="redundancyParams">The redundancy params.</param>
		private void CreateDeviceRedundancy( IG330 primaryDevice, int backupDeviceId, DeviceRedundancyParams redundancyParams )
		{
			var backupDevice = this.LoadByID( backupDeviceId ) as IG330;
			if( backupDevice == null )
			{
				throw new BadLogicException( "Only an iG330 can be a backup device." );
			}

			EnsureIG330CanBeConfigured( backupDevice.ConfigurationMode );
			EnsureDeviceHasSiteAndRegion( backupDevice );

			// One level of redundancy only: the chosen backup must be neither a backup itself nor
			// a primary with its own backup.
			if( backupDevice.IsBackupDevice || backupDevice.HasBackupDevice )
			{
				throw new DeviceRedundancyException( Resources.DeviceBackupUnavailable );
			}

			if( !backupDevice.IsPeerGatewayNull() )
			{
				throw new DeviceRedundancyException( Resources.DeviceBackupIsPeer );
			}

			if( HasAnyChannelsConfigured( backupDevice ) )
			{
				// A Backup device has to have no channels configured (for now).
				throw new DeviceRedundancyException( Resources.DeviceBackupHasChannels );
			}

			// The primary and backup must share a region; two null regions compare equal, but
			// EnsureDeviceHasSiteAndRegion is called on the backup before this check.
			if( primaryDevice.RegionId != backupDevice.RegionId )
			{
				throw new DeviceRedundancyException( Resources.DeviceBackupDifferentRegion );
			}

			var redundancy = DeviceDA.CreateDeviceRedundancy( primaryDevice.Id, backupDeviceId );
			CopyParamsToDeviceRedundancy( redundancy, redundancyParams );
			// The redundancy is attached to the device before the settings request is built, so
			// the request carries the new settings.
			primaryDevice.Redundancy = redundancy;

			Domains.RequestBuilder.SendDeviceRedundancySettings( primaryDevice );
			Domains.RedundancyHandler.OnBackupDeviceConfigured( backupDeviceId );

			if( redundancyParams.SharedIPAddress != null || redundancyParams.SharedIP6Address != null )
			{
				// This sends the new Shared IPs to all iG330s with a WAN Gateway connected to this device, which includes itself.
				UpdateConnectedWanGateways( primaryDevice );
			}
		}


		/// <summary>
		/// Deletes the device redundancy.
		/// </summary>
		/// <param name="primaryDevice">The primary device.</param>
		private void DeleteDeviceRedundancy( IG330 primaryDevice )
		{
			// These values are captured before deletion because Redundancy is set to null below
			// and they are needed afterwards for the notification and the shared-IP check.
			int backupDeviceId = primaryDevice.Redundancy.BackupDeviceId;
			IPAddress sharedIPAddress = primaryDevice.Redundancy.SharedIPAddress;
			IPAddress sharedIP6Address = primaryDevice.Redundancy.SharedIP6Address;

			DeviceDA.DeleteDeviceRedundancy( primaryDevice.Id );
			primaryDevice.Redundancy = null;

			Domains.RequestBuilder.SendDeviceRedundancySettings( primaryDevice );
			Domains.RedundancyHandler.OnBackupDeviceRemoved( backupDeviceId );

			if( sharedIPAddress != null || sharedIP6Address != null )
			{
				// This sends the new Shared IPs to all iG330 with a WAN Gateway connected to this device, which includes itself.
				UpdateConnectedWanGateways( primaryDevice );
			}
		}


		/// <summary>
		/// Copies the parameters to device redundancy.
		/// </summary>
		/// <param name="redundancy">The redundancy.</param>
		/// <param name="redundancyParams">The redundancy params.</param>
		private void CopyParamsToDeviceRedundancy( DeviceRedundancy redundancy, DeviceRedundancyParams redundancyParams )
		{
			redundancy.SharedIPAddress = redundancyParams.SharedIPAddress;
			redundancy.SharedIP6Address = redundancyParams.SharedIP6Address;
			redundancy.Port = redundancyParams.Port;
			redundancy.MaintenanceMode = redundancyParams.MaintenanceMode;
		}
		#endregion DEVICE REDUNDANCY METHODS

		#region ADMIN LOGON

		/// <summary>
		/// Updates the admin password. iG330/iG340 only at present.
		/// Throws a BadLogicException if the device identified is not an <see cref="IAdminLogonCapable"/> (AdminLogonCapable) device type.
		/// </summary>
		/// <param name="deviceId"></param>
		/// <param name="password"></param>
		public void UpdateAdminPassword( int deviceId, string password )
		{
			var device = this.LoadByID( deviceId ) as IAdminLogonCapable;
			if( device == null )
			{
				throw new BadLogicException( "UpdateAdminPassword expects IAdminLogonCapable device" );
			}
			// The password is changed only in memory; Update persists it along with any other
			// pending changes on this domain.
			var logon = device.GetAdminLogon();

			logon.SetAdminPassword( password );

			Update();
		}
		#endregion ADMIN LOGON






		/// <summary>
		/// The device passed in has already had its site/region (or both) updated in memory.
		/// Null may be passed in for the site or region to move a Device to All Sites or a general Region.
		/// </summary>
		/// <param name="deviceId"></param>
		/// <param name="changeSite"></param>
		/// <param name="newSiteId"></param>
		/// <param name="changeRegion"></param>
		/// <param name="newRegionId"></param>
		/// <param name="synchroniseDevice"></param>
		public void MoveDevice( int deviceId,
			bool changeSite, int? newSiteId,
			bool changeRegion, int? newRegionId,
			bool synchroniseDevice )
		{
			var device = LoadByID( deviceId );

			// Can't move a control IDUCX maybe in the future can but for now no
			if (device.Type == DeviceType.IDUCX)
            {
				throw new BadLogicException("Cannot move iDUCX device, this is controlled by CloudBaseCollection config.");
			}
			Boolean remoteSiteIndicatorChanged = false;
			if( changeSite )
			{
				EnsureDeviceTypeValidForSite( device.Type, newSiteId );

				var wasRemote = Domains.Site.IsRemoteSite( device.SiteId );
				var isRemote = Domains.Site.IsRemoteSite( newSiteId );
				remoteSiteIndicatorChanged = wasRemote != isRemote;
			}

			// Moving to a null site or null region takes the device out of service configuration:
			// its configuration is cleared, the call region is marked changed, and it returns
			// without the DA move or synchronisation.
			if( ( changeRegion && newRegionId == null ) || (changeSite && newSiteId == null) )
			{
				if( changeSite )
				{
					device.SiteId = newSiteId;
				}
				if( changeRegion )
				{
					device.RegionId = newRegionId;
				}
				PutDeviceInLimbo( device );
				Domains.ICSFileBuilder.OnDeviceCallRegionChanged( device );
				return;
			}
			else
			{
				if( changeRegion )
				{
					// Peer gateway pairs cannot change region while paired; the peer must be
					// removed first.
					if( device is IG330 && !(device as IG330).IsPeerGatewayNull() )
					{
						throw new Common.Exceptions.VelrarixException( Resources.CannotChangePeerGatewayRegion );
					}

					Domains.ICSFileBuilder.OnDeviceCallRegionChanged( device );
				}
				DeviceDA.MoveDevice( deviceId, changeSite, newSiteId, changeRegion, newRegionId );

				if( changeSite && device is ISeatable && device.SeatedUserId > 0 )
				{
					if( remoteSiteIndicatorChanged )
					{
						Domains.ICSFileBuilder.OnUserRemoteSiteChanged( device );
					}

					var user = (device as ISeatable).SeatedUser;
					// The seated user follows the device to the new site. The user is reloaded
					// first because the cached entity may be stale.
					if( user.LastSeatedAtSiteId != newSiteId )
					{
						// Move the user to the new Site also. The fake HasChanged allows the LastSeatedAtSiteId to be recalculated.
						// Entity object will have been stale - reload it. // and refresh list version in SeatingAllocationNG.
						user = Domains.User.ReloadUser( user );
						Domains.User.ChangeSeatedAtSite( user, device );
						this.Update();
					}
				}

			}

			// Reached only on the non-limbo path; devices put in limbo are never synchronised
			// here.
			PerformSynchronisation( device, synchroniseDevice );
		}

		internal void MoveDevicesFromSite( int siteId )
		{
			var deviceIds = DeviceDA.ListIdsBySite( siteId );
			foreach( int deviceId in deviceIds )
			{
				// The true argument presumably loads devices even when marked deleted, so every id
				// returned for the site is processed.
				var device = LoadByID( deviceId, true );
				device.SiteId = null;
				PutDeviceInLimbo( device );
			}
		}

		internal void MoveDevicesFromRegion( int regionId )
		{
			var deviceIds = DeviceDA.ListIdsByRegion( regionId );
			foreach( int deviceId in deviceIds )
			{
				var device = LoadByID( deviceId, true );
				device.RegionId = null;
				PutDeviceInLimbo( device );
				Domains.ICSFileBuilder.OnDeviceCallRegionChanged( device );
			}
		}

		private void PutDeviceInLimbo( BusinessModel.Device device )
		{
			var deviceClass = DeviceClassAttribute.GetDeviceClass( device.Type );

			// Each device class is cleared differently: interface devices are unseated, IG330s
			// lose their configuration, and other devices lose LAN channels and LAN mixing.
			if( deviceClass == DeviceClass.Deskstation )
			{
				// Intercommunicator
				Domains.User.UnseatDevice( device.Id ); // Will update the device and AudioEndpoints - this is usually happening in a transaction! When rolled back nothing is updated!
			}
			else if( device is IG330 )
			{
				DeleteIG330Configuration( device );
			}
			else
			{
				// Some other device

				// SR00028152 move this here from DeleteIntercomsOutOfServiceTask - iDUCX moving from site to region leaves the IDUCXLan in place resulting in an exception.
				// What is the scenario for this? Subscriber in Site 1 -> iG340 in region 1 -> IDUCX -> IDUCXLan
				// Unsubscribe site to region, iG340 is still in region 1, but now we have an invalid IDUCXLan channel that causes an exception on iG340 re-subscribe.
				RemoveLanChannels( device, true );

				// 20121113 Fix for SR00011788, moved future reconciliation to here
				if( device is ILanMixerCapable && device is I_iSeriesGatewayCapable )
				{
					if( ( device as ILanMixerCapable ).IsLanMixing )
					{
						( device as I_iSeriesGatewayCapable ).LanMixerMode = eVoiceServiceMode.Off;
					}
				}
			}
			this.Update();
		}

		public bool IsDeviceTypeValidForSite( DeviceType deviceType, int siteId )
		{
			var site = Domains.Site.LoadSite( siteId );
			// A site that is not remote accepts any device type; a remote site accepts only the
			// types listed in IsDeviceTypeValidForRemoteSite.
			return ( !site.RemoteSite || IsDeviceTypeValidForRemoteSite( deviceType ) );
		}

		public static bool IsDeviceTypeValidForRemoteSite( DeviceType deviceType )
		{
			return deviceType == DeviceType.ID808 ||
				   deviceType == DeviceType.ID712 ||
				   deviceType == DeviceType.SE708 ||
				   deviceType == DeviceType.ID704 ||
				   deviceType == DeviceType.IDUCX ||
				   deviceType == DeviceType.ID924;
		}

		private void EnsureDeviceTypeValidForSite( DeviceType deviceType, int? siteId )
		{
			// A null site id (All Sites) is always valid.
			if( siteId.HasValue && !this.IsDeviceTypeValidForSite( deviceType, siteId.Value ) )
			{
				throw new VelrarixException( string.Format( Resources.InvalidDevicesOnRemoteSite, deviceType.GetString() ) );
			}
		}

		internal void EnsureDevicesAreValidForRemoteSite( int siteId )
		{
			var deviceIds = DeviceDA.ListIdsBySite( siteId );
			foreach( int deviceId in deviceIds )
			{
				// SR00014212
				var device = LoadByID( deviceId, true );
				if( !device.ToBeDeleted ) // Updates *ID810s to this type in CMS prior to deletion for synchronisation purposes, so need to exclude them.
				{
					if( !IsDeviceTypeValidForRemoteSite( device.Type ) )
					{
						throw new VelrarixException( string.Format( Resources.InvalidDevicesOnRemoteSite, device.Type.GetString() ) );
					}
				}
			}
		}

		#region OutOfService

		public void ToggleOutOfService( DeviceConnectable connectableStatus, IEnumerable<int[]> deviceData )
		{
			foreach( var dd in deviceData )
			{
				// Each entry is a pair: index 0 holds the device id and index 1 holds the
				// out-of-service flags. Entries shorter than two elements throw an exception.
				var id = dd[ 0 ];
				var outOfServiceStatusFlags = (DeviceOutOfServiceDataFields)dd[ 1 ];
				try
				{
					var device = LoadByID( id );

					var newOutOfServiceStatusValue = ToggleOutOfServiceHelper.CalculateOutOfServiceForDevice( outOfServiceStatusFlags, device.OutOfService,  
						connectableStatus == DeviceConnectable.Offline );

					device.OutOfService = newOutOfServiceStatusValue;

					// For MANUAL Out of Service Status 
					// when moving the device out of service from ( Emergency OR Maintenance to Normal) - ( OutOfSyncstatus is set true)
					if( !device.OutOfService )
					{
						device.OutOfSync = true;
					}
				}
				catch( RowDoesNotExistException )
				{
					// device has been deleted in the middle of processing the OOS information, so just ignore it
				}
			}

			// A single Update runs after the loop, so all of the device changes are saved
			// together.
			Update();
		}
		#endregion OutOfService

		#region OutOfSync

		/// <summary>
		/// Just a wrapper for DataAccess SetAllSeatedIntercomsOutOfSync.
		/// 
		/// It is kept in the BusinessProcess because related operations (such as sending sync messages)
		/// belong in a BusinessProcess rather than the DataAccess.
		/// </summary>
		public void SetAllSeatedIntercomsOutOfSync()
		{
			DeviceDA.SetAllSeatedIntercomsOutOfSync();
		}

		public void SetIntercomsOutOfSyncWhereSeatedAndNoCommsService( string deviceIdsToExcludeAsXmlData )
		{
			DeviceDA.SetIntercomsOutOfSyncWhereSeatedAndNoCommsService( deviceIdsToExcludeAsXmlData );
		}

		public void UpdateCloudBaseDeviceStatuses( int cloudbaseServerId, XmlDocument xmlDocument )
		{

			DeviceDA.UpdateCloudBaseDeviceStatuses( cloudbaseServerId, xmlDocument );
		}
		#endregion OutOfSync

		#region Unseating
		// ID924 Ralated

		public DeviceSeatingInformation LoadDeviceSeatingInformation( int deviceId )
		{
			var device = this.LoadByID( deviceId );

			var userDeviceSeatMap = Domains.User.GetUserDeviceSeatMapByDevice( deviceId, false );

			BusinessModel.Device deskstation = null;
			BusinessModel.Device thinClient = null;
			if( device is ID924 )
			{
				thinClient = device;
			}
			else
			{
				deskstation = device;
			}
			// Even when no one is seated here, the information still reports this device in its
			// deskstation or thin-client slot.
			if( userDeviceSeatMap == null )
			{
				// No User is seated at this Device
				return new DeviceSeatingInformation( deviceId, deskstation, thinClient, null, null, null, string.Empty );
			}
			// User is seated at this device, so let's get some info
			var user = Domains.User.LoadUser( userDeviceSeatMap.UserId );

			// Only the empty slot is filled from the seat map, so the device passed in always
			// keeps its own slot.
			if( deskstation == null && userDeviceSeatMap.DeskstationDeviceId.HasValue )
			{
				deskstation = this.LoadByID( userDeviceSeatMap.DeskstationDeviceId.Value );
			}
			if( thinClient == null && userDeviceSeatMap.ThinClientDeviceId.HasValue )
			{
				thinClient = this.LoadByID( userDeviceSeatMap.ThinClientDeviceId.Value );
		}
			// ID930s Only Have a CloudBaseCollectionId not ThinClient DeviceID
			return new DeviceSeatingInformation( deviceId, deskstation, thinClient, user, userDeviceSeatMap.CloudBaseCollectionId, userDeviceSeatMap.UserAccountMapId, userDeviceSeatMap.SoftClientIpaddress );
		}
		#endregion Unseating

		#region AHP device related
		// ID924 Ralated

		public static DeviceType GetDeviceTypeOfThinClientThenDeskstation(BusinessModel.Device? thinClientDevice, BusinessModel.Device? deskstationDevice)
		{
			// The thin client takes precedence; if both arguments are null this throws
			// NullReferenceException.
			return ( thinClientDevice ?? deskstationDevice ).Type;
		}
		#endregion AHP device

		#region OutOfSyncRequest

		/// <summary>
		/// This only sets a flag; the DA check runs later, when EnsureModifiedDevicesCanContactCMS
		/// is called.
		/// </summary>
		public void EnsureModifiedDevicesCanStillContactCMS()
		{
			_ensureModifiedDevicesCanStillContactCMS = true;
		}

		private void EnsureModifiedDevicesCanContactCMS()
		{
			if( _ensureModifiedDevicesCanStillContactCMS )
			{
				DeviceDA.EnsureModifiedDevicesCanContactCMS();
			}
		}
		#endregion OutOfSyncRequest

		public void ClearDeviceRecordingStreamsFromDataset( int deviceId )
		{
			_deviceDA.ClearDeviceRecordingStreamsFromDataset( deviceId );
		}

		public static bool IsDeviceTypeSupportedByCmsApiAuthenticationTypeForCti( CmsApiAuthenticationType authType, DeviceType deviceType )
		{

			// Any authentication type not listed here supports no device type.
			switch( authType )
			{
				case CmsApiAuthenticationType.DeskstationNoAdIntegration:
					return deviceType == DeviceType.ID808 || deviceType == DeviceType.IDUCX;

				case CmsApiAuthenticationType.ID712SoftphoneNoAdIntegration:
					return deviceType == DeviceType.ID712 || deviceType == DeviceType.SE708;

				case CmsApiAuthenticationType.ID712UsingSynchronisedCredentials:
					return deviceType == DeviceType.ID808 ||
						   deviceType == DeviceType.IDUCX ||
						   deviceType == DeviceType.ID712 ||
						   deviceType == DeviceType.SE708;

				default:
					return false;
			}
		}

		#region ICommsClientDomain Members

		ICommsClient ICommsClientDomain.LoadByID( int id )
		{
			return LoadByID( id );
		}

		ICommsClient ICommsClientDomain.LoadByID( int id, bool loadDeleted )
		{
			return LoadByID( id, loadDeleted );
		}

		ICommsClient ICommsClientDomain.LoadByMacAddress( string macAddress )
		{
			return LoadByMacAddress( macAddress );
		}

		ICommsClient ICommsClientDomain.LoadByMacAddress( string macAddress, bool loadDeleted )
		{
			return LoadByMacAddress( macAddress, loadDeleted );
		}

		void ICommsClientDomain.SynchroniseCommsClient( ICommsClient commsClient )
		{
			SynchroniseDevice( commsClient as BusinessModel.Device );
		}



		void ICommsClientDomain.LogonThinCommsClient( ICommsClient commsClient )
		{
			var device = commsClient as BusinessModel.Device;
			// Logon is built only for ID924 devices whose seat map carries a CloudBaseCollectionId
			// and whose user can be loaded; all other cases do nothing.
			if( device != null && device is ID924 )
			{
				var userDeviceSeatMap = Domains.User.GetUserDeviceSeatMapByDevice( device.Id, false );

				if( userDeviceSeatMap != null && userDeviceSeatMap.CloudBaseCollectionId != null)
				{
					var user = Domains.User.LoadUser( userDeviceSeatMap.UserId );

					if( user != null )
					{
						Domains.LogonRequestBuilder.BuildLogonProfile( device, null, user);
						this.Update();
					}
				}
			}
		}
		#endregion ICommsClientDomain Members
	}
}
