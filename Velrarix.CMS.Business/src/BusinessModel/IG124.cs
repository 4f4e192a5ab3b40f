using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using ResourceStrings = Velrarix.CMS.Business.Properties.Resources;

namespace Velrarix.CMS.BusinessModel
{
	public class IG124 : iSeriesDevice, IAudioCapable, I_iSeriesGatewayCapable, IGatewayCapable, ILanMixerCapable
	{

		private AudioCapableImpl _audioCapableImpl;
		private iSeriesGatewayCapableImpl _gatewayCapableImpl;
		private LanMixerCapableImpl _lanMixerCapableImpl;


		/// <summary>
		/// This constructor leaves the capability helpers null, so members that delegate to them
		/// cannot be used on an instance built this way.
		/// </summary>
		internal IG124(Business.DataAccess.DeviceDataSet.DeviceRow deviceData) : base(deviceData) {}

		internal IG124(Business.DataAccess.DeviceDataSet.DeviceRow deviceData, Business.DataAccess.DeviceDataSet.DeviceCommsRow deviceCommsData, 
			Business.DataAccess.DeviceDataSet.GatewayDeviceRow gatewayDeviceData, Business.DataAccess.DeviceDataSet.WANChannelDataTable wanChannelData)
			: base(deviceData, deviceCommsData)
		{
			// Event handlers are wired before any other helper is created, so updates raised by
			// later construction steps reach this device.
			this._audioCapableImpl = new AudioCapableImpl(this, deviceData);
			this._audioCapableImpl.AudioUpdate += new EventHandler<AudioUpdateEventArgs>(this.AudioUpdateEventHandler);
			this._audioCapableImpl.AccessLanChannels += new EventHandler<LanDeviceChannelsEventArgs>(this.AccessLanChannelsHandler);
			this._gatewayCapableImpl = new iSeriesGatewayCapableImpl(this, gatewayDeviceData, wanChannelData);
			this._gatewayCapableImpl.GatewayUpdate += new EventHandler<GatewayUpdateEventArgs>(this.GatewayUpdateEventHandler);
			this._gatewayCapableImpl.SwitchOffGatewayUpdate += new EventHandler<EventArgs>(this.SwitchOffGatewayHandler);
			this._gatewayCapableImpl.ClearedWanLinkUpdate += new EventHandler<EventArgs>(this.OnClearedWanLinkUpdate);
			this._gatewayCapableImpl.AccessWanLink += new EventHandler<WanLinkEventArgs>(this.WanLinkAccessEventHandler);
			this._gatewayCapableImpl.SendAllChannelSettings += new EventHandler<EventArgs>(this.SendAllChannelSettingsHandler);
			this._gatewayCapableImpl.MediaPolicyUpdate += new EventHandler<DeviceMediaPolicyUpdateEventArgs>(this.OnGatewayMediaPolicyUpdate);
			this._lanMixerCapableImpl = new LanMixerCapableImpl(this);
		}


		public static int LanChannelCount
		{
			get { return AudioCapableImpl.LanChannelCount; }
		}


		public static int WanChannelCount
		{
			get { return iSeriesGatewayCapableImpl.WanChannelCount; }
		}


		public override ReadOnlyCollection<LanDeviceChannel> LanChannels
		{
			get
			{
				return (this._audioCapableImpl.LanChannels);
			}
		}


		public bool IgmpQueryEnabled
		{
			get { return this._audioCapableImpl.IgmpQueryEnabled; }
			set { this._audioCapableImpl.IgmpQueryEnabled = value; }
		}


		public byte[] GatewayDeviceRowVersion
		{
			get { return this._gatewayCapableImpl.GatewayDeviceRowVersion; }
		}


		public override ReadOnlyCollection<WanDeviceChannel> WanChannels
		{
			get
			{
				return (this._gatewayCapableImpl.WanChannels);
			}
		}


