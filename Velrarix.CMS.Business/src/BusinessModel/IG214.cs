/*
 * Represents one gateway device type and provides its audio, WAN gateway, analogue and LAN-mixer
 * behaviour by forwarding to four helper objects, which the reading constructor builds from the
 * device's data rows and whose change events it subscribes to. Its main job is WAN channel
 * assignment. ConfigureWanChannel resolves a voice service to a LAN source channel, then picks a
 * WAN channel according to the current GatewayMode. Where the current layout has no room, it can
 * compact or spread WAN channels and ask the gateway helper to change the hub size. The allowed
 * gateway modes depend on the LAN mixer mode, so LanMixerMode should be set before GatewayMode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.BusinessModel
{

	/// <summary>
	/// Each capability interface is met by forwarding to its helper field, so the device's state
	/// lives in those helpers rather than in this class.
	/// </summary>
	public class IG214 : iSeriesDevice, IAudioCapable, I_iSeriesGatewayCapable, IAnalogueCapable , ILanMixerCapable
	{
		/// <summary>
		/// These four helpers are assigned only by the reading constructor; the single-row
		/// constructor leaves them null.
		/// </summary>
		private AudioCapableImpl _audioCapableImpl;
		private iSeriesGatewayCapableImpl _gatewayCapableImpl;
		private AnalogueCapableImpl _analogueCapableImpl;
		private LanMixerCapableImpl _lanMixerCapableImpl;

		/// <summary>
		/// Builds the device from its device row alone and creates none of the capability helpers.
		/// </summary>
		internal IG214(DeviceDataSet.DeviceRow deviceData)
			: base(deviceData)
		{
		}

		// Used for reading
		internal IG214(DeviceDataSet.DeviceRow deviceData, DeviceDataSet.DeviceCommsRow deviceCommsData, DeviceDataSet.GatewayDeviceRow gatewayDeviceData,
			DeviceDataSet.WANChannelDataTable wanChannelData, DeviceDataSet.AnalogueChannelDataTable analogueChannelData, DeviceDataSet.AnalogueSignallingChannelDataTable analogueSignallingChannelData)
			: base(deviceData, deviceCommsData)
		{
			// Each helper receives this device plus its own slice of the data set, and its events
			// are wired to this device's handlers so changes made inside a helper are handled by
			// the device.
			_audioCapableImpl = new AudioCapableImpl(this, deviceData);
			_audioCapableImpl.AudioUpdate += new EventHandler<AudioUpdateEventArgs>(AudioUpdateEventHandler);
			_audioCapableImpl.AccessLanChannels += new EventHandler<LanDeviceChannelsEventArgs>(AccessLanChannelsHandler);

			_gatewayCapableImpl = new iSeriesGatewayCapableImpl(this, gatewayDeviceData, wanChannelData );
			_gatewayCapableImpl.GatewayUpdate += new EventHandler<GatewayUpdateEventArgs>(GatewayUpdateEventHandler);
			_gatewayCapableImpl.AccessWanLink += new EventHandler<WanLinkEventArgs>(WanLinkAccessEventHandler);
			_gatewayCapableImpl.SwitchOffGatewayUpdate += new EventHandler<EventArgs>(SwitchOffGatewayHandler);
			_gatewayCapableImpl.ResendGatewaySettings += new EventHandler<EventArgs>(OnResendGatewaySettings);
			_gatewayCapableImpl.MediaPolicyUpdate += new EventHandler<DeviceMediaPolicyUpdateEventArgs>(OnGatewayMediaPolicyUpdate);

			_analogueCapableImpl = new AnalogueCapableImpl(this, analogueChannelData, analogueSignallingChannelData);
			_analogueCapableImpl.AnalogueChannelUpdate += new EventHandler<AnalogueChannelUpdateEventArgs>(AnalogueChannelUpdateHandler);

			// The LAN mixer helper is built from the device alone, with no data rows.
			_lanMixerCapableImpl = new LanMixerCapableImpl(this);

		}

		/// <summary>
		/// The channel counts are static values owned by the helper classes; "new" hides the base
		/// class's static properties of the same name.
		/// </summary>
		public static  new int LanChannelCount
		{
			get { return AudioCapableImpl.LanChannelCount; }
		}

		public static  new int WanChannelCount
		{
			get { return iSeriesGatewayCapableImpl.WanChannelCount; }
		}
	
		public static  new int AnalogueChannelCount
		{
			get { return AnalogueCapableImpl.AnalogueChannelCount; }
		}

		public override ReadOnlyCollection<LanDeviceChannel> LanChannels
		{
			get { return _audioCapableImpl.LanChannels; }
		}

		public bool IgmpQueryEnabled
		{
			get { return _audioCapableImpl.IgmpQueryEnabled; }
			set { _audioCapableImpl.IgmpQueryEnabled = value; }
		}

		public byte[] GatewayDeviceRowVersion
		{
			get { return _gatewayCapableImpl.GatewayDeviceRowVersion; }
		}

		public override ReadOnlyCollection<WanDeviceChannel> WanChannels
		{
			get { return _gatewayCapableImpl.WanChannels; }
		}

		public override GatewayMode GatewayMode
		{
			get { return _gatewayCapableImpl.GatewayMode; }

			// Rejects any mode that SupportsGatewayMode refuses for the current LanMixerMode,
			// leaving the stored mode unchanged.
			set 
			{ 			
				if (SupportsGatewayMode(value))
				{
					_gatewayCapableImpl.GatewayMode = value;
				}
				else
				{
					throw new VelrarixException("This device type does not support given gateway mode"); 
				}
			}
		}

		public int MediaRtpGatewayId
		{
			get { return _gatewayCapableImpl.MediaRtpGatewayId; }
			set { _gatewayCapableImpl.MediaRtpGatewayId = value; }
		}

		public bool TransmitAudioMuted
		{
			get { return _gatewayCapableImpl.TransmitAudioMuted; }
			set { _gatewayCapableImpl.TransmitAudioMuted = value; }
		}

		public bool ReceiveAudioMuted
		{
			get { return _gatewayCapableImpl.ReceiveAudioMuted; }
			set { _gatewayCapableImpl.ReceiveAudioMuted = value; }
		}

		public bool StatsAveragingEnabled
		{
			get { return _gatewayCapableImpl.StatsAveragingEnabled; }
			set { _gatewayCapableImpl.StatsAveragingEnabled = value; }
		}

		public Boolean IsLanMixing
		{
			get { return _lanMixerCapableImpl.IsLanMixing; }
		}

		public VoiceService LanMixedVoiceService
		{
			get
			{
				return _lanMixerCapableImpl.LanMixedVoiceService;
			}
			
		}

		/// <summary>
		/// Stored on the gateway helper, and read by SupportsGatewayMode to decide which gateway
		/// modes are allowed.
		/// </summary>
		public eVoiceServiceMode LanMixerMode
		{
			get { return _gatewayCapableImpl.LanMixerMode; }
			set { _gatewayCapableImpl.LanMixerMode = value; }
		}
		#region GatewayCapable Imp



		/// <summary>
		/// Uses "&lt;=" on GatewayMode, so the result depends on the enum's declaration order. With
		/// the mixer Off, any mode up to OneVoiceServiceFiveSitesMesh is allowed. Hoot and
		/// AudioFeed allow up to FourVoiceServicesTwoSites plus Relay. ARD and MRD allow up to
		/// FourVoiceServicesTwoSites only. Any other mixer mode allows nothing.
		/// </summary>
		public bool SupportsGatewayMode(GatewayMode gatewayMode)
		{
			switch (LanMixerMode)
			{
				case eVoiceServiceMode.Off :{

					if (gatewayMode <= GatewayMode.OneVoiceServiceFiveSitesMesh)return true;

					break;
				}
					
				case eVoiceServiceMode.Hoot:
				case eVoiceServiceMode.AudioFeed:
				{
					if (gatewayMode <= GatewayMode.FourVoiceServicesTwoSites || gatewayMode == GatewayMode.Relay ) return true; 
					break;
				}
			
				case eVoiceServiceMode.ARD:
				case eVoiceServiceMode.MRD:
				{
					if (gatewayMode <= GatewayMode.FourVoiceServicesTwoSites)return true;
					break;
				}
			

			}

			return false;
		}
	

		public GatewayMode GetGatewayModeForProfile()
		{
			return _gatewayCapableImpl.GetGatewayModeForProfile();
		}

		/// <summary>
		/// Returns null when the voice service has no LAN source channel (-1). If a source exists
		/// but no WAN channel fits, NoFreeWanChannelException is thrown. Otherwise the chosen WAN
		/// channel is bound to the LAN source channel number.
		/// </summary>
		public WanDeviceChannel ConfigureWanChannel(VoiceService voiceService)
		{
			WanDeviceChannel outgoingWanDeviceChannel = null;

			int lanChannelNumber = AssignWanSourceChannel(voiceService.Id);

			if (lanChannelNumber != -1)
			{
				outgoingWanDeviceChannel = FindMatchingWanChannel(lanChannelNumber);
				if (outgoingWanDeviceChannel == null)
				{
					throw new NoFreeWanChannelException(string.Format(Resources.GatewayNoFreeWanChannel, UnitName));
				}

				outgoingWanDeviceChannel.LanChannelNumber = lanChannelNumber;

			}

			return outgoingWanDeviceChannel;
		}

		/// <summary>
		/// Returns the number of the first LAN channel whose voice service matches the id under
		/// VoiceService.Equals, or -1 when none does. Channels with no voice service are skipped.
		/// </summary>
		protected override int SourceChannel(int voiceServiceId)
		{
			foreach (LanDeviceChannel lanChannel in _audioCapableImpl.LanChannels)
			{
				if (lanChannel.VoiceService != null && lanChannel.VoiceService.Equals(voiceServiceId))
				{
					return lanChannel.ChannelNumber;
				}
			}

			return -1;
		}

		public int WanSourceChannel(int voiceServiceId)
		{
			return SourceChannel(voiceServiceId);

		}

		/// <summary>
		/// sourceChannelNumber is 1-based, so channel 1 maps to LanChannels[0].
		/// </summary>
		public void SetSbRTPTxOnClearedConnection(int sourceChannelNumber, int connectionChannelNumber)
		{
			_gatewayCapableImpl.SetSbRTPTxOnClearedConnection(_audioCapableImpl.LanChannels[sourceChannelNumber - 1], connectionChannelNumber);
		}


		#endregion
		#region IG214 Impl

		#region AnalogueData CreationConverstion in this

		/// <summary>
		/// The analogue-gateway assignment supplies the LAN source number; ConfigureWanChannel
		/// treats -1 as "no source".
		/// </summary>
		public int AssignWanSourceChannel(int voiceServiceId)
		{
			return AssignWanSourceChannelForAnalogueGateway(voiceServiceId);
		}

		/// <summary>
		/// channelNumber is 1-based, and values of 0 or below do nothing. The channel's type is
		/// used as an AnalogueRingDownChannel, and every setting is reset to the default declared
		/// on its data column.
		/// </summary>
		protected override void CreateAnalogueData(int channelNumber, int voiceServiceId)
		{
			if (channelNumber > 0)
			{
				AnalogueRingDownChannel anChannel = AnalogueChannels[channelNumber - 1].ChannelType as AnalogueRingDownChannel;
				anChannel.VoiceServiceId = voiceServiceId;


				// Each default is stored as text and parsed with Boolean.Parse or Int32.Parse,
				// then cast to the property's enum. A default that does not parse throws
				// FormatException.
				anChannel.VoiceRecordingMode = Boolean.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "VoiceRecordingMode"));
				anChannel.InputSquelch = (eAudioInputSquelch)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "InputSquelch"));
				anChannel.InputGain = (eAudioInputGain)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "InputGain"));
				anChannel.InputFilter = (AudioFilter)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "InputFilter"));
				anChannel.OutputFilter = (AudioFilter)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "OutputFilter"));
				anChannel.OutputGain = (eAudioOutputGain)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "OutputGain"));
				anChannel.SbRTPTransmission = Boolean.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "SbRTPTransmission"));

				// These settings take their defaults from AnalogueRingDownChannel's columns, while
				// the ones above come from AnalogueChannelType.
				anChannel.RingGroup = (RingGroup)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "RingGroup"));
				anChannel.PortMode = (AnalogueChannelMode)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "PortMode"));
				anChannel.EMType = (E_M_Type)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "EMType"));
				anChannel.EMDirection = (E_M_Direction)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "EMDirection"));
				anChannel.EMOperation = (E_M_Operation)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "EMOperation"));
				anChannel.HookFlashFilter = Boolean.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "HookFlashFilter"));
				anChannel.GlitchFilter = (GlitchFilter)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "GlitchFilter"));
				anChannel.RingingMutePeriod = (RingingMutePeriod)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "RingingMutePeriod"));
				anChannel.RingingCadenceGap = (RingingCadenceGap)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "RingingCadenceGap"));
				anChannel.ConnectionDelay = (ConnectionDelay)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "ConnectionDelay"));
				anChannel.DisconnectionDelay = (DisconnectionDelay)Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "DisconnectionDelay"));


			}
		}
		#endregion

		/// <summary>
		/// With fewer than three active WAN channels, compacts them toward the low channel numbers.
		/// It then returns the gateway helper's MoreSourcesForHub result. With three or more active
		/// channels it moves nothing and returns false.
		/// </summary>
		protected override bool Rearrange5HubTo3Hub()
		{
			List<WanDeviceChannel> activeWanDeviceChannels
				= new List<WanDeviceChannel>();
			foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
			{
				if (wanDeviceChannel.LanChannelNumber != NEXT_CHANNEL)
				{
					activeWanDeviceChannels.Add(wanDeviceChannel);
				}
			}

			if (activeWanDeviceChannels.Count < 3)
			{

				// Example: if WAN 1 and WAN 4 are active, WAN 1 matches slot 1 and the slot
				// becomes 2. WAN 4 is above 2, so it is moved to WAN 2.
				int freeChannelNumber = 1;
				foreach (WanDeviceChannel activeWanDeviceChannel in activeWanDeviceChannels)
				{
					if (activeWanDeviceChannel.WanChannelNumber == freeChannelNumber)
					{
						freeChannelNumber++;

					}
					else if (activeWanDeviceChannel.WanChannelNumber > 2)
					{
						WanDeviceChannel destinationChannel = WanChannels[freeChannelNumber - 1];
						OnReassignWanChannelUpdate(activeWanDeviceChannel, destinationChannel);
						freeChannelNumber++;

					}
				}

				return _gatewayCapableImpl.MoreSourcesForHub();
			}

			return false;

		}

		/// <summary>
		/// Counts WAN channels for the first two distinct LAN sources found. If each source feeds
		/// fewer than two WAN channels, every active channel is moved so that WAN n carries LAN n,
		/// and the MoreSourcesForHub result is returned. Otherwise it returns false.
		/// </summary>
		protected override bool Rearrange3HubToP2P()
		{
			int source1count = 0;
			int source2count = 0;
			int source1Number = NEXT_CHANNEL;
			int source2Number = NEXT_CHANNEL;

			foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
			{
				if (wanDeviceChannel.LanChannelNumber != NEXT_CHANNEL)
				{
					if (source1Number == NEXT_CHANNEL)
					{
						source1Number = wanDeviceChannel.LanChannelNumber;
					}
					else if (source2Number == NEXT_CHANNEL)
					{
						source2Number = wanDeviceChannel.LanChannelNumber;
					}
					if (wanDeviceChannel.LanChannelNumber == source1Number)
					{
						source1count++;
					}
					else if (wanDeviceChannel.LanChannelNumber == source2Number)
					{
						source2count++;
					}
				}

			}

			// Check that all channels are still in use
			if (source1count < 2 && source2count < 2)
			{
				// Now reset all the channel numbers down to the point 2-point
				foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
				{
					// Example: WAN 3 carrying LAN 1 is moved to WanChannels[0], which is WAN 1. A
					// channel already on its matching number stays where it is.
					if (wanDeviceChannel.LanChannelNumber != NEXT_CHANNEL &&
						wanDeviceChannel.LanChannelNumber != wanDeviceChannel.WanChannelNumber)
					{
						WanDeviceChannel destinationChannel =
							WanChannels[wanDeviceChannel.LanChannelNumber - 1];
						OnReassignWanChannelUpdate(wanDeviceChannel, destinationChannel);
					}
				}

				return _gatewayCapableImpl.MoreSourcesForHub();
			}

			return false;
		}

		/// <summary>
		/// Returns null for Off, and also when no case matches. The two-sites-hub case may grow the
		/// hub before giving up, and the four-services case may turn a point-to-point layout into a
		/// hub. A full three-site layout throws a GatewayFull error, and Relay throws
		/// NotImplementedException.
		/// </summary>
		private WanDeviceChannel FindMatchingWanChannel(int lanChannelNumber)
		{
			WanDeviceChannel wanDeviceChannel = null;
			switch (GatewayMode)
			{
				case GatewayMode.Off:
					return null;
				case GatewayMode.OneVoiceServiceFourSitesHub:
				case GatewayMode.OneVoiceServiceFiveSitesMesh:
					return FindMatching5HubMeshWanChannel(lanChannelNumber);

				case GatewayMode.TwoVoiceServicesThreeSitesMesh:
					wanDeviceChannel = FindMatching3HubMeshWanChannel(lanChannelNumber);
					if (wanDeviceChannel == null)
					{
						throw new VelrarixException(string.Format(Resources.GatewayFull, UnitName));
					}
					return wanDeviceChannel;
				case GatewayMode.TwoVoiceServicesTwoSitesHub:
					// If the 3-hub search finds nothing, Rearrange3HubTo5Hub may reshape the
					// gateway to a larger hub. The search then runs again under the 5-hub rules.
					wanDeviceChannel = FindMatching3HubMeshWanChannel(lanChannelNumber);
					if (wanDeviceChannel == null
						&& Rearrange3HubTo5Hub(lanChannelNumber))
					{
						wanDeviceChannel = FindMatching5HubMeshWanChannel(lanChannelNumber);
					}
					if (wanDeviceChannel == null)
					{
						throw new VelrarixException(string.Format(Resources.GatewayFull, UnitName));
					}
					return wanDeviceChannel;
				// In this mode, WAN n is paired with LAN n. If that WAN channel already has a link
				// and the rearrangement to a 3-hub succeeds, a 3-hub search is used instead. If no
				// WAN channel has that number, the loop ends and null is returned.
				case GatewayMode.FourVoiceServicesTwoSites:
					{
						foreach (WanDeviceChannel tempWanDeviceChannel in WanChannels)
						{
							if (tempWanDeviceChannel.WanChannelNumber == lanChannelNumber)
							{
								if (tempWanDeviceChannel.WanLink != null
									&& RearrangeP2PTo3Hub(lanChannelNumber))
								{
									return FindMatching3HubMeshWanChannel(lanChannelNumber);
								}
								else
								{
									return tempWanDeviceChannel;
								}

							}
						}
						break;
					}
				case GatewayMode.Relay:
					throw new NotImplementedException("Assigning Wan channels for relay not implmented yet");
			}
			return null;
		}

		/// <summary>
		/// Only one LAN source may use the WAN side here. Any active channel carrying a different
		/// source throws a GatewayConfigured error. Otherwise it returns the first idle channel, or
		/// null when none is idle.
		/// </summary>
		private WanDeviceChannel FindMatching5HubMeshWanChannel(int lanChannelNumber)
		{
			WanDeviceChannel idleWanDeviceChannel = null;

			foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
			{
				//  Source is either inactive or exists already?
				if (wanDeviceChannel.LanChannelNumber != NEXT_CHANNEL)
				{
					if (wanDeviceChannel.LanChannelNumber != lanChannelNumber)
					{
						throw new VelrarixException(string.Format(Resources.GatewayConfigured, UnitName));
					}
				}
				else if (idleWanDeviceChannel == null)
				{
					idleWanDeviceChannel = wanDeviceChannel;
				}

			}

			return idleWanDeviceChannel;
		}

		/// <summary>
		/// Records the source group of a channel already carrying this LAN source, and the group of
		/// a channel carrying any other source. Idle channels are collected for the second pass.
		/// </summary>
		private WanDeviceChannel FindMatching3HubMeshWanChannel(int lanChannelNumber)
		{
			List<WanDeviceChannel> idleWanDeviceChannels = new List<WanDeviceChannel>();
			int otherSourceGroup = -1;
			int nextSourceGroup = -1;

			foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
			{
				if (wanDeviceChannel.LanChannelNumber != NEXT_CHANNEL)
				{
					if (wanDeviceChannel.LanChannelNumber == lanChannelNumber)
					{
						nextSourceGroup = wanDeviceChannel.SourceGroup;
					}
					else
					{
						otherSourceGroup = wanDeviceChannel.SourceGroup;
					}
				}
				else
				{
					idleWanDeviceChannels.Add(wanDeviceChannel);
				}
			}

			// A new source takes the first idle channel outside the other source's group. A source
			// already present takes the first idle channel in its own group. Null means neither is
			// possible.
			foreach (WanDeviceChannel idleWanDeviceChannel in idleWanDeviceChannels)
			{
				if (nextSourceGroup == -1)
				{
					if (otherSourceGroup != idleWanDeviceChannel.SourceGroup)
					{
						return idleWanDeviceChannel;
					}
				}
				else
				{
					if (nextSourceGroup == idleWanDeviceChannel.SourceGroup)
					{
						return idleWanDeviceChannel;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Returns false whenever an active WAN channel carries a different LAN source. Otherwise
		/// it returns the gateway helper's FewerSourcesForHub result.
		/// </summary>
		private bool Rearrange3HubTo5Hub(int lanChannelNumber)
		{

			bool everyoneHasStreamAlready = false;
			foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
			{
				if (wanDeviceChannel.LanChannelNumber != NEXT_CHANNEL
					&& wanDeviceChannel.LanChannelNumber != lanChannelNumber)
				{
					everyoneHasStreamAlready = true;
					break;
				}
			}
			return !everyoneHasStreamAlready && _gatewayCapableImpl.FewerSourcesForHub();
		}

		/// <summary>
		/// With fewer than three active channels, keeps the first channel of each source group in
		/// place and moves later channels of the same group elsewhere. It then returns the
		/// FewerSourcesForHub result. With three or more active channels it moves nothing and
		/// returns false.
		/// </summary>
		private bool RearrangeP2PTo3Hub(int lanChannelNumber)
		{
			List<WanDeviceChannel> activeWanDeviceChannels = new List<WanDeviceChannel>();
			foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
			{
				if (wanDeviceChannel.LanChannelNumber != NEXT_CHANNEL)
				{
					activeWanDeviceChannels.Add(wanDeviceChannel);
				}
			}

			if (activeWanDeviceChannels.Count < 3)
			{
				int[] sourceChannels = new int[2];
				foreach (WanDeviceChannel activeWanDeviceChannel in activeWanDeviceChannels)
				{
					// The array has two slots indexed by SourceGroup, so groups are expected to be
					// 0 or 1. A slot value of 0 means no channel from that group has been seen
					// yet.
					if (sourceChannels[activeWanDeviceChannel.SourceGroup] == 0)
					{
						sourceChannels[activeWanDeviceChannel.SourceGroup] = activeWanDeviceChannel.LanChannelNumber;
					}
					else
					{
						// A second channel in group 0 goes to WAN 3, or WAN 4 if WAN 3 is busy. A
						// second channel in group 1 goes to WAN 1, or WAN 2 if WAN 1 is busy.
						// BadLogicException is thrown if both targets are busy.
						int towhere = 0;
						if (activeWanDeviceChannel.SourceGroup == 0)
						{
							towhere = 2;
						}
						WanDeviceChannel destinationChannel = WanChannels[towhere++];
						if (destinationChannel.LanChannelNumber != NEXT_CHANNEL)
						{
							destinationChannel = WanChannels[towhere];
						}
						if (destinationChannel.LanChannelNumber != NEXT_CHANNEL)
						{
							throw new BadLogicException("????");//cant happen
						}
						OnReassignWanChannelUpdate(activeWanDeviceChannel, destinationChannel);
					}
				}
				return _gatewayCapableImpl.FewerSourcesForHub();
			}

			return false;
		}
		#endregion

		#region  I_iSeriesGatewayCapable Implementation
		public bool GatewayIsOff()
		{
			return _gatewayCapableImpl.GatewayIsOff();
		}

		public bool IsCompatibleGatewayMode(I_iSeriesGatewayCapable otherGateway)
		{
			return _gatewayCapableImpl.IsCompatibleGatewayMode(otherGateway);
		}
		#endregion
		#region IAnalogueCapable Members

		public ReadOnlyCollection<AnalogueDeviceChannel> AnalogueChannels
		{
			get { return _analogueCapableImpl.AnalogueChannels; }
		}

		#endregion
		/// <summary>
		/// Compares as a Device through the base class. An argument that is not a Device is passed
		/// on as null.
		/// </summary>
		public bool Equals(I_iSeriesGatewayCapable? other)
		{
			return base.Equals(other as Device);
		}
	}
}
