/*
 * Configures iG330 gateway channel groups and the RTP connections between gateways, iSeries
 * devices and RTP connection addresses. Each public entry point loads the devices or links it
 * needs, runs the validators in the helper regions, changes records through Domains.Device and the
 * other domain services, and then calls Update(). Channel group creation is shared by user
 * requests, by the peer-gateway mirroring code and by connection creation, which builds a
 * destination group on demand. A voice service id of -1 marks a group reserved for DMVS, and those
 * groups are never mirrored to a peer gateway. Row versions passed by callers are compared before
 * updates, so a stale caller fails before anything changes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Net;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
	/// <summary>
	/// Business process class dealing with device channel groups, channels and connections.
	/// </summary>
	public class DeviceChannel : BusinessProcessUpdater
	{
		internal DeviceChannel(BusinessProcessHandler handler) : base(handler) { }


		#region Create Channels

		/// <summary>
		/// Creates a channel group and its SB-RTP and digital channels on an iG330, then mirrors it
		/// onto the peer gateway when one is set. Validation and the DMVS permission check run
		/// before anything is created, so a rejected request leaves no partial group. The peer
		/// connection reuses the channel number as both the peer's channel and group number, so for
		/// example channel 3 gets group 3 on the peer with port 7998 + 3 * 2 = 8004.
		/// </summary>
		public void CreateIG330Channel(IG330ChannelParameters iG330ChannelParameters)
		{
			//Get params
			Int32 deviceId = iG330ChannelParameters.DeviceId;
			Int32 channelNumber = iG330ChannelParameters.ChannelNumber;
			// -1 here means the group is reserved for DMVS rather than carrying a voice service;
			// the validators enforce that pairing.
			Int32 voiceServiceId = iG330ChannelParameters.ChannelGroupParams.VoiceServiceId;
			var rtpChannelParams = iG330ChannelParameters.SbRtpChannelParams;
			var digitalChannelParams = iG330ChannelParameters.DigitalChannelParams;

			// Load and validate the device we are going to configure
			IG330 iG330Device = Domains.Device.LoadByID(deviceId) as IG330;
			EnsureIG330ChannelIsValid(iG330Device, iG330ChannelParameters.ChannelGroupParams, rtpChannelParams, digitalChannelParams);
			// Runs after validation because it needs a loaded iG330 with a site and region.
			Domains.Device.EnsureDMVSConfigurationPermitsNewChannel(iG330Device, voiceServiceId);

			//Create iG330 channel and connection
			CreateChannelGroupAndChannels(iG330Device, iG330ChannelParameters);

			//If peer gateway then create channel on peer (DMVS groups with no voice service are not mirrored)
			if (!iG330Device.IsPeerGatewayNull() && voiceServiceId != -1)
			{
				//Get Peer info.  Not checking for null because its not null due to null checking above
				IG330 peerIG330Device = Domains.Device.LoadByID(iG330Device.PeerGatewayId.Value) as IG330;

				//Get default params, not for media gateway, media rtp gateway id, port, and ring group.
				RingGroup _defaultRingGroup = (RingGroup)Int32.Parse(
					DataColumnAttribute.GetDefaultValue(typeof(RtpLink), "RingGroup"));
				ConnectionParams_GatewayToGateway connectionParams = new ConnectionParams_GatewayToGateway(
					peerIG330Device.Id, channelNumber, _defaultRingGroup, iG330Device.PeerGatewayRTPMediaId.Value, GetDefaultPortForRtpChannel(channelNumber));
				// This path skips CheckIG330HasPeer, which user-created connections call, since
				// the source here does have a peer.
				CreateIG330PeerConnection(iG330Device, peerIG330Device, voiceServiceId, channelNumber, connectionParams);
			}

			// Runs only after both the local group and any peer connection exist, so either all
			// changes or none reach Update().
			Update();
		}

		/// <summary>
		/// Updates an existing channel group, comparing the caller's row version first so a stale
		/// copy throws before any change. The group fields are rewritten only when the voice
		/// service, DMVS settings or mixer mode differ. SB-RTP handling then splits on whether the
		/// voice service changed, and digital handling splits on whether the DMVS settings changed.
		/// </summary>
		public void UpdateIG330Channel(int channelGroupId, Byte[] channelGroupRowVersion, IG330ChannelParameters iG330ChannelParameters)
		{
			//Get params
			Int32 channelNumber = iG330ChannelParameters.ChannelNumber;
			Int32 voiceServiceId = iG330ChannelParameters.ChannelGroupParams.VoiceServiceId;
			eMixerMode mixerMode = iG330ChannelParameters.ChannelGroupParams.MixerMode;
			Boolean reservedForDMVS = iG330ChannelParameters.ChannelGroupParams.ReservedForDMVS;
			Int32 regionLinkId = iG330ChannelParameters.ChannelGroupParams.RegionLinkId;
			var rtpChannelParams = iG330ChannelParameters.SbRtpChannelParams;
			var digitalChannelParams = iG330ChannelParameters.DigitalChannelParams;

			//Load current channel group
			DeviceChannelGroup channelGroup = Domains.Device.LoadDeviceChannelGroup(channelGroupId);
			// Optimistic concurrency check: the caller must hold the current row version of the
			// group.
			BaseObject.CheckRowVersionsEqual(channelGroupRowVersion, channelGroup.RowVersion);

			//Load and validate the device
			IG330 iG330Device = Domains.Device.LoadByID(channelGroup.DeviceId) as IG330;
			EnsureIG330ChannelIsValid(iG330Device, iG330ChannelParameters.ChannelGroupParams, rtpChannelParams, digitalChannelParams);

			//Store current voice service
			Int32 originalVoiceServiceId = channelGroup.VoiceServiceID;

			//See what has changed
			Boolean changedVoiceService = voiceServiceId != originalVoiceServiceId;
			// A change to either the reserved flag or the region link counts as a DMVS change, and
			// that decides the digital channel branch further down.
			Boolean changedDmvs = (reservedForDMVS != channelGroup.ReservedForDMVS) || (regionLinkId != channelGroup.RegionLinkId);
			
			//If changed, update different parameters
			if (changedVoiceService || changedDmvs || (mixerMode != channelGroup.MixerMode))
			{
				channelGroup.VoiceServiceID = voiceServiceId;
				channelGroup.MixerMode = mixerMode;
				channelGroup.ReservedForDMVS = reservedForDMVS;
				channelGroup.RegionLinkId = regionLinkId;

				// These two calls follow the field assignments because they derive the reserved
				// DMVS id and authentication password from the updated group values.
				Domains.Device.SetOrClearReservedDmvsIdOnDeviceChannelGroup(channelGroup);
				Domains.Device.SetOrClearAuthenticationPasswordOnDeviceChannelGroup(channelGroup);

				// Requests and the ICS file are rebuilt only when a group-level field changed;
				// channel-only changes skip this block.
				Domains.RequestBuilder.DeviceChannelGroupCreatedOrUpdated(channelGroup);
				Domains.ICSFileBuilder.OnDeviceChannelGroupUpdate(iG330Device.Id);
			}

			// With the same voice service, a null SB-RTP parameter set leaves the existing SB-RTP
			// channel untouched, unlike the branch below, where null deletes it.
			if (!changedVoiceService)
			{
				//Not changing voice service, so simpler update
				if (rtpChannelParams != null)
				{
					Domains.Device.UpdateSbRtpChannel(channelGroupId, channelNumber, rtpChannelParams.RowVersion,
						rtpChannelParams.SbRtpMediaId, rtpChannelParams.EnableTx);
				}
			}
			else
			{
				//Changing voice service so need more checks and possibly delete SB-RTP config.
				if (Domains.Device.IsChannelConfiguredAsConnectionSource(channelGroupId))
				{
					throw new DeviceChannelException(Resources.DeviceChannelVoiceServiceHasConnections);
				}

				//Ensure DMVS is on for new voice service
				Domains.Device.EnsureDMVSConfigurationPermitsChannelUpdate(iG330Device, originalVoiceServiceId, voiceServiceId);

				if (rtpChannelParams != null)
				{
					//Check if current rtp config
					SbRtpChannel currentSbRtpChannel = null;
					// A missing SB-RTP row is signalled by RowDoesNotExistException, so the catch
					// turns that case into null and the code creates the channel instead of
					// updating it.
					try
					{
						currentSbRtpChannel = Domains.Device.LoadSbRtpChannel(channelGroupId, channelNumber);
					}
					catch (RowDoesNotExistException)
					{
						//NO-OP, this means the channel doesn't exist and currentSbRtpChannel would have been set to null.
					}

					//Update or create depending on current state
					if (currentSbRtpChannel != null)
					{
						Domains.Device.UpdateSbRtpChannelWithNewVoiceService(iG330Device, voiceServiceId, channelGroupId, channelNumber,
							rtpChannelParams.RowVersion, rtpChannelParams.SbRtpMediaId, rtpChannelParams.EnableTx);
					}
					else
					{
						Domains.Device.CreateSbRtpChannel(iG330Device, channelGroupId, channelNumber, voiceServiceId,
							null, rtpChannelParams.SbRtpMediaId, rtpChannelParams.EnableTx);
					}
				}
				else
				{
					// No SB-RTP parameters with a new voice service means the group no longer
					// needs SB-RTP, so the existing channel is removed.
					Domains.Device.DeleteSbRtpChannel(iG330Device, channelGroup, channelNumber);
				}

				// Update parameters in `RegionVoiceService` for Ringback Tone generation.
				if (iG330Device.IsGeneratingRingbackTone())
				{
					Domains.RegionVoiceService.UpdateRingbackToneGeneratedByGateway(iG330Device.RegionId.Value, voiceServiceId);
				}
			}

			//If not changing digital channel
			if (!changedDmvs)
			{
				// With unchanged DMVS settings, null digital parameters leave the current digital
				// channel as it is.
				if (digitalChannelParams != null)
				{
					Domains.Device.UpdateDigitalChannel(channelGroupId, channelNumber, digitalChannelParams.RowVersion, digitalChannelParams.CircuitReference,
						digitalChannelParams.CasSignallingMode, digitalChannelParams.CustomCasSignallingId, digitalChannelParams.RingMode, digitalChannelParams.RxGain, digitalChannelParams.TxGain);
				}
			}
			else //Changing digital channel
			{
				if (digitalChannelParams != null)
				{
					//Check if current digital config
					DigitalChannel currentDigitalChannel = null;
					try
					{
						// Same pattern as the SB-RTP load: a missing row becomes null so a new
						// digital channel is created.
						currentDigitalChannel = Domains.Device.LoadDigitalChannel(channelGroupId, channelNumber);
					}
					catch (RowDoesNotExistException)
					{
						//NO-OP, this means the channel doesn't exist and currentDigitalChannel would have been set to null.
					}

					//Update or create depending on current state
					if (currentDigitalChannel != null)
					{
						Domains.Device.UpdateDigitalChannel(channelGroupId, channelNumber, digitalChannelParams.RowVersion, digitalChannelParams.CircuitReference,
							digitalChannelParams.CasSignallingMode, digitalChannelParams.CustomCasSignallingId, digitalChannelParams.RingMode, digitalChannelParams.RxGain, digitalChannelParams.TxGain);
					}
					else
					{
						Domains.Device.CreateDigitalChannel(iG330Device, channelGroup.Id, channelNumber, digitalChannelParams.CircuitReference,
							digitalChannelParams.CasSignallingMode, digitalChannelParams.CustomCasSignallingId, digitalChannelParams.RingMode, digitalChannelParams.RxGain, digitalChannelParams.TxGain);
					}
				}
				else
				{
					// Deletion is limited to devices with a digital trunk enabled; without one
					// there is no digital channel to delete.
					if (iG330Device.IsDigitalTrunkEnabled())
					{
						Domains.Device.DeleteDigitalChannel(channelGroupId, channelNumber);
					}
				}
			}

			Update();
		}

		/// <summary>
		/// Public entry point that loads the group by id and hands it to the overload below, which
		/// also commits.
		/// </summary>
		public void DeleteIG330Channel(int channelGroupId)
		{
			DeviceChannelGroup channelGroup = Domains.Device.LoadDeviceChannelGroup(channelGroupId);

			DeleteIG330Channel(channelGroup);
		}

		/// <summary>
		/// Deletes the group and its channels, first removing the matching group on the peer
		/// gateway when a peer is set. The peer group is found by voice service, not by group
		/// number; a peer without such a group is skipped.
		/// </summary>
		internal void DeleteIG330Channel(DeviceChannelGroup channelGroup)
		{
			//Delete from device and from peer (if peer is set)
			IG330 device = Domains.Device.LoadByID(channelGroup.DeviceId) as IG330;
			if (!device.IsPeerGatewayNull())
			{
				BusinessModel.Device peerDevice = Domains.Device.LoadByID(device.PeerGatewayId.Value);
				DeviceChannelGroup peerChannelGroup = Domains.Device.LoadDeviceChannelGroupByDeviceAndVoiceService(peerDevice.Id, channelGroup.VoiceServiceID);
				if (peerChannelGroup != null)
				{
					Domains.Device.DeleteDeviceChannelGroupAndChannels(peerDevice, peerChannelGroup.Id);
				}
			}

			Domains.Device.DeleteDeviceChannelGroupAndChannels(device, channelGroup.Id);
			Update();
		}

		/// <summary>
		/// Deletes every channel group reserved for DMVS in the region. Devices are cached by id so
		/// a device owning several groups is loaded once; for example three groups on two devices
		/// cause two LoadByID calls.
		/// </summary>
		public void DeleteIG330DmvsChannelsOnRegion(Int32 regionId)
		{
			var dmvsChannelGroupsToDelete = Domains.Device.ListDeviceChannelGroupByReservedForDmvsAndRegion(true, regionId);
			var deviceByDeviceId = new Dictionary<Int32, BusinessModel.Device>();

			foreach (var dmvsChannelGroup in dmvsChannelGroupsToDelete)
			{
				BusinessModel.Device dmvsChannelGroupDevice;

				if (!deviceByDeviceId.TryGetValue(dmvsChannelGroup.DeviceId, out dmvsChannelGroupDevice))
				{
					dmvsChannelGroupDevice = Domains.Device.LoadByID(dmvsChannelGroup.DeviceId);
					deviceByDeviceId.Add(dmvsChannelGroupDevice.Id, dmvsChannelGroupDevice);
				}

				// Unlike the other delete calls in this class, this overload receives the group
				// object rather than its id.
				Domains.Device.DeleteDeviceChannelGroupAndChannels(dmvsChannelGroupDevice, dmvsChannelGroup);
			}
		}

		/// <summary>
		/// Validates a channel request in two stages: device-level checks that hold for every
		/// group, then either the DMVS rules or the voice service rules, chosen by the
		/// ReservedForDMVS flag.
		/// </summary>
		void EnsureIG330ChannelIsValid(IG330 iG330Device, DeviceChannelGroupParameters channelGroupParams, SbRtpChannelParams sbRtpChannelParams, DigitalChannelParams digitalChannelParams)
		{
			//Ensure valid device
			if (iG330Device == null)
			{
				throw new BadLogicException("Can only configure an iG330 channel on an iG330 device.");
			}
			Device.EnsureIG330CanBeConfigured(iG330Device.ConfigurationMode);
			Device.EnsureDeviceHasSiteAndRegion(iG330Device);
			Device.EnsureNotBackupDevice(iG330Device);

			if (channelGroupParams.ReservedForDMVS)
			{
				EnsureIG330ChannelReservedForDMVSIsValid(iG330Device, channelGroupParams, sbRtpChannelParams, digitalChannelParams);
			}
			else
			{
				EnsureIG330ChannelWithVoiceServiceIsValid(iG330Device, channelGroupParams, sbRtpChannelParams, digitalChannelParams);
			}
		}

		/// <summary>
		/// A DMVS group needs DMVS enabled on the device, intercom DMVS on its region, no voice
		/// service (-1) and no SB-RTP parameters. When a region link is set (not -1), the device
		/// must have a digital trunk enabled and digital parameters must be supplied.
		/// </summary>
		void EnsureIG330ChannelReservedForDMVSIsValid(IG330 iG330Device, DeviceChannelGroupParameters channelGroupParams, SbRtpChannelParams sbRtpChannelParams, DigitalChannelParams digitalChannelParams)
		{
			//Ensure DMVS is on
			if (!iG330Device.EnableDMVS)
			{
				throw new DeviceChannelException(Resources.DeviceChannelGatewayNotDMVS);
			}

			//Ensure Region has intercoms
			if (!Domains.Region.IsIntercomDmvsEnabledOnRegion(iG330Device.RegionId.Value))
			{
				throw new DeviceChannelException(Resources.DeviceChannelRegionNotDMVS);
			}

			//Ensure no Voice Service
			if (channelGroupParams.VoiceServiceId != -1)
			{
				throw new DeviceChannelException(Resources.DeviceChannelVoiceServiceOrDMVS);
			}

			//Ensure no SbRtp
			if (sbRtpChannelParams != null)
			{
				throw new DeviceChannelException(Resources.SbRtpChannelParamsNotRequiredForDMVS);
			}

			//Ensure digital if required
			if (channelGroupParams.RegionLinkId != -1)
			{
				if (!iG330Device.IsDigitalTrunkEnabled() || digitalChannelParams == null)
				{
					throw new DigitalTrunkException(Resources.DigitalTrunkRequiredFor534NIntercomCalls);
				}
			}
		}

		/// <summary>
		/// A voice service group needs a voice service and no region link. SB-RTP parameters must
		/// be present exactly when the voice service is provisioned on the region and supports
		/// SB-RTP, and digital parameters exactly when the device has a digital trunk enabled; any
		/// mismatch in either direction throws.
		/// </summary>
		void EnsureIG330ChannelWithVoiceServiceIsValid(IG330 iG330Device, DeviceChannelGroupParameters channelGroupParams, SbRtpChannelParams sbRtpChannelParams, DigitalChannelParams digitalChannelParams)
		{
			Int32 voiceServiceId = channelGroupParams.VoiceServiceId;

			//Ensure Voice Service
			if (voiceServiceId == -1)
			{
				throw new DeviceChannelException(Resources.DeviceChannelVoiceServiceOrDMVS);
			}
			// A region link belongs only to DMVS groups, so its presence alongside a voice service
			// is rejected with the same message as a missing voice service.
			if (channelGroupParams.RegionLinkId != -1)
			{
				throw new DeviceChannelException(Resources.DeviceChannelVoiceServiceOrDMVS);
			}

			//Ensure SbRtp params if required
			if (sbRtpChannelParams == null)
			{
				if (Domains.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsSbRTP(iG330Device.RegionId.Value, voiceServiceId))
				{
					throw new DeviceChannelException(Resources.SbRtpChannelParamsRequired);
				}
			}
			else
			{
				if (!Domains.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsSbRTP(iG330Device.RegionId.Value, voiceServiceId))
				{
					throw new DeviceChannelException(Resources.SbRtpChannelParamsNotRequired);
				}
			}

			//Ensure digital if required
			if (digitalChannelParams == null)
			{
				if (iG330Device.IsDigitalTrunkEnabled())
				{
					throw new DigitalTrunkException(Resources.DigitalChannelParamsRequired);
				}
			}
			else
			{
				if (!iG330Device.IsDigitalTrunkEnabled())
				{
					throw new DigitalTrunkException(Resources.DigitalChannelParamsNotRequired);
				}
			}
		}

		/// <summary>
		/// Creates the channel group, then an SB-RTP channel if parameters are given, then
		/// refreshes ringback settings, then a digital channel if parameters are given. The group
		/// is returned so LoadOrCreateChannelGroupForNewDestination can attach an RTP channel to
		/// it.
		/// </summary>
		DeviceChannelGroup CreateChannelGroupAndChannels(IG330 ig330Device, IG330ChannelParameters ig330DeviceChannelParameters)
		{
			//Get params
			Int32 channelNumber = ig330DeviceChannelParameters.ChannelNumber;
			Int32 voiceServiceId = ig330DeviceChannelParameters.ChannelGroupParams.VoiceServiceId;
			var rtpChannelParams = ig330DeviceChannelParameters.SbRtpChannelParams;
			var digitalChannelParams = ig330DeviceChannelParameters.DigitalChannelParams;

			// Create channel group and channels on base device
			DeviceChannelGroup channelGroup = Domains.Device.CreateDeviceChannelGroup(ig330DeviceChannelParameters);

			if (rtpChannelParams != null)
			{
				// The null argument is passed where a row version would go, since the channel is
				// new.
				Domains.Device.CreateSbRtpChannel(
					ig330Device, channelGroup.Id, channelNumber, voiceServiceId, null, rtpChannelParams.SbRtpMediaId, rtpChannelParams.EnableTx);
			}

			// Update parameters in `RegionVoiceService` for Ringback Tone generation.
			if (ig330Device.IsGeneratingRingbackTone())
			{
				Domains.RegionVoiceService.UpdateRingbackToneGeneratedByGateway(ig330Device.RegionId.Value, voiceServiceId);
			}

			if (digitalChannelParams != null)
			{
				Domains.Device.CreateDigitalChannel(
					ig330Device, channelGroup.Id, channelNumber,
					digitalChannelParams.CircuitReference, digitalChannelParams.CasSignallingMode, digitalChannelParams.CustomCasSignallingId, digitalChannelParams.RingMode,
					digitalChannelParams.RxGain, digitalChannelParams.TxGain);
			}

			return channelGroup;
		}

		/// <summary>
		/// Builds digital channel parameters from the DigitalChannel column defaults and the CAS
		/// signalling policy defaults. The defaults are stored as text, so each numeric one is
		/// parsed and a non-numeric default throws FormatException.
		/// </summary>
		DigitalChannelParams GetDefaultDigitalChannelParams()
		{

			string circuitReference = DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "CircuitReference");
			eRingMode ringMode = (eRingMode)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "RingMode"));
			Int32 rxGain = Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "RxGain"));
			Int32 txGain = Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DigitalChannel), "TxGain"));

			eCAS_SignallingMode casSignallingMode;
			Int32? casSignallingId;
			BusinessModel.DevicePolicies.CAS_Signalling.GetCasSignallingDefaults(out casSignallingMode, out casSignallingId);

			// The first argument, a row version, is null because these parameters describe a
			// channel still to be created.
			return new DigitalChannelParams(null, circuitReference, ringMode, rxGain, txGain, casSignallingMode, casSignallingId);
		}

		/// <summary>
		/// Builds SB-RTP parameters from the stored device defaults for the media id and the
		/// EnableTx column default; Boolean.Parse accepts only "True" or "False" in any letter
		/// case.
		/// </summary>
		SbRtpChannelParams GetDefaultSbRtpChannelParams()
		{
			DeviceDefaultsModel deviceDefaults = Domains.DeviceDefaults.LoadDeviceDefaults();
			Boolean enableTx = Boolean.Parse(DataColumnAttribute.GetDefaultValue(
				typeof(SbRtpChannel), "EnableTx"));

			return new SbRtpChannelParams(null, deviceDefaults.MediaSbRtpId, enableTx);
		}

		#region ForceLineReset

		/// <summary>
		/// Forces the line reset on an IG330 by turning the given channel groups off/on on the iG330 device.
		/// </summary>
		/// <param name="deviceId">device whose channels should be reset</param>
		/// <param name="channels">channel numbers to reset</param>
		/// <returns>the channels reset.</returns>
		public ICollection<int> ForceLineReset(int deviceId, IEnumerable<int> channels)
		{
			// Any device that is not an iG330, or any request matching none of its group numbers,
			// returns an empty list without sending a request or calling Update().
			BusinessModel.Device device = Domains.Device.LoadByID(deviceId);
			if (device is IG330)
			{
				var deviceChannelGroups = Domains.Device.ListDeviceChannelGroupByDevice(device.Id);
				var groupNumbers = deviceChannelGroups.Select(cg => cg.GroupNumber);
				// Only requested numbers that exist as group numbers are reset; Intersect also
				// drops duplicates. For requests [5, 2, 9, 5] on groups 2, 5 and 7 the list
				// becomes [5, 2], then [2, 5] after sorting.
				var channelsToReset = groupNumbers.Intersect(channels).ToList();
				if (channelsToReset.Count > 0)
				{
					channelsToReset.Sort();
					const string groupEnabledTagFormat = "<GROUP_ENABLED_{0}>{1}</GROUP_ENABLED_{0}>";
					// All FALSE tags come before all TRUE tags, so every group is switched off
					// before any is switched back on. For groups 2 and 5 the profile is M_PROFILE
					// wrapping GROUP_ENABLED_2 FALSE, GROUP_ENABLED_5 FALSE, GROUP_ENABLED_2 TRUE,
					// GROUP_ENABLED_5 TRUE.
					string groupEnabledXml = String.Join("",
						channelsToReset.Select(x => String.Format(groupEnabledTagFormat, x, "FALSE")));
					groupEnabledXml += String.Join("",
						channelsToReset.Select(x => String.Format(groupEnabledTagFormat, x, "TRUE")));
					string xml = String.Format("<{0}>{1}</{0}>", "M_PROFILE", groupEnabledXml);
					Domains.CommsRequest.CreateProfileDownloadRequest(device, xml);
					Update();
					return channelsToReset;
				}
			}
			return new List<int>();
		}

		#endregion

		#endregion

		#region Create Connections

		/// <summary>
		/// Creates one connection from an iG330 device, this connection could be a gateway to gateway connection
		/// to another iG330/iSeries device or an iG330 to an RTP-address connection.  This method also creates
		/// a new device channel group as part of the connection creation.
		/// </summary>
		/// <param name="sourceDeviceId">iG330 device</param>
		/// <param name="sourceChannelNumber">device channel number</param>
		/// <param name="voiceServiceId">voice service Id</param>
		/// <param name="connectionParams">additional parameters depending if this a gateway to gateway connection or an RTP address connection</param>
		/// <exception cref="BadLogicException"></exception>
		/// <exception cref="ForeignKeyConstraintException"></exception>
		public void CreateConnectionFromIG330(Int32 sourceDeviceId, Int32 sourceChannelNumber, Int32 voiceServiceId, ConnectionParams connectionParams)
		{
			//Make sure iG330
			IG330 sourceDevice = Domains.Device.LoadByID(sourceDeviceId) as IG330;
			if (sourceDevice == null)
			{
				throw new BadLogicException("Source device must be an iG330.");
			}

			//Create RTP Connection from iG330 to another iG330/iSeries device
			if (connectionParams is ConnectionParams_GatewayToGateway)
			{
				ConnectionParams_GatewayToGateway g2gConnectionParams = connectionParams as ConnectionParams_GatewayToGateway;
				BusinessModel.Device destinationDevice = Domains.Device.LoadByID(g2gConnectionParams.DestinationDeviceId);
				if (destinationDevice is IG330)
				{
					// Both ends are checked, because a device with a peer gateway throws
					// DeviceConnectionForPeerGateway and cannot take manually created connections.
					CheckIG330HasPeer(sourceDevice);
					CheckIG330HasPeer(destinationDevice as IG330);
					// Passing null as the peer group number makes the destination group, if one
					// must be created, take the first unused group number.
					CreateConnectionIG330AndIG330(sourceDevice, destinationDevice as IG330, voiceServiceId, null, sourceChannelNumber, g2gConnectionParams);
				}
				else if (destinationDevice is iSeriesDevice)
				{
					// For an iSeries destination the media RTP gateway comes from the destination
					// device, not from the caller's parameters.
					CreateConnectionIG330AndISeries(sourceDevice, destinationDevice, voiceServiceId, sourceChannelNumber,
						g2gConnectionParams.DestinationChannelNumber, g2gConnectionParams.RingGroup,
						(destinationDevice as I_iSeriesGatewayCapable).MediaRtpGatewayId, g2gConnectionParams.Port);
				}
				else
				{
					throw new BadLogicException("Cannot create a connection to the selected destination device type.");
				}
			}
			//Create RTP Connection from iG330 to an RTP connection address
			else if (connectionParams is ConnectionParams_RtpConnectionAddress)
			{
				ConnectionParams_RtpConnectionAddress rtpCAconnectionParams = connectionParams as ConnectionParams_RtpConnectionAddress;
				CreateRtpAddressConnection(sourceDevice, voiceServiceId, sourceChannelNumber, rtpCAconnectionParams.RtpConnectionAddressId,
					rtpCAconnectionParams.VelrarixRtcp, rtpCAconnectionParams.RingGroup, rtpCAconnectionParams.MediaRtpGatewayId, rtpCAconnectionParams.Port);
			}
			else
			{
				throw new BadLogicException("Invalid ConnectionParams for creating an iG330 connection.");
			}

			Update();
		}

		/// <summary>
		/// Connects an iSeries source to a destination through the shared iG330/iSeries path, using
		/// the source device's media RTP gateway, then sets SB-RTP transmit on the source LAN
		/// channel for the voice service.
		/// </summary>
		public void CreateConnectionFromISeries(iSeriesDevice sourceDevice, Int32 sourceChannelNumber, Int32 voiceServiceId, bool lanSbRtpTransmit, ConnectionParams_GatewayToGateway connectionParams)
		{
			BusinessModel.Device destinationDevice = Domains.Device.LoadByID(connectionParams.DestinationDeviceId);
			CreateConnectionIG330AndISeries(sourceDevice, destinationDevice, voiceServiceId, sourceChannelNumber,
				connectionParams.DestinationChannelNumber, connectionParams.RingGroup,
				(sourceDevice as I_iSeriesGatewayCapable).MediaRtpGatewayId, connectionParams.Port);
			UpdateLanChannelOnSourceISeriesDevice(sourceDevice, voiceServiceId, lanSbRtpTransmit);
			Update();
		}

		/// <summary>
		/// Rebuilds the peer gateway's channels from this device's groups. Every existing group on
		/// the peer is deleted first, then each group with a voice service is recreated with a
		/// connection whose channel and group numbers equal the source group number. DMVS groups
		/// (voice service -1) are skipped.
		/// </summary>
		internal void CreateIG330PeerConnections(IG330 ig330)
		{
			if (ig330.IsPeerGatewayNull())
			{
				throw new BadLogicException("No peer gateway configured, unable to create channels.");
			}

			var channelGroups = Domains.Device.ListDeviceChannelGroupByDevice(ig330.Id);
			// The direct cast throws InvalidCastException when the peer is not an iG330, unlike
			// the as-casts elsewhere in this class.
			var peerDevice = (IG330)Domains.Device.LoadByID(ig330.PeerGatewayId.Value);

			// Create channel groups and connections for peer
			ConnectionParams_GatewayToGateway connectionParams = null;

			//Delete all existing channels on peer.
			Domains.Device.DeleteAllDeviceChannelGroupsAndChannels(peerDevice);

			//Create new channels on peer device
			foreach (var channelGroup in channelGroups)
			{
				// Groups reserved for DMVS carry no voice service and are not mirrored.
				if (channelGroup.VoiceServiceID != -1)
				{
					//Pass in the channel group number, this will make sure they are created with the same numbers.
					connectionParams = new ConnectionParams_GatewayToGateway(
						peerDevice.Id, channelGroup.GroupNumber,
						(RingGroup)(Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(RtpLink), "RingGroup"))),
						ig330.PeerGatewayRTPMediaId.Value, GetDefaultPortForRtpChannel(channelGroup.GroupNumber));

					//Create connection and channels on peer
					CreateIG330PeerConnection(ig330, peerDevice, channelGroup.VoiceServiceID, channelGroup.GroupNumber, connectionParams);
				}
				
			}
		}

		/// <summary>
		/// Creates an RTP connection from an iG330 to another iG330 when this is the peer gateway device connection.
		/// The peerChannelGroupNumber parameter is important to create the destination channels and channel group with
		/// the same group number as their peer.
		/// </summary>
		/// <param name="sourceDevice"></param>
		/// <param name="destinationDevice"></param>
		/// <param name="voiceServiceId"></param>
		/// <param name="peerChannelGroupNumber"></param>
		/// <param name="rtpLinkParams"></param>
		void CreateIG330PeerConnection(IG330 sourceDevice, IG330 destinationDevice, Int32 voiceServiceId, Int32 peerChannelGroupNumber, ConnectionParams_GatewayToGateway rtpLinkParams)
		{
			// The peer group number goes in both as the fixed destination group number and as the
			// source channel number, so both sides use the same number.
			CreateConnectionIG330AndIG330(sourceDevice, destinationDevice, voiceServiceId, peerChannelGroupNumber, peerChannelGroupNumber, rtpLinkParams);
		}

		/// <summary>
		/// Creates an RTP link and the channels associated with it between an iG330 and another iG330
		/// </summary>
		/// <param name="sourceDevice"></param>
		/// <param name="destinationDevice"></param>
		/// <param name="voiceServiceId"></param>
		/// <param name="peerChannelGroupNumber">if not null, temporarily use this channel group number for the destination device. Used when creating a peer connection</param>
		/// <param name="sourceChannelNumber"></param>
		/// <param name="rtpLinkParams"></param>
		void CreateConnectionIG330AndIG330(IG330 sourceDevice, IG330 destinationDevice, Int32 voiceServiceId, Int32? peerChannelGroupNumber, Int32 sourceChannelNumber, ConnectionParams_GatewayToGateway rtpLinkParams)
		{
			// Checks run in order: device and region rules, no existing link for this voice
			// service between the pair, DMVS permission, then the port check. All must pass before
			// the RTP link is created.
			EnsureGatewayToGatewayConnectionIsValid(sourceDevice, destinationDevice);
			CheckGatewaysNotConnected(sourceDevice, destinationDevice.Id, voiceServiceId);
			Domains.Device.EnsureDMVSConfigurationPermitsNewConnection(sourceDevice, destinationDevice, voiceServiceId);

			// Check that the Public Address and Port aren't in use
			CheckPublicAddressPortInUse(sourceDevice, destinationDevice, -1, rtpLinkParams.Port);

			// Create RTP Link
			RtpLink_GatewayToGateway rtpLink = Domains.Device.CreateRtpLink(WanLinkType.iSeriesGateway) as RtpLink_GatewayToGateway;
			// CreateRtpLink is asked for the gateway link type, so a result of any other class
			// means the link type mapping does not match and creation stops.
			if (rtpLink == null) { throw new BadLogicException("Bad RtpLink for iG330s."); }
			rtpLink.VoiceServiceId = voiceServiceId;
			rtpLink.GatewayAId = sourceDevice.Id;
			rtpLink.GatewayBId = destinationDevice.Id;
			rtpLink.RingGroup = rtpLinkParams.RingGroup;
			rtpLink.MediaRtpGatewayId = rtpLinkParams.MediaRtpGatewayId;
			rtpLink.Port = rtpLinkParams.Port;
			// Gateway-to-gateway links always use Velrarix RTCP. Only RTP address links take it
			// from the caller.
			rtpLink.VelrarixRtcp = true;

			// Add channels to both devices
			CreateRtpChannelOnSourceIG330(sourceDevice, sourceChannelNumber, voiceServiceId, rtpLink.Id);
			CreateChannelsOnDestinationIG330(destinationDevice, rtpLinkParams.DestinationChannelNumber, voiceServiceId, rtpLink.Id, peerChannelGroupNumber);
		}

		/// <summary>
		/// Shared by iG330-to-iSeries and iSeries-to-destination connections, so both the source
		/// and destination sides branch on device type. An iG330 on either side must have no peer
		/// gateway; an iSeries destination gets a WAN channel assigned rather than an RTP channel.
		/// </summary>
		void CreateConnectionIG330AndISeries(BusinessModel.Device sourceDevice, BusinessModel.Device destinationDevice, Int32 voiceServiceId,
			Int32 sourceChannelNumber, Int32 destinationChannelNumber, RingGroup ringGroup, Int32 mediaRtpGatewayId, Int32 port)
		{
			EnsureGatewayToGatewayConnectionIsValid(sourceDevice, destinationDevice);
			CheckGatewaysNotConnected(sourceDevice, destinationDevice.Id, voiceServiceId);
			Domains.Device.EnsureDMVSConfigurationPermitsNewConnection(sourceDevice, destinationDevice, voiceServiceId);

			// Check that the Public Address and Port aren't in use
			CheckPublicAddressPortInUse(sourceDevice, destinationDevice, -1, port);

			// Create RTP Link
			RtpLink_GatewayToGateway rtpLink = Domains.Device.CreateRtpLink(WanLinkType.iSeriesGateway) as RtpLink_GatewayToGateway;
			if (rtpLink == null) { throw new BadLogicException("Bad RtpLink for iG330s."); }
			rtpLink.VoiceServiceId = voiceServiceId;
			rtpLink.GatewayAId = sourceDevice.Id;
			rtpLink.GatewayBId = destinationDevice.Id;
			rtpLink.RingGroup = ringGroup;
			rtpLink.MediaRtpGatewayId = mediaRtpGatewayId;
			rtpLink.Port = port;
			// As in the iG330-to-iG330 path, RTCP is fixed to true for gateway links.
			rtpLink.VelrarixRtcp = true;

			// Add channels to both devices
			if (sourceDevice is IG330)
			{
				CheckIG330HasPeer(sourceDevice as IG330);
				CreateRtpChannelOnSourceIG330(sourceDevice as IG330, sourceChannelNumber, voiceServiceId, rtpLink.Id);
			}
			else if (sourceDevice is iSeriesDevice)
			{
				CreateWanChannelOnSourceISeriesDevice(sourceDevice as iSeriesDevice, sourceChannelNumber, voiceServiceId, rtpLink.Id);
			}

			if (destinationDevice is IG330)
			{
				CheckIG330HasPeer(destinationDevice as IG330);
				CreateChannelsOnDestinationIG330(destinationDevice as IG330, destinationChannelNumber, voiceServiceId, rtpLink.Id, null);
			}
			else if (destinationDevice is iSeriesDevice)
			{
				ConfigureDestinationISeriesDevice(destinationDevice as iSeriesDevice, voiceServiceId, rtpLink.Id);
			}
		}

		/// <summary>
		/// Creates a connection from an iG330 to an RTP address
		/// </summary>
		/// <param name="device"></param>
		/// <param name="channelNumber"></param>
		/// <param name="voiceServiceId"></param>
		/// <param name="addressId"></param>
		/// <param name="velrarixRtcp"></param>
		void CreateRtpAddressConnection(IG330 device, Int32 voiceServiceId, Int32 channelNumber, Int32 addressId, Boolean velrarixRtcp, RingGroup ringGroup, Int32 mediaRtpGatewayId, Int32 port)
		{
			EnsureDeviceCanHaveConnection(device);
			CheckIG330HasPeer(device);
			CheckRtpConnectionAddressIsIG330Compatible(addressId);
			Domains.Device.EnsureDMVSConfigurationPermitsNewConnection(device, voiceServiceId);
			CheckAddressAndPortNotUsed(device.Id, addressId, port);

			// Create RTP Link
			RtpLink_RtpConnectionAddress rtpLink = Domains.Device.CreateRtpLink(WanLinkType.ThirdParty) as RtpLink_RtpConnectionAddress;
			if (rtpLink == null) { throw new BadLogicException("Bad RtpLink for iG330s."); }
			rtpLink.VoiceServiceId = voiceServiceId;
			rtpLink.GatewayAId = device.Id;
			rtpLink.AddressId = addressId;
			rtpLink.VelrarixRtcp = velrarixRtcp;
			rtpLink.RingGroup = ringGroup;
			rtpLink.MediaRtpGatewayId = mediaRtpGatewayId;
			rtpLink.Port = port;

			// Add channel to source device
			CreateRtpChannelOnSourceIG330(device, channelNumber, voiceServiceId, rtpLink.Id);
		}

		#endregion

		#region Update Connections

		/// <summary>
		/// Updates one connection from an iG330 device, this connection could be a gateway to gateway connection
		/// to another iG330/iSeries device or an iG330 to an RTP-address connection
		/// </summary>
		/// <param name="linkId">the RTP link id</param>
		/// <param name="linkRowVersion">the current row version of the RTP link</param>
		/// <param name="sourceDeviceId">the device of the RTP link</param>
		/// <param name="connectionParams">additional parameters depending if this a gateway to gateway connection or an RTP address connection</param>
		/// <exception cref="BadLogicException"></exception>
		/// <exception cref="ForeignKeyConstraintException"></exception>
		public void UpdateConnectionFromIG330(Int32 linkId, Byte[] linkRowVersion, Int32 sourceDeviceId, ConnectionParams connectionParams)
		{
			RtpLink rtpLink = Domains.Device.LoadRtpLink(linkId);
			BaseObject.CheckRowVersionsEqual(linkRowVersion, rtpLink.RowVersion);

			//Make sure iG330
			IG330 sourceDevice = Domains.Device.LoadByID(sourceDeviceId) as IG330;
			if (sourceDevice == null)
			{
				throw new BadLogicException("Source device must be an iG330.");
			}

			//Update RTP Connection from iG330 to another iG330/iSeries device
			if (connectionParams is ConnectionParams_GatewayToGateway)
			{
				ConnectionParams_GatewayToGateway g2gConnectionParams = connectionParams as ConnectionParams_GatewayToGateway;
				// A gateway parameter set against an address link, or the reverse below, throws
				// rather than converting the link.
				RtpLink_GatewayToGateway g2gRtpLink = rtpLink as RtpLink_GatewayToGateway;
				if (g2gRtpLink == null)
				{
					throw new BadLogicException("Invalid ConnectionParams for existing RtpLink.");
				}
                BusinessModel.Device destinationDevice = Domains.Device.LoadByID(g2gConnectionParams.DestinationDeviceId);
                Int32 mediaRtpGatewayId;
                // Example: an iSeries destination supplies its own media id; an iG330 destination
                // with a source that has a peer media id uses that id; otherwise the id in the
                // request is used.
                if (destinationDevice is I_iSeriesGatewayCapable)
                {
                    mediaRtpGatewayId = (destinationDevice as I_iSeriesGatewayCapable).MediaRtpGatewayId;
                }
                else if (sourceDevice.PeerGatewayRTPMediaId.HasValue)
                {
                    mediaRtpGatewayId = sourceDevice.PeerGatewayRTPMediaId.Value;
                }
                else
                {
                    mediaRtpGatewayId = g2gConnectionParams.MediaRtpGatewayId;
                }
				UpdateGatewayToGatewayConnection(g2gRtpLink, linkRowVersion, sourceDevice, destinationDevice, g2gConnectionParams.DestinationChannelNumber,
					g2gConnectionParams.Port, mediaRtpGatewayId, g2gConnectionParams.RingGroup);
			}
			//Update RTP Connection from iG330 to an RTP connection address
			else if (connectionParams is ConnectionParams_RtpConnectionAddress)
			{
				ConnectionParams_RtpConnectionAddress rtpCAconnectionParams = connectionParams as ConnectionParams_RtpConnectionAddress;
				RtpLink_RtpConnectionAddress rtpCArtpLink = rtpLink as RtpLink_RtpConnectionAddress;
				if (rtpCArtpLink == null)
				{
					throw new BadLogicException("Invalid ConnectionParams for existing RtpLink.");
				}
				UpdateRtpAddressConnection(rtpCArtpLink, linkRowVersion, sourceDevice, rtpCAconnectionParams.RtpConnectionAddressId,
					rtpCAconnectionParams.VelrarixRtcp, rtpCAconnectionParams.RingGroup, rtpCAconnectionParams.MediaRtpGatewayId, rtpCAconnectionParams.Port);
			}
			else
			{
				throw new BadLogicException("Invalid ConnectionParams for updating an iG330 connection.");
			}

			Update();
		}

		/// <summary>
		/// Updates an iSeries-sourced link. A link of another class is converted in place to a
		/// gateway link and wired for an update request. If the source WAN channel number changed,
		/// the link is moved to the new WAN channel before the shared gateway update runs, and the
		/// LAN channel SB-RTP setting is applied last.
		/// </summary>
		public void UpdateConnectionFromISeries(Int32 linkId, Byte[] linkRowVersion, iSeriesDevice sourceDevice, Int32 sourceChannelNumber, bool lanSbRtpTransmit, ConnectionParams_GatewayToGateway connectionParams)
		{
			if (!(sourceDevice is I_iSeriesGatewayCapable))
			{
				throw new BadLogicException("Source device must be iSeriesGatewayCapable.");
			}

			RtpLink rtpLink = Domains.Device.LoadRtpLink(linkId);
			// Concurrency check on the link before any conversion or channel move.
			BaseObject.CheckRowVersionsEqual(linkRowVersion, rtpLink.RowVersion);
			RtpLink_GatewayToGateway g2gRtpLink;
			if (rtpLink is RtpLink_GatewayToGateway)
			{
				g2gRtpLink = rtpLink as RtpLink_GatewayToGateway;
			}
			else
			{
				g2gRtpLink = RtpLink.ReuseLinkDataForNewLinkType(rtpLink, WanLinkType.iSeriesGateway) as RtpLink_GatewayToGateway;
				Domains.RequestBuilder.WireUpRtpLinkUpdate(g2gRtpLink);
			}

			var existingWanChannel = Domains.Device.WanManager.FindWanChannelUsingWanLink(sourceDevice as I_iSeriesGatewayCapable, linkId);
			// Only a change of WAN channel number moves the link; the same number keeps the
			// existing WAN channel.
			if (existingWanChannel.WanChannelNumber != sourceChannelNumber)
			{
				// Both gateway ids are copied before the clear call and written back after it, so
				// the link keeps both ends while it moves to the new WAN channel.
				var gatewayAId = g2gRtpLink.GatewayAId;
				var gatewayBId = g2gRtpLink.GatewayBId;
				Domains.Device.WanManager.ClearWanLinkFromGatewayChannel(sourceDevice as I_iSeriesGatewayCapable, linkId);
				g2gRtpLink.GatewayAId = gatewayAId;
				g2gRtpLink.GatewayBId = gatewayBId;
				CreateWanChannelOnSourceISeriesDevice(sourceDevice, sourceChannelNumber, g2gRtpLink.VoiceServiceId, linkId);
			}

			// The as-cast makes any non-iG330 destination null, which is rejected; the iSeries
			// path here only connects to iG330s.
			IG330 destinationDevice = Domains.Device.LoadByID(connectionParams.DestinationDeviceId) as IG330;
			if (destinationDevice == null)
			{
				throw new BadLogicException("Destination device must be an iG330.");
			}

			UpdateGatewayToGatewayConnection(g2gRtpLink, linkRowVersion, sourceDevice, destinationDevice, connectionParams.DestinationChannelNumber,
				connectionParams.Port, (sourceDevice as I_iSeriesGatewayCapable).MediaRtpGatewayId, connectionParams.RingGroup);
			UpdateLanChannelOnSourceISeriesDevice(sourceDevice, g2gRtpLink.VoiceServiceId, lanSbRtpTransmit);
			Update();
		}

		/// <summary>
		/// Applies ring group, media gateway and port to the link, then handles a change of
		/// destination device or of destination channel number. The link's own id is passed to the
		/// port check, where the create paths pass -1.
		/// </summary>
		void UpdateGatewayToGatewayConnection(RtpLink_GatewayToGateway rtpLink, Byte[] linkRowVersion, BusinessModel.Device sourceDevice, BusinessModel.Device destinationDevice, Int32 destinationChannelNumber, Int32 port, Int32 mediaRtpGatewayId, RingGroup ringGroup)
		{
			EnsureGatewayToGatewayConnectionIsValid(sourceDevice, destinationDevice);
			CheckPublicAddressPortInUse(sourceDevice, destinationDevice, rtpLink.Id, port);
			Domains.Device.UpdateRtpLink(rtpLink, linkRowVersion, ringGroup, mediaRtpGatewayId, port);
			//Force Velrarix RTCP since iG330-to-iG330 connections will always be within Velrarix
			rtpLink.VelrarixRtcp = true;

			// -1 is treated as having no current destination, which is handled like a change of
			// destination.
			Int32 oldDestinationDeviceId = rtpLink.GetOtherGatewayId(sourceDevice.Id);
			//If changing devices
			if (((oldDestinationDeviceId == -1) || (oldDestinationDeviceId != destinationDevice.Id)))
			{
				//Validate new devices
				if (sourceDevice is IG330)
				{
					CheckIG330HasPeer(sourceDevice as IG330);
				}
				if (destinationDevice is IG330)
				{
					CheckIG330HasPeer(destinationDevice as IG330);
				}
				// Checks that apply to a new pairing run only when the destination changes; an
				// unchanged pairing already passed them at creation.
				CheckGatewaysNotConnected(sourceDevice, destinationDevice.Id, rtpLink.VoiceServiceId);
				Domains.Device.EnsureDMVSConfigurationPermitsNewConnection(destinationDevice, rtpLink.VoiceServiceId);

				//Delete old destination channel
				if (oldDestinationDeviceId != -1)
				{
					BusinessModel.Device oldDestinationDevice = Domains.Device.LoadByID(oldDestinationDeviceId);
					// The old destination's channel is removed before the link ids change to the
					// new pair.
					Domains.Device.WanManager.DeleteGatewayChannelForConnection(oldDestinationDevice, rtpLink.Id);
				}

				rtpLink.GatewayAId = sourceDevice.Id;
				rtpLink.GatewayBId = destinationDevice.Id;

				//Create new destination channel
				if (destinationDevice is IG330)
				{
					CreateChannelsOnDestinationIG330(destinationDevice as IG330, destinationChannelNumber, rtpLink.VoiceServiceId, rtpLink.Id, null);
				}
				else if (destinationDevice is iSeriesDevice)
				{
					ConfigureDestinationISeriesDevice(destinationDevice as iSeriesDevice, rtpLink.VoiceServiceId, rtpLink.Id);
				}
			}
			//If not changing devices, check for changing channel number
			else
			{
				// For the same iG330 destination, a changed channel number is handled by deleting
				// the RTP channel in its voice service group and creating one under the new number
				// on the same link.
				if (destinationDevice is IG330)
				{
					RtpChannel destinationRtpChannel = Domains.Device.LoadRtpChannelByDeviceAndRtpLink(oldDestinationDeviceId, rtpLink.Id);
					if (destinationRtpChannel.ChannelNumber != destinationChannelNumber)
					{
						CheckIG330HasPeer(destinationDevice as IG330);
						// The new number must be free on the destination before the old channel is
						// deleted, so a clash leaves the old channel in place.
						CheckRtpChannelIsAvailable(destinationDevice.Id, destinationChannelNumber);
						DeviceChannelGroup destinationDeviceChannelGroup = Domains.Device.LoadDeviceChannelGroupByDeviceAndVoiceService(oldDestinationDeviceId, rtpLink.VoiceServiceId);
						Domains.Device.DeleteRtpChannel(destinationDeviceChannelGroup.Id, destinationRtpChannel.ChannelNumber);
						destinationRtpChannel = null;
						Domains.Device.CreateRtpChannel(destinationDeviceChannelGroup.Id, destinationChannelNumber, rtpLink.Id);
					}
				}
			}
		}

		/// <summary>
		/// Updates an address link after the device checks; RTCP is taken from the caller here,
		/// unlike gateway links. The compatibility and address-and-port checks run only when the
		/// address id differs.
		/// </summary>
		void UpdateRtpAddressConnection(RtpLink_RtpConnectionAddress rtpLink, Byte[] linkRowVersion, IG330 device, Int32 addressId, Boolean velrarixRtcp, RingGroup ringGroup, Int32 mediaRtpGatewayId, Int32 port)
		{
			EnsureDeviceCanHaveConnection(device);
			CheckIG330HasPeer(device);
			Domains.Device.UpdateRtpLink(rtpLink, linkRowVersion, ringGroup, mediaRtpGatewayId, port);
			rtpLink.VelrarixRtcp = velrarixRtcp;
			if (rtpLink.AddressId != addressId)
			{
				CheckRtpConnectionAddressIsIG330Compatible(addressId);
				CheckAddressAndPortNotUsed(device.Id, addressId, port);
				rtpLink.AddressId = addressId;
			}
		}

		#endregion

		#region Delete Connections
		/// <summary>
		/// Loads the link, removes the gateway channels on both ends and the link, then commits.
		/// </summary>
		public void DeleteConnectionFromIG330(Int32 linkId)
		{
			RtpLink rtpLink = Domains.Device.LoadRtpLink(linkId);
			DeleteLinkAndGatewayChannels(rtpLink);
			Update();
		}

		/// <summary>
		/// Removes each RTP link attached to the device, with their gateway channels, without
		/// calling Update(); it is internal and used as one step of larger operations.
		/// </summary>
		internal void DeleteAllIG330Connections(Int32 ig330Id)
		{
			var existingLinks = Domains.Device.ListRtpLinkByDevice(ig330Id);
			foreach (RtpLink rtpLink in existingLinks)
			{
				DeleteLinkAndGatewayChannels(rtpLink);
			}
		}

		/// <summary>
		/// For a gateway link the B-side channel is deleted first, then the A-side channel, then
		/// the link itself, so no channel is left pointing at a deleted link.
		/// </summary>
		private void DeleteLinkAndGatewayChannels(RtpLink rtpLink)
		{
			Int32 sourceDeviceId = rtpLink.GatewayAId;
			if (rtpLink is RtpLink_GatewayToGateway)
			{
				BusinessModel.Device otherGateway = Domains.Device.LoadByID((rtpLink as RtpLink_GatewayToGateway).GatewayBId);
				Domains.Device.WanManager.DeleteGatewayChannelForConnection(otherGateway, rtpLink.Id);
			}
			BusinessModel.Device sourceDevice = Domains.Device.LoadByID(sourceDeviceId);
			Domains.Device.WanManager.DeleteGatewayChannelForConnection(sourceDevice, rtpLink.Id);
			Domains.Device.DeleteRtpLink(rtpLink.Id);
		}

		#endregion

		#region Connection Helpers
		/// <summary>
		/// Both devices must be gateways with a site and region, not backups, allowed to connect to
		/// another region, and in an iG330-compatible gateway mode. A destination whose mode is
		/// still Unknown skips the mode check, since ConfigureDestinationISeriesDevice later
		/// assigns a compatible mode. The two devices must also be in different regions.
		/// </summary>
		void EnsureGatewayToGatewayConnectionIsValid(BusinessModel.Device sourceDevice, BusinessModel.Device destinationDevice)
		{
			EnsureDeviceCanHaveConnection(sourceDevice);
			EnsureDeviceCanHaveConnection(destinationDevice);

			//Validate Region
			Device.EnsureDeviceCanHaveConnectionToAnotherRegion(sourceDevice);
			Device.EnsureDeviceCanHaveConnectionToAnotherRegion(destinationDevice);

			//Validate Mode
			if (sourceDevice is I_iSeriesGatewayCapable)
			{
				CheckGatewayModeIsIG330Compatible((sourceDevice as I_iSeriesGatewayCapable).GatewayMode);
			}
			if (destinationDevice is I_iSeriesGatewayCapable && (destinationDevice as I_iSeriesGatewayCapable).GatewayMode != GatewayMode.Unknown)
			{
				CheckGatewayModeIsIG330Compatible((destinationDevice as I_iSeriesGatewayCapable).GatewayMode);
			}

			//Ensure not the same site or region
			if (sourceDevice.RegionId == destinationDevice.RegionId)
			{
				throw new DeviceConnectionException(Resources.DeviceConnectionGatewaysOnSameRegion);
			}
		}

		/// <summary>
		/// Shared device check: the device must implement IGatewayCapable, an iG330 must be in a
		/// configurable mode, and every device needs a site and region and must not be a backup.
		/// </summary>
		void EnsureDeviceCanHaveConnection(BusinessModel.Device device)
		{
			if (!(device is IGatewayCapable))
			{
				throw new BadLogicException("Can only configure a connection on gateway devices.");
			}
			if (device is IG330)
			{
				Device.EnsureIG330CanBeConfigured((device as IG330).ConfigurationMode);
			}
			Device.EnsureDeviceHasSiteAndRegion(device);
			Device.EnsureNotBackupDevice(device);
		}

		/// <summary>
		/// Throws when the device has a peer gateway set, so devices with no peer pass.
		/// </summary>
		void CheckIG330HasPeer(IG330 device)
		{
			if (!device.IsPeerGatewayNull())
			{
				throw new DeviceConnectionException(Resources.DeviceConnectionForPeerGateway);
			}
		}

		/// <summary>
		/// Throws when the device already has an RTP channel with this number.
		/// </summary>
		void CheckRtpChannelIsAvailable(Int32 deviceId, Int32 channelNumber)
		{
			if (Domains.Device.DoesRtpChannelExist(deviceId, channelNumber))
			{
				//Then this channel is configured already
				throw new DeviceConnectionException(Resources.DeviceConnectionAlreadyConfigured);
			}
		}

		/// <summary>
		/// A WAN channel is free only while it has no WAN link attached.
		/// </summary>
		public void CheckWanChannelIsAvailable(I_iSeriesGatewayCapable device, WanDeviceChannel channel)
		{
			if (channel.WanLink != null)
			{
				throw new DeviceConnectionException(Resources.DeviceConnectionAlreadyConfigured);
			}
		}

		/// <summary>
		/// Rejects a second gateway link with the same voice service between the same pair.
		/// iSeries-capable sources are checked through their WAN channels, iG330 sources through
		/// their RTP links, and other device types pass without a check.
		/// </summary>
		void CheckGatewaysNotConnected(BusinessModel.Device sourceDevice, int destinationDeviceId, Int32 voiceServiceId)
		{
			if (sourceDevice is I_iSeriesGatewayCapable)
			{
				var wanChannels = (sourceDevice as I_iSeriesGatewayCapable).WanChannels;
				foreach (var channel in wanChannels)
				{
					var rtpLink = channel.WanLink;
					if ((rtpLink != null) && (rtpLink.LinkType == WanLinkType.iSeriesGateway)
						&& (rtpLink.VoiceServiceId == voiceServiceId) && rtpLink.GetOtherGatewayId(sourceDevice.Id) == destinationDeviceId)
					{
						throw new DeviceConnectionException(Resources.DeviceConnectionGatewaysAlreadyConnected);
					}
				}
			}
			else if (sourceDevice is IG330)
			{
				var rtpLinks = Domains.Device.ListRtpLinkByDevice(sourceDevice.Id);
				foreach (var rtpLink in rtpLinks)
				{
					var g2gRtpLink = rtpLink as RtpLink_GatewayToGateway;
					if ((g2gRtpLink != null) && (g2gRtpLink.VoiceServiceId == voiceServiceId) && (g2gRtpLink.GetOtherGatewayId(sourceDevice.Id) == destinationDeviceId))
					{
						throw new DeviceConnectionException(Resources.DeviceConnectionGatewaysAlreadyConnected);
					}
				}
			}
		}

		/// <summary>
		/// Collects the disallowed public ports of both devices into one list and throws if the
		/// requested port is among them.
		/// </summary>
		void CheckPublicAddressPortInUse(BusinessModel.Device sourceDevice, BusinessModel.Device destinationDevice, int linkIdBeingUpdated, int port)
		{
			var invalidPublicAddressPorts = Domains.Device.WanManager.GetInvalidPublicAddressPorts(sourceDevice, linkIdBeingUpdated);
			invalidPublicAddressPorts.AddRange(Domains.Device.WanManager.GetInvalidPublicAddressPorts(destinationDevice, linkIdBeingUpdated));
			if (invalidPublicAddressPorts.Contains(port))
			{
				throw new PublicAddressPortException();
			}
		}

		/// <summary>
		/// Only these three gateway modes are accepted; the exception message includes the UI
		/// description of the rejected mode.
		/// </summary>
		static void CheckGatewayModeIsIG330Compatible(GatewayMode mode)
		{
			if (mode != GatewayMode.OneVoiceServiceFourSitesHub
				&& mode != GatewayMode.FourVoiceServicesTwoSites
				&& mode != GatewayMode.SixVoiceServicesTwoSites)
			{
				throw new DeviceConnectionException(string.Format(Resources.GatewayModeNotIG330Compatible, UIDescriptionAttribute.GetString(mode)));
			}
		}

		/// <summary>
		/// Loads the address record and rejects any address that does not parse as an IP address,
		/// such as a host name.
		/// </summary>
		void CheckRtpConnectionAddressIsIG330Compatible(Int32 addressId)
		{
			var rtpModel = Domains.NetworkServices.LoadRTPConnectionByAddress(addressId);
			RTPConnectionAddress address = rtpModel.GetRTPConnectionAddress(addressId);

			if (!IsValidAddressForIG330Connection(address.Address))
			{
				throw new DeviceConnectionException(Resources.DeviceConnectionHostNameNotSupported);
			}
		}

		/// <summary>
		/// Throws when any address link on the device already uses both this address id and this
		/// port; the same address on another port is allowed.
		/// </summary>
		void CheckAddressAndPortNotUsed(Int32 deviceId, Int32 addressId, Int32 port)
		{
			var allLinks = Domains.Device.ListRtpLinkByDevice(deviceId);
			foreach (RtpLink rtpLink in allLinks)
			{
				if ((rtpLink is RtpLink_RtpConnectionAddress)
					&& ((rtpLink as RtpLink_RtpConnectionAddress).AddressId == addressId) && (rtpLink.Port == port))
				{
					throw new DeviceConnectionException(Resources.DeviceConnectionAddressAndPortInUse);
				}
			}
		}

		/// <summary>
		/// The channel number must be free, and the device must already have a channel group for
		/// the voice service, since the RTP channel is created inside that group.
		/// </summary>
		void CreateRtpChannelOnSourceIG330(IG330 sourceDevice, Int32 sourceChannelNumber, Int32 voiceServiceId, Int32 linkId)
		{
			CheckRtpChannelIsAvailable(sourceDevice.Id, sourceChannelNumber);

			DeviceChannelGroup sourceChannelGroup = Domains.Device.LoadDeviceChannelGroupByDeviceAndVoiceService(sourceDevice.Id, voiceServiceId);
			if (sourceChannelGroup == null)
			{
				throw new DeviceConnectionException(Resources.DeviceConnectionNoChannel);
			}
			Domains.Device.CreateRtpChannel(sourceChannelGroup.Id, sourceChannelNumber, linkId);
		}

		/// <summary>
		/// Attaches the link to the source WAN channel and binds that channel to the LAN channel
		/// serving the voice service, then sends the WAN settings to the device.
		/// </summary>
		void CreateWanChannelOnSourceISeriesDevice(iSeriesDevice sourceDevice, Int32 sourceChannelNumber, Int32 voiceServiceId, Int32 linkId)
		{
			I_iSeriesGatewayCapable sourceGateWay = sourceDevice as I_iSeriesGatewayCapable;
			if (sourceGateWay == null)
			{
				throw new BadLogicException("Source device must be iSeriesGatewayCapable.");
			}

			// WAN channel numbers are 1-based, so channel 1 is at index 0.
			WanDeviceChannel sourceWanChannel = sourceGateWay.WanChannels[sourceChannelNumber - 1];
			CheckWanChannelIsAvailable(sourceGateWay, sourceWanChannel);

			Int32 lanChannelNumber = sourceGateWay.WanSourceChannel(voiceServiceId);
			// -1 means no LAN channel serves this voice service, so no WAN channel can be bound.
			if (lanChannelNumber == -1)
			{
				throw new DeviceConnectionException(Resources.DeviceConnectionNoChannel);
			}

			sourceWanChannel.LanChannelNumber = lanChannelNumber;
			sourceWanChannel.WanLinkId = linkId;

			Domains.RequestBuilder.SendWanChannelSettings(sourceDevice, sourceWanChannel, sourceGateWay.GatewayMode);
		}

		/// <summary>
		/// Sets SB-RTP transmit on the LAN channel that serves the voice service, only for devices
		/// that are both iSeries-gateway-capable and audio-capable; others are left unchanged.
		/// </summary>
		static void UpdateLanChannelOnSourceISeriesDevice(iSeriesDevice sourceDevice, Int32 voiceServiceId, Boolean lanSbRtpTransmit)
		{
			if ((sourceDevice is I_iSeriesGatewayCapable) && (sourceDevice is IAudioCapable))
			{
				Int32 lanChannelNumber = (sourceDevice as I_iSeriesGatewayCapable).WanSourceChannel(voiceServiceId);
				(sourceDevice as IAudioCapable).LanChannels[lanChannelNumber - 1].SbRtpLanEnabled = lanSbRtpTransmit;
			}
		}

		/// <summary>
		/// The destination channel number must be free before a group is loaded or created, so a
		/// clash throws without creating a group.
		/// </summary>
		void CreateChannelsOnDestinationIG330(IG330 destinationDevice, Int32 destinationChannelNumber, Int32 voiceServiceId, Int32 linkId, Int32? peerChannelGroupNumber)
		{
			CheckRtpChannelIsAvailable(destinationDevice.Id, destinationChannelNumber);

			DeviceChannelGroup destinationChannelGroup = LoadOrCreateChannelGroupForNewDestination(destinationDevice, voiceServiceId, peerChannelGroupNumber);

			Domains.Device.CreateRtpChannel(destinationChannelGroup.Id, destinationChannelNumber, linkId);
		}

		/// <summary>
		/// Assigns a WAN channel for the voice service on an iSeries destination, attaches the link
		/// to it and sends the settings. A null channel from ConfigureWanChannel means none is
		/// free, which throws DestinationGatewayFullException naming the unit.
		/// </summary>
		void ConfigureDestinationISeriesDevice(iSeriesDevice destinationDevice, Int32 voiceServiceId, Int32 linkId)
		{
			I_iSeriesGatewayCapable destinationGateway = destinationDevice as I_iSeriesGatewayCapable;
			if (destinationGateway == null)
			{
				throw new BadLogicException("Destination device must be iSeriesGatewayCapable.");
			}

			BusinessModel.VoiceService voiceService = Domains.VoiceService.LoadVoiceService(voiceServiceId);

			// if the device has not set a gateway mode yet, then we need to set it here
			if (destinationGateway.GatewayMode == GatewayMode.Unknown)
			{
				destinationGateway.GatewayMode = GatewayMode.OneVoiceServiceFourSitesHub;
			}

			var wanChannel = destinationGateway.ConfigureWanChannel(voiceService);
			if (wanChannel == null)
			{
				throw new DestinationGatewayFullException(string.Format(Resources.GatewayNoFreeWanChannel, destinationDevice.UnitName));
			}

			wanChannel.WanLinkId = linkId;

			Domains.RequestBuilder.SendWanChannelSettings(destinationDevice, wanChannel, destinationGateway.GatewayMode);
		}

		/// <summary>
		/// Returns the device's group for the voice service, creating one when absent. A new group
		/// takes the peer group number when given, else the first unused number. It gets default
		/// digital parameters when a digital trunk is enabled and default SB-RTP parameters when
		/// the voice service supports SB-RTP on the region.
		/// </summary>
		DeviceChannelGroup LoadOrCreateChannelGroupForNewDestination(IG330 device, Int32 voiceServiceId, Int32? peerChannelGroupNumber)
		{
			DeviceChannelGroup destinationChannelGroup = Domains.Device.LoadDeviceChannelGroupByDeviceAndVoiceService(device.Id, voiceServiceId);

			// No channel group for voice service, then create one.
			if (destinationChannelGroup == null)
			{
				// If we are creating this as a peer to another device, 
				// use the group number of that device to create this one
				Int32 groupNumber;
				if (peerChannelGroupNumber != null)
				{
					groupNumber = (Int32)peerChannelGroupNumber;
				}
				else
				{
					groupNumber = GetFirstUnusedChannelGroupNumber(device.Id, device.DigitalTrunkType);
				}

				// Check PRI or CAS digital channels
				DigitalChannelParams digitalParamsForDigitalTrunk = null;
				if (device.IsDigitalTrunkEnabled())
				{
					digitalParamsForDigitalTrunk = GetDefaultDigitalChannelParams();
				}
				else if (!Domains.RegionVoiceService.IsVoiceServiceProvisionedOnRegion(device.RegionId.Value, voiceServiceId))
				{
					throw new DeviceConnectionException(Resources.DeviceConnectionIG330NoDestinationChannel);
				}

				// Check SBRTP channels
				SbRtpChannelParams rtpParams = null;
				if (Domains.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsSbRTP(device.RegionId.Value, voiceServiceId))
				{
					rtpParams = GetDefaultSbRtpChannelParams();
				}

				// The DMVS permission check runs after the parameters are gathered but before
				// anything is created.
				Domains.Device.EnsureDMVSConfigurationPermitsNewChannelAndConnection(device, voiceServiceId);
				eMixerMode mixerMode = (eMixerMode)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(DeviceChannelGroup), "MixerMode"));
				IG330ChannelParameters ig330Params = new IG330ChannelParameters
				{
					DeviceId = device.Id,
					ChannelNumber = groupNumber,
					ChannelGroupParams = DeviceChannelGroupParameters.CreateParamsForVoiceService(voiceServiceId, mixerMode),
					SbRtpChannelParams = rtpParams,
					DigitalChannelParams = digitalParamsForDigitalTrunk
				};
				destinationChannelGroup = CreateChannelGroupAndChannels(device, ig330Params);
			}

			return destinationChannelGroup;
		}

		/// <summary>
		/// Returns the lowest group number from kMinGroupNumber up to the T1 or E1 channel maximum
		/// that is not yet used; any trunk type other than T1 uses the E1 maximum. For example,
		/// with groups 1, 2 and 4 and a scan starting at 1, the result is 3. Duplicate group
		/// numbers make Dictionary.Add throw ArgumentException, and a full range throws
		/// DeviceConnectionException.
		/// </summary>
		Int32 GetFirstUnusedChannelGroupNumber(Int32 deviceId, eTrunkType trunkType)
		{
			Dictionary<Int32, object> configuredChannelGroups = new Dictionary<int, object>();
			var channelGroups = Domains.Device.ListDeviceChannelGroupByDevice(deviceId);
			foreach (DeviceChannelGroup channelGroup in channelGroups)
			{
				configuredChannelGroups.Add(channelGroup.GroupNumber, null);
			}

			{

				Int32 maxChannelGroupNumber = trunkType == eTrunkType.T1 ? DigitalChannel.kMaxT1ChannelNumber : DigitalChannel.kMaxE1ChannelNumber;
				for (int channelGroupNumber = DeviceChannelGroup.kMinGroupNumber; channelGroupNumber <= maxChannelGroupNumber; ++channelGroupNumber)
				{
					if (!configuredChannelGroups.ContainsKey(channelGroupNumber))
					{
						return channelGroupNumber;
					}
				}
			}

			throw new DeviceConnectionException(Resources.DeviceConnectionNoDestinationChannel);
		}

		public static int GetDefaultPortForRtpChannel(Int32 channelNumber)
		{
			// Two ports per channel above 7998: channel 1 gives 8000 and channel 3 gives 8004, so
			// consecutive channels never share a port.
			return 7998 + (channelNumber * 2);
		}

		#endregion

		#region Helper methods

		/// <summary>
		/// True as soon as any RTP link on the device is a gateway-to-gateway link; address links
		/// alone give false.
		/// </summary>
		public Boolean HasConnectionToAnotherGateway(Int32 deviceId)
		{
			//Load all RTP links
			var rtpLinks = Domains.Device.ListRtpLinkByDevice(deviceId);
			foreach (RtpLink link in rtpLinks)
			{
				if (link is RtpLink_GatewayToGateway)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// An address that parses as an IP address is always valid. Any other address is valid only
		/// if no iG330 uses this connection address, since iG330 connections accept literal IP
		/// addresses only.
		/// </summary>
		internal Boolean IsValidRtpAddressForExistingConnections(int rtpConnectionAddressId, string address)
		{
			if (!IsValidAddressForIG330Connection(address))
			{
				//If not valid address then see if any connections to iG330s, if so then not valid
				var devices = Domains.Device.ListByRtpConnectionAddress(rtpConnectionAddressId);
				foreach (var device in devices)
				{
					if (device is IG330)
					{
						return false;
					}
				}
			}
			return true;
		}

		Boolean IsValidAddressForIG330Connection(String address)
		{
			// IPAddress.TryParse accepts IPv4 and IPv6 literals and rejects host names; the parsed
			// value is discarded.
			return IPAddress.TryParse(address, out IPAddress ipAddress);
		}
		#endregion

		/// <summary>
		/// Both transaction hooks are empty, so nothing is written or enlisted by this class when
		/// the base updater passes a transaction.
		/// </summary>
		public override void Update(DbTransaction transaction) { }
		public override void AddToTransaction(DbTransaction transaction) { }
	}
}