		public override GatewayMode GatewayMode
		{
			get
			{
				return this._gatewayCapableImpl.GatewayMode;
			}
			set
			{
				// Validation uses the current LanMixerMode. Change the mixer mode before setting a
				// gateway mode that only the new mixer mode allows.
				if (this.SupportsGatewayMode(value))
				{
					this._gatewayCapableImpl.GatewayMode = value;
				}
				else
				{
					throw new VelrarixException("This device type does not support given gateway mode");
				}
			}
		}


		public int MediaRtpGatewayId
		{
			get { return this._gatewayCapableImpl.MediaRtpGatewayId; }
			set { this._gatewayCapableImpl.MediaRtpGatewayId = value; }
		}


		public bool TransmitAudioMuted
		{
			get
			{
				return _gatewayCapableImpl.TransmitAudioMuted;
			}
			set
			{
				_gatewayCapableImpl.TransmitAudioMuted = value;
			}
		}


		public bool ReceiveAudioMuted
		{
			get
			{
				return _gatewayCapableImpl.ReceiveAudioMuted;
			}
			set
			{
				_gatewayCapableImpl.ReceiveAudioMuted = value;
			}
		}


		public bool StatsAveragingEnabled
		{
			get { return this._gatewayCapableImpl.StatsAveragingEnabled; }
			set { this._gatewayCapableImpl.StatsAveragingEnabled = value; }
		}


		public bool IsLanMixing
		{
			get { return this._lanMixerCapableImpl.IsLanMixing; }
		}


		public VoiceService LanMixedVoiceService
		{
			get { return this._lanMixerCapableImpl.LanMixedVoiceService; }
		}


		public eVoiceServiceMode LanMixerMode
		{
			get { return _gatewayCapableImpl.LanMixerMode; }
			set { _gatewayCapableImpl.LanMixerMode = value; }
		}


		public bool SupportsGatewayMode(GatewayMode gatewayMode)
		{
			switch (this.LanMixerMode)
			{
				case eVoiceServiceMode.Off:
					switch (gatewayMode)
					{
						case GatewayMode.OneVoiceServiceFourSitesHub:
						case GatewayMode.OneVoiceServiceFiveSitesMesh:
						case GatewayMode.TwoVoiceServicesTwoSitesHub:
						case GatewayMode.TwoVoiceServicesThreeSitesMesh:
						case GatewayMode.FourVoiceServicesTwoSites:
						case GatewayMode.Relay:
							return true;
						default:
							return false;
					}
				case eVoiceServiceMode.Hoot:
				case eVoiceServiceMode.AudioFeed:
					switch (gatewayMode)
					{
						case GatewayMode.Off:
						case GatewayMode.OneVoiceServiceFourSitesHub:
						case GatewayMode.OneVoiceServiceFiveSitesMesh:
						case GatewayMode.Relay:
							return true;
						default:
							return false;
					}
				case eVoiceServiceMode.ARD:
				case eVoiceServiceMode.MRD:
					switch (gatewayMode)
					{
						case GatewayMode.Off:
						case GatewayMode.OneVoiceServiceFourSitesHub:
						case GatewayMode.OneVoiceServiceFiveSitesMesh:
							return true;
						default:
							return false;
					}
			}
			// Any mixer mode not listed supports no gateway mode.
			return false;
		}


		public GatewayMode GetGatewayModeForProfile()
		{
			// For the profile, Off is reported only while LAN mixing is configured and the gateway
			// itself is off. Otherwise the stored mode is returned.
			if (this.LanMixerMode != eVoiceServiceMode.Off && this.GatewayIsOff() == true)
			{
				return GatewayMode.Off;
			}

			return (this.GatewayMode);
		}


		public WanDeviceChannel ConfigureWanChannel(VoiceService voiceService)
		{
			WanDeviceChannel newWanDeviceChannel = null;

			// A result of -1 from AssignWanSourceChannel means no WAN channel is configured, and
			// this method returns null without throwing. Off and Relay modes reach this path.
			int lanChannel = this.AssignWanSourceChannel(voiceService.Id);
			if (lanChannel != -1)
			{
				newWanDeviceChannel = this.FindMatchingWanChannel(lanChannel);
				if (newWanDeviceChannel == null)
				{
					throw new CMS.Exceptions.NoFreeWanChannelException(String.Format(ResourceStrings.GatewayNoFreeWanChannel, this.UnitName));
				}
			}

			return newWanDeviceChannel;
		}

