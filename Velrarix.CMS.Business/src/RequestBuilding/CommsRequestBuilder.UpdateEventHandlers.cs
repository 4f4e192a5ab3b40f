using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.RequestBuilding.Contributors;
using Velrarix.CMS.RequestBuilding.Contributors.Profiles;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Device = Velrarix.CMS.BusinessModel.Device;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

namespace Velrarix.CMS.RequestBuilding
{
	/// <summary>
	///	The <see cref="CommsRequestBuilder"/> builds the comms
	///	request, and consists of sending the device an aggregate
	/// of tags that represent the differences in device settings.
	/// </summary>
	// Responsibilities
	//	* Build the comms request based on settings differences
	internal partial class CommsRequestBuilder : BusinessProcessBase, IXmlBuilder
	{
		//------------------------
		//Event Handlers
		//------------------------
		#region Event Handlers
		private void PbxSipSignallingProtocolUpdate(object sender, SipPolicies_PbxSipSignallingProtocolEventArgs eventArgs)
		{
			// SIP-policy variant of the transport update: devices are found through their media
			// RTP SIP policy rather than their PBX, and only IG330 devices receive
			// ICS_SIP_TRANSPORT_USE_UDP.
			IEnumerable<DeviceDataAccess.DeviceData> devices =
				_deviceDataAccess.ListDevicesBySipPolicy_MediaRtpSip(eventArgs.MediaRtpSipPolicyId)
				.Where(device => device.Type == DeviceType.IG330);

			foreach (var device in devices)
			{
				this.AddTag(device.Id, "ICS_SIP_TRANSPORT_USE_UDP", eventArgs.UseUdp.ToTrueFalseBool());
			}
		}
		/// <summary>
		/// Recipient event of <see cref="PbxRegistrationPeriodUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="eventArgs"></param>
		// Notes
		// * Used for the specified registration period update
		//		and for the default registration period update
		private void PbxRegistrationPeriodUpdate(object sender, PbxRegistrationPeriodEventArgs eventArgs)
		{
			IEnumerable<DeviceDataAccess.DeviceData> devices =
				_deviceDataAccess.ListDevicesByPbx(eventArgs.PbxId)
				.Where(device => device.Type == DeviceType.IG330);

			foreach (var device in devices)
			{
				this.AddTag(device.Id, "UI_SIP_REGISTRATION_PERIOD", eventArgs.RegistrationPeriod.ToString());
			}

			// A device type in neither filter gets no registration period tag at all. Adding a
			// type means choosing which unit it expects.
			IEnumerable<DeviceDataAccess.DeviceData> oppdevices =
				_deviceDataAccess.ListDevicesByPbx(eventArgs.PbxId)
				.Where(device => device.Type == DeviceType.SE708
					|| device.Type == DeviceType.ID712
					|| device.Type == DeviceType.ID704);
			
			foreach (var device in oppdevices)
			{
				// SE708, ID712 and ID704 devices take the same UI_SIP_REGISTRATION_PERIOD tag in
				// milliseconds, while IG330 devices above get the plain RegistrationPeriod text.
				// Both lists come from the same PBX query, run twice.
				this.AddTag(device.Id, "UI_SIP_REGISTRATION_PERIOD", eventArgs.RegistrationPeriodMilliseconds);
			}
		}
		private void PbxRegistrationDelayUpdate(object sender, PbxRegistrationDelayUpdateEventArgs eventArgs)
		{
			// ID712 is left out of the registration delay filter but included in the registration
			// timeout filter below. Each tag has its own list of device types.
			IEnumerable<DeviceDataAccess.DeviceData> devices =
				_deviceDataAccess.ListDevicesByPbx(eventArgs.PbxId)
				.Where(device => device.Type == DeviceType.IG330
					|| device.Type == DeviceType.SE708
					|| device.Type == DeviceType.ID704);
			foreach (var device in devices)
			{
				this.AddTag(device.Id, "ICS_REGISTRATION_DELAY", eventArgs.RegistrationDelay.ToString());
			}
		}
		private void PbxRegistrationTimeoutUpdate(object sender, PbxRegistrationTimeoutUpdateEventArgs eventArgs)
		{
			IEnumerable<DeviceDataAccess.DeviceData> devices =
				_deviceDataAccess.ListDevicesByPbx(eventArgs.PbxId)
				.Where(device => device.Type == DeviceType.IG330
					|| device.Type == DeviceType.SE708
					|| device.Type == DeviceType.ID712
					|| device.Type == DeviceType.ID704);
			foreach (var device in devices)
			{
				this.AddTag(device.Id, "ICS_REGISTRATION_TIMEOUT", eventArgs.RegistrationTimeout.ToString());
			}
		}
		/// <summary>
		/// PBX variant of the SIP transport update. It shares the handler name with the SIP-policy
		/// overload and differs only in the event args type, which selects the device query.
		/// </summary>
		private void PbxSipSignallingProtocolUpdate(object sender, PbxSipSignallingProtocolEventArgs eventArgs)
		{
			IEnumerable<DeviceDataAccess.DeviceData> devices =
				_deviceDataAccess.ListDevicesByPbx(eventArgs.PbxId)
				.Where(device => device.Type == DeviceType.IG330);

			foreach (var device in devices)
			{
				this.AddTag(device.Id, "ICS_SIP_TRANSPORT_USE_UDP", eventArgs.UseUdp.ToTrueFalseBool());
			}
		}
		/// <summary>
		/// Recipient event of <see cref="VoiceServiceUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		// * Delegates value adding to relevant private method.
		// * Tags with the 'GROUP_LABEL_' tag name are for IG330 only.
		// * A special case is added for IG330 devices - the tag is prefixed with 'CHANNEL_LABEL_'
		//		then the device channel group number.
		// * Note that this is the label for the IG330 device and should not be confused with
		//		the *Rack mnemonic name which is the name assigned to the device.
		private void VoiceServiceUpdate(object sender, VoiceServiceUpdateEventArgs e)
		{
			// GROUP_LABEL_ is matched as an exact string. It is routed to the IG330 PW_CONFERENCE
			// parent at the device's channel group number, and the return keeps it out of the
			// iSeries handling below.
			if (e.Tag == "GROUP_LABEL_")
			{
				IEnumerable<Device> theDevices = Domains.Device.ListIG330ByVoiceService(e.VoiceServiceId);
				foreach (Device device in theDevices)
				{
					// One channel group is expected per IG330 and voice service pair. Its
					// GroupNumber becomes the index of the PW_CONFERENCE parent.
					DeviceChannelGroup deviceChannelGroup = Domains.Device.LoadDeviceChannelGroupByDeviceAndVoiceService(device.Id, e.VoiceServiceId);
					this.AddTagToParent(device.Id, e.Tag, e.Value, "PW_CONFERENCE", deviceChannelGroup.GroupNumber);
				}
				return;
			}

			/* Get the ISeries Devices for from the VoiceService. */
			var devices = Domains.Device.ListByVoiceServiceAndISeries(e.VoiceServiceId);
			foreach(Device device in devices)
			{
				// Only CHANNEL_LABEL_{0} is acted on for iSeries devices. Any other tag passes
				// through without adding anything.
				switch (e.Tag)
				{
					case "CHANNEL_LABEL_{0}":
						HandleVoiceServiceMnemonicUpdate(e, device);
						break;
				}
			}
		}
		/// <summary>
		/// Recipient event of <see cref="RegionUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void RegionUpdate(object sender, RegionUpdateEventArgs e)
		{
			switch(e.Tag)
			{
				// UI_P2P_HAS_PRIORITY is required for inter-region travel, so
				//		any update requires an ID712 refresh.
				case "UI_P2P_HAS_PRIORITY":
				// UI_IGMP_AUTO_LEAVE is required for inter-region travel for auto-leave
				//		softkeys, so any update requires an ID712 refresh.
				case "UI_IGMP_AUTO_LEAVE":
				case "UI_REMOTE_INTERCOM_SUPPORT":
					// These three region tags go only to ID712, SE708, ID704 and ID808 devices.
					// The region is then flagged out of sync so the change is tracked beyond this
					// comms request.
					HandleRegionUpdateForSpecificDeviceTypes(e.Id, e.Tag, e.Value,
						new DeviceType[] { DeviceType.ID712, DeviceType.SE708, DeviceType.ID704, DeviceType.ID808 });
					Domains.OutOfSyncHandler.RegionUpdate(e.Id);
					break;
				case "UI_ICS_MCC_DATA_ADDRESS":
				case "UI_ICS_MCC_DATA_ADDRESS_IP6":
				case "UI_ICS_MCC_DATA_PORT":
					// A change to the control channel address (IPv4 or IPv6) or port is handled as
					// a whole channel update, not as the single changed tag.
					HandleRegionControlChannelUpdate(e.Id);
					Domains.OutOfSyncHandler.RegionUpdate(e.Id);
					break;
				// The lowercase "rics" and "sbrtpm" keys are internal markers, not device tags.
				// They pass the controller or SB-RTP media id to their handlers and do not mark
				// the region out of sync.
				case "rics":
					HandleRegionControllerUpdate(e.Id, e.IcsControllerId);
					break;
				case "sbrtpm":
					HandleRegionSbRtpMediaUpdate(e.Id, e.MediaSbRtpId);
					break;
			}
		}
		private void RegionVoiceServiceUpdate(object sender, RegionVoiceServiceUpdateEventArgs e)
		{
			var devices = Domains.Device.ListBySubVoiceServiceAndRegionAndISeries(e.SubVoiceServiceId, e.RegionId);
			foreach (var device in devices)
			{
				switch (e.Tag)
				{
					// The port and target delay tags are channel-indexed templates that are filled
					// per channel of the sub voice service. The multicast address, mnemonic and
					// muting mode tags need their own handlers.
					case "CONF_PORT_{0}":
					case "TARGET_DELAY_{0}":
						this.AddSubVoiceServiceChannelTag(device, e.SubVoiceServiceId, e.Tag, e.Value);
						break;
					case "CONF_IP_ADDRESS{0}":
						this.HandleRegionVoiceServiceMulticastAddressUpdate(e, device);
						break;
					case "CHANNEL_LABEL_{0}":
						this.HandleRegionVoiceServiceMnemonicUpdate(e, device);
						break;
					case "MUTING_MODE_{0}":
						this.HandleMutingModeUpdate(e, device);
						break;
				}
			}
		}
		private void IG330RegionVoiceServiceUpdate(object sender, IG330RegionVoiceServiceUpdateEventArgs e)
		{
			var devices = Domains.Device.ListIG330ByRegionAndSubVoiceService(e.RegionId, e.SubVoiceServiceId);
			foreach (var device in devices)
			{
				foreach (var channel in Domains.Device.ListSbRtpChannelByDevice(device.Id))
				{
					// An IG330 can hold several SB-RTP channels. Only those on the updated sub
					// voice service get the tag, each under its own SBRTP_CHANNEL index.
					if (channel.SubVoiceServiceId == e.SubVoiceServiceId)
					{
						var channelGroup = Domains.Device.LoadDeviceChannelGroup(channel.ChannelGroupId);
						// The mixer group is given the chance to reset before the tag is queued,
						// so the reset decision sees the tag that is about to change.
						_iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(channelGroup, e.Tag);
						this.AddTagToParent(device.Id, e.Tag, e.Value, "SBRTP_CHANNEL", channel.ChannelNumber);
					}
				}
			}
		}
		/// <summary>
		/// Recipient event of <see cref="UserUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void UserUpdate(object sender, UserUpdateEventArgs e)
		{
			Device device = Domains.Device.LoadDeskstationByUser(e.UserId);
			// A user with no seated deskstation, or a change that this device does not need,
			// produces no tags.
			if(device == null || !this.DeviceRequiresUpdating(e, device))
			{
				return;
			}

			// The branch order matters for the type checks. ID808 and iDUCX are tested first, and
			// anything not matched by the earlier checks falls through to the generic iSeries
			// handler.
			if(device is ID808 || device is iDUCX)
			{
				this.HandleUserUpdate_ID808(e, device);
			}
			else if(device is ID712)
			{
				this.HandleUserUpdate_ID712(e, device);
			}
			else if(device is SE708)
			{
				this.HandleUserUpdate_SE708(e, device);
			}
			else if(device is ID704)
			{
				this.HandleUserUpdate_Intercom(e, device);
			}
			else
			{
				this.HandleUserUpdate_iSeriesDevice(e, device);
			}
		}
		/// <summary>
		/// Recipient event of <see cref="DeviceUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// - Ignores or handles special case scenarios as required.
		private void DeviceUpdate(object sender, DeviceUpdateEventArgs e)
		{
			// This runs before any tag is queued, so every DeviceUpdate tag passes this check
			// first.
			this.EnsureNetworkDetailsCanBeChanged(e);

			switch(e.Tag)
			{
				case "VLAN_MODE":
					HandleDeviceVLANUpdate(e);
					break;
				case "DHCP_ON":
					HandleIPModeChange(e);
					break;
				case "SIP_ENABLED":
					// Turning SIP on or off resends the channel group settings as well as the
					// SIP_ENABLED tag itself.
					ResendDeviceChannelGroupSettings(e.DeviceId);
					AddTag(e.DeviceId, e.Tag, e.Value);
					break;
				default:
					// For any other tag, the IG330 digital and SB-RTP mixer groups are offered a
					// reset before the tag is queued.
					_iG330MixerGroupResetHandler.ResetAllMixerGroups_DigitalIfRequired(e.DeviceId, e.Tag);
					_iG330MixerGroupResetHandler.ResetAllMixerGroups_SbRtpIfRequired(e.DeviceId, e.Tag);
					AddTag(e.DeviceId, e.Tag, e.Value);
					break;
			}
		}
		/// <summary>
		/// Recipient event of <see cref="UserDeviceUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void UserDeviceUpdate(object sender, UserDeviceUpdateEventArgs e)
		{
			Device device = Domains.Device.DeviceDA.LoadDeskstationByUser(e.UserId);
			if (device == null)
			{
				return;
			}
			if (device.Type == DeviceType.IDUCX)
			{
				// This scenario is only applicable for ID 924 soft clients used on mobile phones.
				Device currentDevice = Domains.User.LoadSeatedDevice(e.UserId);
				// The setting is sent only when the user is seated at an ID924 soft client that is
				// the device being updated. Tags that ID924Profile accepts go to the ID924, and
				// all others go to the user's IDUCX deskstation.
				if (currentDevice != null && currentDevice.Type == DeviceType.ID924 && currentDevice.Id == e.DeviceId)
				{
					if (ID924Profile.IsValidUserDeviceSettingsTag(e.Tag))
						AddTag(currentDevice.Id, e.Tag, e.Value);
					else
						AddTag(device.Id, e.Tag, e.Value);
				}
			}

			/* Only need to build a comms if the device is on. */
			if (device.Id == e.DeviceId)
			{
				// This is not an else branch, so the IDUCX case above can also reach this point
				// when e.DeviceId equals the deskstation id.
				this.AddTag(e.DeviceId, e.Tag, e.Value);
			}
		}
		/// <summary>
		/// Recipient event of <see cref="DeviceVoiceServiceUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void DeviceVoiceServiceUpdate(object sender, DeviceVoiceServiceUpdateEventArgs e)
		{
			/* Validation is not necessary as VIS handles this case. Nor do we need to get the VoiceService since
			* VIS will not send invalid data.
			*/
			var channelNo = (sender as AnalogueChannelType).ChannelNumber;
			// The channel number comes from the sender, which must be an AnalogueChannelType. Any
			// other sender makes the cast give null and the property access throw.
			AddVoiceServiceChannelTag(e.DeviceId, channelNo, e.Tag, e.Value);
		}
		/// <summary>
		/// Recipient event of <see cref="PageUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void PageUpdate(object sender, PageUpdateEventArgs e)
		{
			if(e.PolicyUpdate)
			{
				// Policy-wide page changes go to every device using the key page policy, each at
				// its own page number. Per-user changes use the event's page number.
				IEnumerable<DeviceDataAccess.KeyPageDevice> devices = _deviceDataAccess.ListDevicesByKeyPageEx(e.PolicyId);

				foreach (var device in devices)
				{
					this.AddTagToParent(device.Id, e.Tag, e.Value, "KEY_PAGE", device.PageNumber);
				}
			}
			else
			{
				Device device = Domains.Device.LoadDeskstationByUser(e.UserId);

				// Per-user key page changes are sent only to ID808 and iDUCX deskstations. An `is`
				// test on null is false, so a user with no deskstation is skipped.
				if(device is ID808 || device is iDUCX)
				{
					this.AddTagToParent(device.Id, e.Tag, e.Value, "KEY_PAGE", e.PageNumber);
				}
			}
		}
		/// <summary>
		/// Recipient event of <see cref="SpeakerPageUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void SpeakerPageUpdate(object sender, SpeakerPageUpdateEventArgs e)
		{
			if (e.PolicyUpdate)
			{
				IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesBySpeakerPageNaming(e.PolicyId);

				foreach (var device in devices)
				{
					this.AddTagToParent(device.Id, "TITLE", e.PageName, "SPEAKER_PAGE", e.PageNumber);
				}
			}
			else
			{
				Device device = Domains.Device.LoadDeskstationByUser(e.UserId);

				if (device is ID808 || device is iDUCX)
				{
					this.AddTagToParent(device.Id, "TITLE", e.PageName, "SPEAKER_PAGE", e.PageNumber);
				}
			}
		}
		/// <summary>
		/// Recipient event of <see cref="AlertUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void AlertUpdate(object sender, AlertUpdateEventArgs e)
		{
			Device device = Domains.Device.LoadDeskstationByUser(e.UserId);

			if (device is ID808 || device is iDUCX)
			{
				string value = e.Value;

				if(e.Tag == "VOLUME")
				{
					// VOLUME and MODE arrive as integer text and are converted for the device's
					// firmware. All other alert tags pass through unchanged. Text that is not an
					// integer makes int.Parse throw.
					value = FirmwareCompatability.GetAlertVolumeCommsValue(device, int.Parse(e.Value));
				} else if (e.Tag == "MODE")
				{
					value = FirmwareCompatability.GetAlertModeCommsValue(device, (AlertMode)int.Parse(e.Value));
				}

				this.AddTagToParent(device.Id, e.Tag, value, "ALERT_PROFILE", (int)e.AlertNo);
			}
		}
		/// <summary>
		/// Recipient event of <see cref="UserChannelUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void UserChannelUpdate(object sender, UserChannelUpdateEventArgs e)
		{
			Device device = Domains.Device.DeviceDA.LoadDeskstationByUser(e.UserId);

			if (device != null)
			{
				switch (e.Tag)
				{
					case "ucl":
						HandleUserChannelLatchingUpdate(device, e.UserId, e.ChannelNumber);
						break;
					case "PRIORITY_{0}":
					case "AUTO_LEV_RED_{0}":
						if (device is ID114 || device is ID100)
						{
							// ID114 and ID100 devices accept PRIORITY and AUTO_LEV_RED only for
							// channels 1 to 4. Higher channel numbers are dropped.
							if (e.ChannelNumber <= 4)
							{
								this.AddChannelTag(device, e.Tag, e.ChannelNumber, e.Value);
							}
						}
						break;
				}
			}
		}
		private void HandleUserChannelLatchingUpdate(Device device, int userId, int channelNumber)
		{
			//Special case UI_LATCHING_ENABLED tag for ID712.
			if(device is ID712 && channelNumber == 1)
			{
				UserChannel channel = Domains.User.LoadUserChannel(userId, channelNumber);
				AddTag(device.Id, "UI_LATCHING_ENABLED", (string)(TrueFalseBool)channel.Latched);
				return;
			}

			/* Only does this for iSeries devices because it is requried for UI_ settings,
			 * which are not used on non-iSeries levels ID808 or ID924. */
			if (device is iSeriesDevice && channelNumber <= 4 && (!(device is ID100)))
			{
				UserChannel channel = Domains.User.LoadUserChannel(userId, channelNumber);
				// A channel with no voice service gets no TALK_RIGHTS tag, because talk rights are
				// queried against the voice service and the latched state.
				if (channel.VoiceServiceID != null)
				{
					VoiceService voiceService = Domains.VoiceService.LoadVoiceService((int)channel.VoiceServiceID);
					String talkRights = Domains.HootTalkRights.QueryTalkRights(userId, voiceService, channel.Latched);
					this.AddChannelTag(device, "TALK_RIGHTS_{0}", channelNumber, talkRights);
				}
			}
		}
		/// <summary>
		/// Recipient event of <see cref="UserVoiceServiceUpdate"/>.
		/// Adds the updated value to the build request.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		// Notes
		// * Ignores or handles special case scenarios as required.
		private void UserVoiceServiceUpdate(object sender, UserVoiceServiceUpdateEventArgs e)
		{
			Device device = Domains.Device.DeviceDA.LoadDeskstationByUser(e.UserId);

			// UPP has features not accessible via comms for non iSeries devices.
			if (device != null && device is iSeriesDevice)
			{
				UserChannel channel = Domains.User.LoadUserChannelByVoiceService(e.UserId, e.VoiceServiceId);

				// The update is skipped when the user has no channel on this voice service, or
				// when the channel is beyond the device's maximum. For example, channel 6 on a
				// 4-channel device is ignored.
				if(channel == null || channel.ChannelNumber > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device)) { return; }

				switch (e.Tag)
				{
					case "RING_TIME_{0}":
					case "RING_VOL_{0}":
					case "RING_TONE_{0}":
					case "ON_SPKR_{0}":
						this.AddChannelTag(device, e.Tag, channel.ChannelNumber, e.Value);
						break;
				}
			}
		}
		private void VLANUpdate(object sender, VLANUpdateEventArgs e)
		{
			var vlanDevices = _deviceDataAccess.ListDevicesByVLAN(e.ID);

			switch(e.Tag)
			{
				case "VLAN_PRIMARY_ID":
					foreach (var device in vlanDevices)
					{
						// The same VLAN can be the primary VLAN, the auxiliary VLAN, or both for a
						// device. Its ID change is sent as VLAN_PRIMARY_ID and/or
						// VLAN_SECONDARY_ID to match.
						if(device.PrimaryVLAN == e.ID)
							this.AddTag(device.Id, e.Tag, e.Value);
						if (device.AuxiliaryVLAN == e.ID)
							this.AddTag(device.Id, "VLAN_SECONDARY_ID", e.Value);
					}

					break;
				case "VLAN_PRIMARY_PRIORITY_VOICE":
				case "VLAN_PRIMARY_PRIORITY_DATA":
					// Priorities are sent only where this VLAN is the primary VLAN. An auxiliary
					// VLAN's priority change adds nothing.
					foreach (var device in vlanDevices)
					{
						if (device.PrimaryVLAN == e.ID)
							this.AddTag(device.Id, e.Tag, e.Value);
					}

					break;
			}		
		}
		private void NetworkServiceUpdate(object sender, NetworkServiceUpdateEventArgs e)
		{
			// SNMP managers are applied through each device's SNMP policy contributor, not through
			// primary and backup ids.
			if (e.Type == NetworkServiceType.SNMPManager)
			{
				ProcessSnmpManagerNetworkServiceUpdate(e);
				return;
			}

			var devices = _deviceDataAccess.ListDevicesByNetworkService(e.Type, e.Id);

			foreach (var device in devices)
			{
				if (this.NetworkServiceUpdate_DeviceRequiresUpdating(e, device))
				{
					// The reason we check both the device profile and the active device profile is that the device may not have
					//	received teh comms update yet, but it may have received the last comms for that device (i.e. if the port was changed or
					//	(if the destination was changed, this would still be the active port).
					if (device.PrimaryID == e.Id)
					{
						this.UpdateDeviceProfile(_contributorFactory.GetNetworkServiceTagContributor(e.Type, e.Tag, e.Value, true, device.Type), device.Id);
					}

					if (device.BackupID == e.Id)
					{
						this.UpdateDeviceProfile(_contributorFactory.GetNetworkServiceTagContributor(e.Type, e.Tag, e.Value, false, device.Type), device.Id);
					}
				}
			}
		}
		private void ProcessSnmpManagerNetworkServiceUpdate(NetworkServiceUpdateEventArgs e)
		{
			var devices = Domains.Device.ListBySnmpManager(e.Id);
			UpdateDevicesWithSnmpContributor(devices);
		}
		private void UpdateDevicesWithSnmpContributor(IEnumerable<Device> devices, int? deletedSnmpMangerId = null)
		{
			foreach (var device in devices)
			{
				// Each device rebuilds its full SNMP policy tags using its own type, firmware
				// version and IPv6 address. None of the callers here pass a deleted manager id.
				var snmpTagContributor = _contributorFactory.GetSnmpPolicyContributor(device.SnmpId, device.Type, device.FirmwareVersion, device.IP6Address, deletedSnmpMangerId);
				UpdateDeviceProfile(snmpTagContributor, device.Id);
			}
		}
		private void NetworkServiceAddressUpdate(object sender, NetworkServiceAddressUpdateEventArgs e)
		{
			// Address changes for voice recorders and translation services never produce comms
			// tags.
			if (e.Type == NetworkServiceType.VoiceRecorder || e.Type == NetworkServiceType.TranslationService) { return; }

			if (e.Type == NetworkServiceType.RTPConnection)
			{
				foreach (var device in Domains.Device.ListByRtpConnectionAddress(e.AddressId))
				{
					if (device is IG330)
					{
						foreach (var rtpLink in Domains.Device.ListRtpLinkByDevice(device.Id))
						{
							if (rtpLink is RtpLink_RtpConnectionAddress && (rtpLink as RtpLink_RtpConnectionAddress).AddressId == e.AddressId)
							{
								var rtpChannel = Domains.Device.LoadRtpChannelByDeviceAndRtpLink(device.Id, rtpLink.Id);

								var channelGroup = Domains.Device.LoadDeviceChannelGroup(rtpChannel.ChannelGroupId);
								// The IG330 mixer group is reset unconditionally before the new
								// WAN stream address is queued under that channel's WAN_CHANNEL
								// parent.
								_iG330MixerGroupResetHandler.ResetMixerGroup(channelGroup);

								_contributorFactory.GetNetworkServiceTagContributor(NetworkServiceType.RTPConnection, "WAN_STREAM_IP_ADDRESS_", e.Value, true, device.Type).Build((tag, value) =>
								{
									this.AddTagToParent(channelGroup.DeviceId, tag, value, "WAN_CHANNEL", rtpChannel.ChannelNumber);
								});
							}
						}
					}
					else if (device is I_iSeriesGatewayCapable)
					{
						foreach (var wanChannel in (device as I_iSeriesGatewayCapable).WanChannels)
						{
							// Only third-party WAN links carry an RTP connection address. Channels
							// with no link, or with another link type, are skipped.
							if (wanChannel.WanLink != null && wanChannel.WanLink.LinkType == WanLinkType.ThirdParty)
							{
								if (wanChannel.WanLink.RtpConnectionAddressId == e.AddressId)
								{
									_contributorFactory.GetNetworkServiceTagContributor(NetworkServiceType.RTPConnection, "DNS_WAN_IP_ADDRESS{0}", e.Value, true, device.Type).Build((tag, value) =>
									{
										this.AddChannelTag(device, tag, wanChannel.WanChannelNumber, value);
									});
								}
							}
						}
					}
				}
			}
			else if (e.Type == NetworkServiceType.SNMPManager)
			{
				ProcessSnmpManagerNetworkServiceAddressUpdate(e);
				return;
			}
			else
			{
				var devices = _deviceDataAccess.ListDevicesByNetworkService(e.Type, e.Id);

				foreach (var device in devices)
				{
					if (this.NetworkServiceAddressUpdate_DeviceRequiresUpdating(e, device))
					{
						// The reason we check both the device profile and the active device profile is that the device may not have
						//	received teh comms update yet, but it may have received the last comms for that device (i.e. if the port was changed or
						//	if the destination was changed, this would still be the active port).
						if (device.PrimaryAddressID == e.AddressId)
						{
							this.UpdateDeviceProfile(_contributorFactory.GetNetworkServiceTagContributor(e.Type, e.Tag,
								e.Value, true, device.Type), device.Id);
						}

						if (device.BackupAddressID == e.AddressId)
						{
							this.UpdateDeviceProfile(_contributorFactory.GetNetworkServiceTagContributor(e.Type, e.Tag,
								e.Value, false, device.Type), device.Id);
						}
					}
				}
			}
		}
		private void ProcessSnmpManagerNetworkServiceAddressUpdate(NetworkServiceAddressUpdateEventArgs e)
		{
			var devices = Domains.Device.ListBySnmpManagerAddress(e.AddressId);
			UpdateDevicesWithSnmpContributor(devices);
		}
		#endregion
	}
}