		private void SendAllChannelSettingsHandler(object sender, EventArgs e)
		{
			// pass to self
			this.OnSendAllChannelSettings(sender, e);
		}
		protected override int SourceChannel(int voiceServiceId)
		{
			// The first LAN channel carrying the voice service wins, and -1 means none. The check
			// relies on VoiceService.Equals accepting an int id.
			foreach (LanDeviceChannel lanDeviceChannel in this._audioCapableImpl.LanChannels)
			{
				if (lanDeviceChannel.VoiceService != null
					&& lanDeviceChannel.VoiceService.Equals(voiceServiceId))
				{
					return lanDeviceChannel.ChannelNumber;
				}
			}

			return -1;
		}


		public int WanSourceChannel(int voiceServiceId)
		{
			return this.SourceChannel(voiceServiceId);
		}


		public void SetSbRTPTxOnClearedConnection(int sourceChannelNumber, int connectionChannelNumber)
		{
			// nothing to do on this device type
			return;
		}


		/// <summary>
		/// Called prior to persisting the audio source id for a wan channel
		/// or a lan channel when in mixing mode
		/// </summary>
		/// <param name="voiceServiceId">Requesting source id</param>
		/// <returns>channel number or -1 if no available wan channel</returns>
		public int AssignWanSourceChannel(int voiceServiceId)
		{
			// While LAN mixing, no new channel is assigned. The existing LAN channel of the voice
			// service is returned, or -1 if it has none.
			if (this.IsLanMixing == true)
			{
				return (this.SourceChannel(voiceServiceId));
			}

			int newChannel;
			GatewayMode gatewayMode = this.GatewayMode;

			switch (gatewayMode)
			{
				case GatewayMode.OneVoiceServiceFourSitesHub:
					// In a 4-site hub all WAN channels share one source. The first linked WAN
					// channel decides between reuse and rearranging.
					foreach (WanDeviceChannel wan in this.WanChannels)
					{
						if (wan.WanLink != null)
						{	// have an existing voice service to match off

							if (wan.WanLink.VoiceServiceId == voiceServiceId)
							{	// our source channel matches existing wan need the same lan channel
								return (wan.LanChannelNumber);
							}
							else
							{	/* we don't match, shuffle lan channels countinously 
								(move sources in sources out order to fill vacant sources 
								channels first) - move source 2 to source 1 so that the new source 
								can be connected to source 2 */

								if (this.Rearrange5HubTo3Hub() == true)
								{
									// After the hub is packed, the new voice service goes on LAN
									// channel 2. The callee may change newChannel, including to
									// -1.
									newChannel = 2;
									this.OnUpdateLanChannel(ref newChannel, voiceServiceId);
									return (newChannel);
								}

								return (-1);
							}
						}
					}
					// With no WAN channel linked yet, the first voice service always takes LAN
					// channel 1.
					newChannel = 1;
					this.OnUpdateLanChannel(ref newChannel, voiceServiceId);
					return (newChannel);

				case GatewayMode.OneVoiceServiceFiveSitesMesh:
					foreach (WanDeviceChannel wan in this.WanChannels)
					{
						if (wan.WanLink != null)
						{   // have an existing voice service to match off

							if (wan.WanLink.VoiceServiceId == voiceServiceId)
							{	// our source channel matches existing wan need the same lan channel
								return (wan.LanChannelNumber);
							}
							else
							{	//we don't match, shuffle channels
								// A mesh only carries one voice service and is not rearranged, so
								// a second service gets -1.
								return (-1);
							}
						}
					}
					newChannel = 1;
					this.OnUpdateLanChannel(ref newChannel, voiceServiceId);
					return (newChannel);

				case GatewayMode.TwoVoiceServicesThreeSitesMesh:
					{
						// LanChannels[0] and LanChannels[1] are LAN channels 1 and 2.
						VoiceService voiceServiceSrc1 = this.LanChannels[0].VoiceService;
						if (voiceServiceSrc1 != null
							&& voiceServiceSrc1.Id == voiceServiceId)
						{
							return 1;
						}

						VoiceService voiceServiceSrc2 = this.LanChannels[1].VoiceService;
						if (voiceServiceSrc2 != null
							&& voiceServiceSrc2.Id == voiceServiceId)
						{
							return 2;
						}

						if (voiceServiceSrc1 == null)
						{
							newChannel = 1;
							this.OnUpdateLanChannel(ref newChannel, voiceServiceId);
							return (newChannel);
						}
						else if (voiceServiceSrc2 == null)
						{
							newChannel = 2;
							this.OnUpdateLanChannel(ref newChannel, voiceServiceId);
							return (newChannel);
						}
					}
					break;
				case GatewayMode.TwoVoiceServicesTwoSitesHub:
					{
						VoiceService voiceServiceSrc1 = this.LanChannels[0].VoiceService;
						if (voiceServiceSrc1 != null
							&& voiceServiceSrc1.Id == voiceServiceId)
						{
							return 1;
						}

						VoiceService voiceServiceSrc2 = this.LanChannels[1].VoiceService;
						if (voiceServiceSrc2 != null
							&& voiceServiceSrc2.Id == voiceServiceId)
						{
							return 2;
						}

						if (voiceServiceSrc1 == null)
						{
							newChannel = 1;
							this.OnUpdateLanChannel(ref newChannel, voiceServiceId);
							return (newChannel);
						}
						else if (voiceServiceSrc2 == null)
						{
							newChannel = 2;
							this.OnUpdateLanChannel(ref newChannel, voiceServiceId);
							return (newChannel);
						}
						// With both sources taken, the only remaining option is point-to-point on
						// LAN channel 3.
						if (this.Rearrange3HubToP2P() == true)
						{
							newChannel = 3;
							this.OnUpdateLanChannel(ref newChannel, voiceServiceId);
							return (newChannel);
						}
					}
					break;
				case GatewayMode.FourVoiceServicesTwoSites:
					{
						// A value of 0 means no vacant channel was found, because channel numbers
						// start at 1.
						int vacantChannel = 0;

						foreach (LanDeviceChannel lanChannel in this.LanChannels)
						{
							if (lanChannel.VoiceService == null)
							{
								// Only the lowest vacant channel is kept, but the loop continues
								// so that an existing assignment of the same service still wins.
								if (vacantChannel == 0)
								{	// remember lowest vacant channel
									vacantChannel = lanChannel.ChannelNumber;
								}
							}
							else if (lanChannel.VoiceService.Id == voiceServiceId)
							{	// voice service already assigned to a channel
								return (lanChannel.ChannelNumber);
							}
						}

						if (vacantChannel > 0)
						{	// add vs to as-of-yet vacant channel
							this.OnUpdateLanChannel(ref vacantChannel, voiceServiceId);
							return (vacantChannel);
						}
					}
					break;
				case GatewayMode.Off:
					// Off never assigns a channel.
					return (-1);
				case GatewayMode.Relay:
					// Relay assigns no LAN channel and falls through to -1.
					break;
			}

			return (-1);
		}


		protected override bool Rearrange5HubTo3Hub()
		{
			// *****************************************************************
			// This function cannot handle two sources connected to one source chan
			// Note that VS ids are random so connection channel cannot be determined by greater id
			// *****************************************************************

			List<WanDeviceChannel> lastTwoSourcesList = new List<WanDeviceChannel>();

			foreach (WanDeviceChannel wan in this.WanChannels)
			{
				if (wan.LanChannelNumber != -1)
				{	// have wan source (VS)
					lastTwoSourcesList.Add(wan);
				}
			}

			// Packing only happens with at most two sourced WAN channels. The sources are moved in
			// list order onto WAN channels 1 and 2.
			if (lastTwoSourcesList.Count < 3)
			{
				int nextWanChannel = 1;

				foreach (WanDeviceChannel sourceWan in lastTwoSourcesList)
				{
					if (sourceWan.WanChannelNumber == nextWanChannel)
					{	//don't need to move - already in place
						nextWanChannel++;
					}
					else if (sourceWan.WanChannelNumber > 2)
					{	//move to destination chan to srcation chan
						// WAN channel numbers are 1-based and the list is 0-based. nextWanChannel
						// 2 therefore selects WanChannels[1].
						WanDeviceChannel toWanDeviceChannel = this.WanChannels[nextWanChannel - 1];
						this.OnReassignWanChannelUpdate(sourceWan, toWanDeviceChannel);
						nextWanChannel++;
					}
				}

				// The result depends on the hub conversion succeeding, not only on the moves
				// above. Moves already made are not undone when this returns false.
				return (this._gatewayCapableImpl.MoreSourcesForHub());
			}

			return (false);
		}


		protected override bool Rearrange3HubToP2P()
		{
			int src1Connections = 0;
			int src2Connections = 0;

			foreach (WanDeviceChannel wanDevice in this.WanChannels)
			{
				if (wanDevice.LanChannelNumber == 1)
				{
					src1Connections++;
				}
				else if (wanDevice.LanChannelNumber == 2)
				{
					src2Connections++;
				}
			}

			// Conversion to point-to-point needs each LAN source to feed at most one WAN channel.
			// Two connections on either source refuse it.
			if (src1Connections < 2 && src2Connections < 2)
			{
				// find destination chan numbered == srcation chan
				foreach (WanDeviceChannel src in this.WanChannels)
				{
					if (src.LanChannelNumber != -1
						&& src.LanChannelNumber != src.WanChannelNumber)
					{
						// Each source is moved onto the WAN channel whose number equals its LAN
						// channel. For example, LAN 2 goes to WanChannels[1], which is WAN channel
						// 2.
						WanDeviceChannel dst = this.WanChannels[src.LanChannelNumber - 1];
						this.OnReassignWanChannelUpdate(src, dst);
					}
				}

				// As with the 5-hub case, channel moves made above remain even if this returns
				// false.
				return (this._gatewayCapableImpl.MoreSourcesForHub());
			}

			return (false);
		}


		private WanDeviceChannel FindMatchingWanChannel(int lanChannelNumber)
		{
			WanDeviceChannel wanAudioChannel = null;
			int channel = lanChannelNumber;
			GatewayMode gatewayMode = this.GatewayMode;

			switch (gatewayMode)
			{
				case GatewayMode.Off:
					return null;

				case GatewayMode.OneVoiceServiceFourSitesHub:
				case GatewayMode.OneVoiceServiceFiveSitesMesh:
					{
						wanAudioChannel = this.FindMatching5HubMeshWanChannel(lanChannelNumber);
						if (wanAudioChannel == null)
						{
							throw new CMS.Exceptions.NoFreeWanChannelException(String.Format(ResourceStrings.GatewayFull, this.UnitName));
						}

						wanAudioChannel.LanChannelNumber = lanChannelNumber;
						return wanAudioChannel;
					}
				case GatewayMode.TwoVoiceServicesThreeSitesMesh:
					{
						wanAudioChannel = this.FindMatching3HubMeshWanChannel(lanChannelNumber);
						if (wanAudioChannel == null)
						{
							throw new CMS.Exceptions.NoFreeWanChannelException(String.Format(ResourceStrings.GatewayFull, this.UnitName));
						}

						wanAudioChannel.LanChannelNumber = lanChannelNumber;
						return wanAudioChannel;
					}
				case GatewayMode.TwoVoiceServicesTwoSitesHub:
					{
						wanAudioChannel = this.FindMatching3HubMeshWanChannel(lanChannelNumber);
						// When no 3-hub slot is free, the unit is converted to a 5-hub. The
						// requested source is then always placed on LAN channel 1, so channel is
						// overwritten.
						if (wanAudioChannel == null
							&& this.Rearrange3HubTo5Hub(lanChannelNumber) == true)
						{
							channel = 1;
							wanAudioChannel = this.FindMatching5HubMeshWanChannel(channel);
						}

						if (wanAudioChannel == null)
						{
							throw new CMS.Exceptions.NoFreeWanChannelException(String.Format(ResourceStrings.GatewayFull, this.UnitName));
						}

						// This uses channel, not lanChannelNumber, so the value reflects any move
						// to LAN channel 1 made by the 5-hub conversion.
						wanAudioChannel.LanChannelNumber = channel;
						return wanAudioChannel;
					}
				case GatewayMode.FourVoiceServicesTwoSites:
					foreach (WanDeviceChannel wan in this.WanChannels)
					{
						if (wan.WanChannelNumber == lanChannelNumber)
						{
							if (wan.WanLink != null)
							{
								// RearrangeP2PTo3Hub returns 1 or 2 for the source's new LAN
								// channel, or -1 on failure. On -1 the scan continues with the
								// remaining WAN channels.
								channel = this.RearrangeP2PTo3Hub(lanChannelNumber);
								if (channel == -1)
								{
									continue;
								}

								wanAudioChannel = this.FindMatching3HubMeshWanChannel(channel);
								if (wanAudioChannel == null)
								{
									throw new CMS.Exceptions.NoFreeWanChannelException(String.Format(ResourceStrings.GatewayFull, this.UnitName));
								}

								wanAudioChannel.LanChannelNumber = channel;

								return wanAudioChannel;
							}
							else  // (wan.WanLink == null)
							{
								// A vacant point-to-point WAN channel is paired with the LAN
								// channel of the same number.
								wan.LanChannelNumber = lanChannelNumber;
								return wan;
							}
						}
					}
					break;
				case GatewayMode.Relay:
					// Assigning WAN channels in Relay mode always throws.
					throw new NotImplementedException("Assigning Wan channels for relay not implmented yet");
			}

			return null;
		}


		/// <summary>
		/// This method find a wan channel for this lanChannelNumber on a matching 5 hub or mesh
		/// depending on whether this device is configured.
		/// </summary>
		/// <param name="lanChannelNumber"></param>
		/// <returns></returns>
		private WanDeviceChannel FindMatching5HubMeshWanChannel(int lanChannelNumber)
		{
			// if there is a free wan channel last in the device wan channels 
			// then this is the one to return
			WanDeviceChannel wanDeviceChannel = null;

			foreach (WanDeviceChannel wan in this.WanChannels)
			{
				// Any WAN channel already bound to a different LAN channel makes the unit count as
				// configured for another source, so this throws rather than returning null. Only
				// null means "full".
				if (wan.LanChannelNumber != -1)
				{	// we have an existing lan channel
					if (wan.LanChannelNumber != lanChannelNumber)
					{
						throw new VelrarixException(String.Format(ResourceStrings.GatewayConfigured, this.UnitName));
					}
				}
				else
				{	// we found a vacant channel in the wan channel array
					// only return the first match as the key is that we need hub
					// eg 312-1-1-0 is a 3-hub and 3124-1-1-0 is a 5-hub.
					// if we assign the last connector in an attempt to shoe horn in a mesh
					// configuration we will actually overwrite the existing 4 channel source at channel 3
					if (wanDeviceChannel == null)
					{
						// Only the first vacant channel is kept, so a hub is filled from its low
						// end.
						wanDeviceChannel = wan;
					}
				}
			}
			return (wanDeviceChannel);
		}


		/// <summary>
		/// This method find a wan channel for this lanChannelNumber on a matching 3 hub or mesh
		/// depending on whether this device is configured.
		/// </summary>
		/// <param name="lanChannelNumber"></param>
		/// <returns></returns>
		private WanDeviceChannel FindMatching3HubMeshWanChannel(int lanChannelNumber)
		{
			List<WanDeviceChannel> vacantWanChannels = new List<WanDeviceChannel>();
			int groupA;
			int groupB;

			// for 3 hub operation group wan channels per lan channel 1 group A, 2 Group B
			// first locate to a one or two integer group
			if (lanChannelNumber == 2)
			{
				groupA = 0;
				groupB = 1;
			}
			else
			{
				groupA = 1;
				groupB = 0;
			}

			// next look for vacant channels
			foreach (WanDeviceChannel wan in this.WanChannels)
			{
				if (wan.LanChannelNumber == -1)
				{	// add vacant
					vacantWanChannels.Add(wan);
				}
			}

			// finally reject any vacant channels that do not match the group we are looking for
			foreach (WanDeviceChannel wan in vacantWanChannels)
			{
				// Returns the first vacant WAN channel whose SourceGroup equals groupB. LAN
				// channel 2 maps to group 1 and every other LAN channel maps to group 0.
				if (groupB == -1 && groupA != wan.SourceGroup)
				{
					return (wan);
				}

				if (groupB == wan.SourceGroup)
				{
					return (wan);
				}
			}

			return (null);
		}


		/// <summary>
		/// This method convert a 3 Hub into a 5 Hub
		/// </summary>
		/// <param name="lanChannelNumber"></param>
		/// <returns></returns>
		private bool Rearrange3HubTo5Hub(int lanChannelNumber)
		{
			bool wanChannelAssigned = false;
			List<WanDeviceChannel> existingWanSourcesList = new List<WanDeviceChannel>();

			//Check we can re-arrange the 3 hub to five hub
			foreach (WanDeviceChannel wan in this.WanChannels)
			{
				// The conversion is only possible when every assigned WAN channel uses the
				// requested LAN channel.
				if (wan.LanChannelNumber != -1 && wan.LanChannelNumber != lanChannelNumber)
				{
					wanChannelAssigned = true;
				}
				else if (wan.LanChannelNumber == lanChannelNumber)
				{
					existingWanSourcesList.Add(wan);
				}
			}

			if (wanChannelAssigned == false)
			{
				if (lanChannelNumber != 1)
				{	// move lan channel (destination) that already has 
					// incoming connection to chan 1
					int lanChan = lanChannelNumber;
					int newLanChan = 1;

					// The voice service is first moved to LAN channel 1. The callee reports
					// failure by setting newLanChan to -1, and in that case no WAN channel has
					// been changed yet.
					this.OnUpdateLanChannel(ref newLanChan, this.LanChannels[lanChannelNumber - 1].VoiceService.Id);

					if (newLanChan == -1)
					{
						return (false);
					}

					foreach (WanDeviceChannel wanChannel in existingWanSourcesList)
					{
						wanChannel.LanChannelNumber = 1;
					}

					// reassiged reset lan chan for lan channel rx status
					this.OnUpdateLanChannel(ref lanChan, -1);
				}

				// The result depends on the hub conversion. A false return here leaves the LAN and
				// WAN moves made above in place.
				return (this._gatewayCapableImpl.FewerSourcesForHub());
			}

			return (false);
		}


		/// <summary>
		/// This method can be called from operator to rearrange wan dest channels
		/// to be reassigned to lan source channels.
		/// Returns a lan source that connects to an audio service
		/// </summary>
		/// <param name="lanChannelNumber"></param>
		/// <returns></returns>
		private int RearrangeP2PTo3Hub(int lanChannelNumber)
		{
			int connectP2PLanChannel = -1;

			// logic conditions
			// for the form 8 audio that is assumed to connect to an audio source is the only WAN channel that is connected
			// so find that assigned wan channel and move to the first wan destination channel if not assigned.
			List<WanDeviceChannel> assignedWanChannels = new List<WanDeviceChannel>();

			// filter connected wan cannels
			foreach (WanDeviceChannel wanChannel in this.WanChannels)
			{
				if (wanChannel.LanChannelNumber != -1)
				{	//connected after incoming form 8 audio processing
					assignedWanChannels.Add(wanChannel);
				}
			}

			// logic fails if not 2 assigned wan channels
			if (assignedWanChannels.Count < 3)
			{	// validate
				if (assignedWanChannels.Count > 0)
				{
					int newLanChan;

					// get first assigned wan channel obj
					WanDeviceChannel ASwanChannel = assignedWanChannels[0];
					int chanNum = ASwanChannel.LanChannelNumber;

					// get our hand on the connection target
					if (chanNum == lanChannelNumber)
					{	// capture the requested (Audio) connection target
						// This method returns 1 or 2, the LAN channel that the requested source
						// ends up on. It returns -1 when the source is not among the first two
						// assigned channels.
						connectP2PLanChannel = 1;   // future connection target
					}

					// create lan sources if none exist
					if (chanNum != 1)
					{	// logic assumes 2+ source existing therefore connect it
						newLanChan = 1;
						this.OnUpdateLanChannel(ref newLanChan, ASwanChannel.WanLink.VoiceServiceId);
						// LanChannelNumber takes the callee's result before the -1 check, so on
						// failure this channel is left marked as vacant.
						ASwanChannel.LanChannelNumber = newLanChan;

						if (newLanChan == -1)
						{
							return (newLanChan);
						}
					}

					// route wan audio connections
					if (ASwanChannel.WanChannelNumber > 2)
					{	//move to destination chan 1 (assumes 2+ source else 'if' logic above)
						// The first source is routed to WAN channel 1 and the second to WAN
						// channel 3, giving one source per hub group.
						WanDeviceChannel DestWanChannel = this.WanChannels[0];	// chan 1
						this.OnReassignWanChannelUpdate(ASwanChannel, DestWanChannel);
					}

					// reassigned indicate we can delete the lan source channel
					// after form 8 processing.
					if (chanNum != 1)
					{	// lan chan 1 is assumed to be used by audio
						// process
						this.OnUpdateLanChannel(ref chanNum, -1);
					}

					// cont to config any second set of connections
					if (assignedWanChannels.Count > 1)
					{
						WanDeviceChannel VSwanChannel = assignedWanChannels[1];
						chanNum = VSwanChannel.LanChannelNumber;

						// get our hand on the connection target
						if (chanNum == lanChannelNumber)
						{	// capture the requested (VS) connection target
							connectP2PLanChannel = 2;   // future connection target
						}

						// create lan sources if none exist
						if (chanNum != 2)
						{	// logic assumes 2+ source existing therefore connect it
							newLanChan = 2;
							this.OnUpdateLanChannel(ref newLanChan, VSwanChannel.WanLink.VoiceServiceId);
							VSwanChannel.LanChannelNumber = newLanChan;

							if (newLanChan == -1)
							{
								return (newLanChan);
							}
						}

						// route wan audio connections
						if (VSwanChannel.WanChannelNumber < 3)
						{   //move to destination chan 3 (assumes 2+ source else 'if' logic above)
							WanDeviceChannel DestWanChannel = this.WanChannels[2];  // chan 3
							this.OnReassignWanChannelUpdate(VSwanChannel, DestWanChannel);
						}

						// reassigned indicate we can delete the lan source channel
						// after form 8 processing.
						if (chanNum != 2)
						{
							this.OnUpdateLanChannel(ref chanNum, -1);
						}
					}
				}

				// reconnect was successfull convert hub
				if (this._gatewayCapableImpl.FewerSourcesForHub() == false)
				{
					return (-1);
				}
			}

			return (connectP2PLanChannel);
		}


		/// <summary>
		/// Returns True if gateway mode is Off
		/// </summary>
		/// <returns></returns>
		public bool GatewayIsOff()
		{
			return (this._gatewayCapableImpl.GatewayIsOff());
		}


		public bool IsCompatibleGatewayMode(I_iSeriesGatewayCapable otherGateway)
		{
			return (this._gatewayCapableImpl.IsCompatibleGatewayMode(otherGateway));
		}


		/// <summary>
		/// Equality is decided as a Device. An argument that is not a Device is compared as null.
		/// </summary>
		public bool Equals(I_iSeriesGatewayCapable other)
		{
			return base.Equals(other as Device);
		}
	}
}
