using System;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;


namespace Velrarix.CMS.BusinessModel
{
	/// <summary>
	/// provides a base type for all iSeries encoders
	/// </summary>
	public abstract class iSeriesDevice : Device
	{
		/// <summary>
		/// LAN channel number of a WAN channel that is not fed by any LAN channel.
		/// </summary>
		protected const int NEXT_CHANNEL = -1;

		#region Properties 

		private iSeriesTestTones _testTones;

		#region Common to all iSeriesDevices
		
		/// <summary>
		/// LAN channel devices - array of 2 or 4 depending on device
		/// </summary>
		public abstract ReadOnlyCollection<LanDeviceChannel> LanChannels { get; }

		/// <summary>
		/// WAN channel devices - array of 2 or 4 depending on device
		/// </summary>
		public abstract ReadOnlyCollection<WanDeviceChannel> WanChannels { get; }

		/// <summary>
		/// gateway mode (default: off)
		/// (cannot be null)
		/// </summary>
		public abstract GatewayMode GatewayMode { get; set; }

		#endregion Common to all iSeriesDevices

		#endregion Properties 

		#region Abstract method definitions
		/// <summary>
		/// Rearranges encoder 5 hub wan numbers to 3 hub   
		/// Called when removing a wan source from a 1 voice service 3 hub (takes 5 hub down to 3)
		/// </summary>
		/// <returns></returns>
		protected abstract bool Rearrange5HubTo3Hub();

		/// <summary>
		/// Rearranges encoder 3 hub wan numbers to P2P
		/// Called when removing a wan source from the 2 voice service 3 hub (takes 3 hub down to P2P)
		/// </summary>
		/// <returns></returns>
		protected abstract bool Rearrange3HubToP2P();
		#endregion abstract method definitions

		#region Construction 

		/// <summary>
		/// Creates an iSeriesDevice for a new iSeries Device in the database and initializes
		/// the provided dataRow.
		/// </summary>
		/// <param name="deviceData">row into Device data table to initialize with new device information</param>
		protected iSeriesDevice(DeviceDataSet.DeviceRow deviceData):base(deviceData)
		{
		}

		/// <summary>
		/// Creates an iSeriesDevice in the database and initializes the provided dataRow.
		/// </summary>
		/// <param name="deviceData">row into Device data table to initialize with new device information</param>
		/// <param name="deviceCommsData">row into DeviceComms data table to initialize with new device information</param>
		protected iSeriesDevice(DeviceDataSet.DeviceRow deviceData, DeviceDataSet.DeviceCommsRow deviceCommsData) : base(deviceData, deviceCommsData)
		{
		}
		#endregion Construction 

		#region Base class overrides

		/// <summary>
		/// Media_RTP_SIP_ID - not used by iSeries devices therefore line this should not be set.
		/// If this is called, throw exception indicating that this property should not be called.
		/// </summary>
		public override int MediaRtpSipId
		{
			// Both accessors throw so that any use of this base member on an iSeries device fails
			// at once instead of reading or writing a meaningless value.
			get { throw new BadLogicException("MediaRtpSipId should not be used by iSeries devices."); }
			set { throw new BadLogicException("MediaRtpSipId should not be used by iSeries devices."); }
		}

		/// <summary>
		/// Indicates whether the ethernet device should auto-negotiate the link
		/// to determine the optimal speed and duplex settings. If this is false,
		/// EthernetSpeed and EthernetDuplexMode should be specified.
		/// Default: true
		/// </summary>
		[CommsElement("AUTO_NEGOTIATE")]
		public bool EthernetAutoNegotiateEnabled
		{
			get { return DeviceData.EthernetAutoNegotiate; }
			set
			{
				// The device update is sent only on a real change, so assigning the current value
				// sends nothing.
				if (value != DeviceData.EthernetAutoNegotiate)
				{
					DeviceData.EthernetAutoNegotiate = value;
					OnDeviceUpdate("AUTO_NEGOTIATE", (OnOffBool)value);
				}
			}
		}

		
		
		/// <summary>
		/// Gets / sets Loader Version, apply to all iSeries devices
		/// </summary>
		public string LoaderVersion
		{
			// A null loader version in the comms row is returned as an empty string.
			get { return DeviceCommsData.IsLoaderVersionNull() ? string.Empty : DeviceCommsData.LoaderVersion; }
			set { DeviceCommsData.LoaderVersion = value; }
		}

		/// <summary>
		/// Implements the way each device there is to get its comms tag for location
		/// </summary>
		/// <returns></returns>
		protected override string GetCommsTagForLocation()
		{
			return "LOCATION";
		}

		/// <summary>
		/// Feature Key Hoot
		/// Default = FALSE
		/// </summary>
		public bool? FKHoot
		{
			get { return DeviceCommsData.IsFKHootNull() ? (bool?)null : DeviceCommsData.FKHoot; }
			set
			{
				// Null is ignored rather than written, so a feature key flag can go back to null
				// only through InitialiseFeatureKeys.
				if (value != null && value != FKHoot)
				{
					DeviceCommsData.FKHoot = value.Value;
					OnFKUpdate(new FKUpdateEventArgs(FKUpdateType.FKHoot, value.Value));
				}
			}
		}

		/// <summary>
		/// Feature Key Ringdown
		/// Default = FALSE
		/// </summary>
		public virtual bool? FKRingdown
		{
			get { return DeviceCommsData.IsFKRingDownNull() ? (bool?) null : DeviceCommsData.FKRingDown; }
			set
			{
				if (value != null && value != FKRingdown)
				{
					DeviceCommsData.FKRingDown = value.Value;
					// Ringdown FK affects step commands
					OnFKUpdate(new FKUpdateEventArgs(FKUpdateType.FKRingdown, value.Value));
				}
			}
		}

		/// <summary>
		/// Feature Key IP Gw
		/// Default = FALSE
		/// </summary>
		public bool? FKIPGateway
		{
			get { return DeviceCommsData.IsFKIPGatewayNull() ? (bool?)null : DeviceCommsData.FKIPGateway; }
			set
			{
				if (value != null && value != FKIPGateway)
				{
					DeviceCommsData.FKIPGateway = value.Value;
					OnFKUpdate(new FKUpdateEventArgs(FKUpdateType.FKIPGateway, value.Value));
				}
			}
		}

		/// <summary>
		/// Feature Key IP Relay
		/// Default = FALSE
		/// </summary>
		public bool? FKIPRelay
		{
			get { return DeviceCommsData.IsFKIPRelayNull() ? (bool?)null : DeviceCommsData.FKIPRelay; }
			set
			{
				if (value != null && value != FKIPRelay)
				{
					DeviceCommsData.FKIPRelay = value.Value;
					OnFKUpdate(new FKUpdateEventArgs(FKUpdateType.FKIPRelay, value.Value));
				}
			}
		}

		/// <summary>
		/// Feature Key One Channel
		/// Default = FALSE
		/// </summary>
		public virtual bool? FKOneChannel
		{
			get { return DeviceCommsData.IsFKOneChannelNull() ? (bool?)null : DeviceCommsData.FKOneChannel; }
			set
			{
				if (value != null && value != FKOneChannel)
				{
					DeviceCommsData.FKOneChannel = value.Value;
					OnFKUpdate(new FKUpdateEventArgs(FKUpdateType.FKOneChannel, value.Value));
				}
			}
		}

		/// <summary>
		/// Feature Key G.723
		/// Default = FALSE
		/// </summary>
		public bool? FKG723
		{
			get { return DeviceCommsData.IsFKG723Null() ? (bool?)null : DeviceCommsData.FKG723; }
			set
			{
				if (value != null && value != FKG723)
				{
					DeviceCommsData.FKG723 = value.Value;
					OnFKUpdate(new FKUpdateEventArgs(FKUpdateType.FKG723, value.Value));
				}
			}
		}

		/// <summary>
		/// Gets/Sets the feature key for this encoder / decoder.
		/// </summary>
		[DataColumn(typeof(DeviceDataSet.DeviceDataTable), "FeatureKeyColumn")]
		public virtual string FeatureKey
		{
			get { return DeviceData.FeatureKey; }
			set
			{
				if (DeviceData.FeatureKey != value)
				{
					DeviceData.FeatureKey = value;
					//ONLY if feature key set to something update FK
					if (value.Length > 0)
						OnFeatureKeyUpdate(Id, value);
				}
			}
		}

		public iSeriesTestTones TestTones
		{
			// Will only never be null in the call to OnAccessTestTones if object is new
			// (in which case it isn't being transmitted as it is not in the old listener's device dictionary)
			get
			{
				// The tones are fetched lazily through the event; with no handler attached the
				// getter keeps returning null.
				if (_testTones == null)
					OnAccessTestTones();

				return _testTones;
			}
		}

		protected void OnAccessTestTones()
		{
			if (AccessTestTones != null)
			{
				var args = new TestTonesEventArgs(Id);
				AccessTestTones(this, args);

				_testTones = args.TestTones;
			}
		}

		internal event EventHandler<TestTonesEventArgs> AccessTestTones;
		
		/// <summary>
		/// Forces ID4 to resend its cached feature key
		/// </summary>
		public virtual void SendOutFeatureKey()
		{
			OnFeatureKeyUpdate(Id, FeatureKey);
		}
		#endregion

		#region Abstract implementation
	
	
		/// <summary>
		/// Gets / sets device feature key status
		/// </summary>
		public FeatureKeyStatus FKStatus
		{
			// The stored integer is cast unchecked, so a value outside FeatureKeyStatus comes back
			// as an unnamed enum value.
			get { return (FeatureKeyStatus)DeviceCommsData.FKStatus; }
			set
			{
				//pending is not cleared, it is the status until a result is received
				if (DeviceCommsData.FKStatus != (int) value)
				{
					// A failed status blanks the stored key first; since the key becomes empty, no
					// feature key update is sent for it.
					if (value == FeatureKeyStatus.Failed)
					{
						//blank the feature key column 
						FeatureKey = string.Empty;
					}

					//set the status
					DeviceCommsData.FKStatus = (int) value;
				}
			}
		}

		protected override void InitialiseFeatureKeys()
		{
			DeviceCommsData.SetFKG723Null();
			DeviceCommsData.SetFKHootNull();
			DeviceCommsData.SetFKIPGatewayNull();
			DeviceCommsData.SetFKIPRelayNull();
			DeviceCommsData.SetFKOneChannelNull();
			DeviceCommsData.SetFKRingDownNull();
			// Status is reset after the flags are nulled; if it was already NotSet the setter
			// changes nothing.
			FKStatus = FeatureKeyStatus.NotSet;
		}

		#endregion
		
		/// <summary>
		/// Web Server Limit Traffic
		/// Default = false
		/// </summary>
		[CommsElement("LIMIT_WS_TRAFFIC")]
		public bool WebServerLimitTraffic
		{
			get { return DeviceData.WebServerLimitTraffic; }
			set
			{
				if (value != DeviceData.WebServerLimitTraffic)
				{
					DeviceData.WebServerLimitTraffic = value;
					// This element takes the words ALWAYS and NEVER rather than the on/off form
					// used by the other flags.
					OnDeviceUpdate("LIMIT_WS_TRAFFIC", value ? "ALWAYS" : "NEVER");
				}
			}
		}

		/// <summary>
		/// Web Server Interface Timeout
		/// </summary>
		[CommsElement("WEB_PASSWORD_TIMEOUT")]
		public bool WebServerInterfaceTimeout
		{
			get { return DeviceData.WebServerInterfaceTimeout; }
			set
			{
				if (value != DeviceData.WebServerInterfaceTimeout)
				{
					DeviceData.WebServerInterfaceTimeout = value;
					OnDeviceUpdate("WEB_PASSWORD_TIMEOUT", (OnOffBool)value);
				}
			}
		}

		/// <summary>
		/// Returns the LAN channel number if one of this device's LAN channels is configured
		/// using the given voice service ID.
		/// </summary>
		/// <param name="voiceServiceId"></param>
		/// <returns></returns>
		public int? GetVoiceServiceChannelNumber(int voiceServiceId)
		{
			int? channelNumber = null;

			IAudioCapable audioDevice = this as IAudioCapable;
			if (audioDevice != null)
			{
				ReadOnlyCollection<LanDeviceChannel> lanChannels = audioDevice.LanChannels;
				for (int ch = 0; ch < lanChannels.Count; ch++)
				{
					LanDeviceChannel lanChannel = lanChannels[ch];
					// Channels without a sub voice service are skipped even when a voice service
					// object is attached.
					if (lanChannel.SubVoiceServiceId > 0)
					{
						if ((lanChannel.VoiceService != null) && (lanChannel.VoiceService.Id == voiceServiceId))
						{
							channelNumber = lanChannel.ChannelNumber;
							break;
						}
					}
				}
			}

			return channelNumber;
		}

		/// <summary>
		/// Get the LAN Channel Number for this Sub Voice Service Id
		/// </summary>
		/// <param name="subVoiceServiceId"></param>
		/// <returns></returns>
		public int? GetSubVoiceServiceChannelNumber(int subVoiceServiceId)
		{
			int? channelNumber = null;

			// Ids of zero or below never match, so the result is null for them.
			if (subVoiceServiceId > 0)
			{
				IAudioCapable audioDevice = this as IAudioCapable;

				if (audioDevice != null)
				{
					ReadOnlyCollection<LanDeviceChannel> lanChannels = audioDevice.LanChannels;
					for (int ch = 0; ch < lanChannels.Count; ch++)
					{
						LanDeviceChannel lanChannel = lanChannels[ch];

						if (lanChannel.SubVoiceServiceId == subVoiceServiceId)
						{
							channelNumber = lanChannel.ChannelNumber;
							break;
						}
					}
				}
			}

			return channelNumber;
		}

		/// <summary>
		/// Given a voice service Id, returns the LAN channel number this device should switch the signal to,
		/// or -1 if not possible.
		/// </summary>
		/// <returns>-1 if no device channel can be switched otherwise the channel number</returns>
		protected virtual int SourceChannel(int voiceServiceId)
		{
			return -1;
		}

		/// <summary>
		/// Given a voice service Id, returns the LAN channel of the encoder device the desktation stn should switch the signal to,
		/// or -1 if not possible.
		/// </summary>
		/// <returns>-1 if no device channel can be switched otherwise the channel number</returns>
		protected int AssignWanSourceChannelForDeskstation(int voiceServiceId)
		{
			if ((this is ID101)==false && (this is ID114)==false)
				throw new BadLogicException("AssignWanSourceChannelForDeskstation called for invalid device.");

			int assignedLineInput = -1;
			//if this vs is already on the desktop encoder's line in, return that channel
			foreach (LanDeviceChannel lanChannel in LanChannels)
			{
				// The comparison is made against the VoiceService object itself, not its Id, so it
				// matches only if that type's Equals accepts an int.
				if (lanChannel.VoiceService != null && lanChannel.VoiceService.Equals(voiceServiceId))
				{
					assignedLineInput = lanChannel.ChannelNumber;
					break;
				}
			}
			//if new signal to route, check for gateway etc, also need to check for empty wan channels in refresh situation
			//this is not full proof, if e.g. ride on the auto-route for a website update, then both will reroute to wan, they should
			//really negotiate who gets which channel; however same should also happen when providing multiple sources
			//(if this route attempt failed, other should succeed) and refresh shouldnt rerouted to a new vs
			if (assignedLineInput > 0)
			{
				switch (this.GatewayMode)
				{
					case GatewayMode.OneVoiceServiceFourSitesHub:
					{
						//if vs already exists in a WAN channel, use that
						int nonEmptyWanChannels = 0;
						foreach (WanDeviceChannel wanChannel in WanChannels)
						{
							if (wanChannel.WanLink != null)
							{
								if (wanChannel.WanLink.VoiceServiceId == voiceServiceId)
								{
									return wanChannel.LanChannelNumber;
								}
								nonEmptyWanChannels++;
							}
						}

						//act responsibly!
						if (nonEmptyWanChannels > 2)
						{
							//need to rejig to 3 hub, but we have more than 3 sources already on the gateway
							return -1;
						}

						//new one, and need to rejig
						if (nonEmptyWanChannels > 0 && Rearrange5HubTo3Hub() == false)
						{
							//invalid situation
							return -1;
						}

						return assignedLineInput;
					}

					case GatewayMode.OneVoiceServiceFiveSitesMesh:
					{
						//if vs already exists in a WAN channel, use that
						int nonEmptyWanChannels = 0;
						foreach (WanDeviceChannel wanChannel in WanChannels)
						{
							if (wanChannel.WanLink != null)
							{
								if (wanChannel.WanLink.VoiceServiceId == voiceServiceId)
								{
									return wanChannel.LanChannelNumber;
								}
								nonEmptyWanChannels++;
							}
						}

						//if new signal, already have at least 1 source, no rejigging required
						if (nonEmptyWanChannels == 0)
						{
							return assignedLineInput;
						}
					}
						break;

					case GatewayMode.TwoVoiceServicesThreeSitesMesh:
					{
						int ref1VoiceServiceId = 0;
						int ref2VoiceServiceId = 0;

						foreach (WanDeviceChannel wanChannel in WanChannels)
						{
							if (wanChannel.WanLink != null)
							{
								// WAN channels 1-2 form the first pair and 3-4 the second; only
								// the first linked channel of each pair sets that pair's service.
								if ((ref1VoiceServiceId == 0) && (
									(wanChannel.WanChannelNumber == 1) || (wanChannel.WanChannelNumber == 2)))
								{
									ref1VoiceServiceId = wanChannel.WanLink.VoiceServiceId;
									if (ref1VoiceServiceId == voiceServiceId)
									{
										return wanChannel.LanChannelNumber;
									}
									//already have a source
									continue;
								}
								if ((ref2VoiceServiceId == 0) && (
									(wanChannel.WanChannelNumber == 3) || (wanChannel.WanChannelNumber == 4)))
								{
									ref2VoiceServiceId = wanChannel.WanLink.VoiceServiceId;
									if (ref2VoiceServiceId == voiceServiceId)
									{
										return wanChannel.LanChannelNumber;
									}
								}
							}
						}

						//if new signal, already have at least 1 source, no rejigging required
						if (ref1VoiceServiceId == 0 || ref2VoiceServiceId == 0)
						{
							return assignedLineInput;
						}
					}
						break;

					case GatewayMode.TwoVoiceServicesTwoSitesHub:
					{
						// -1 marks a pair as unseen; sources1 and sources2 count at most one
						// source each, since each pair's reference is captured once.
						int ref1VoiceServiceId = -1;
						int ref2VoiceServiceId = -1;
						int sources1 = 0;
						int sources2 = 0;
						foreach (WanDeviceChannel wanChannel in WanChannels)
						{
							if (wanChannel.WanLink != null)
							{
								if (ref1VoiceServiceId == -1)
								{
									if ((wanChannel.WanChannelNumber == 1) || (wanChannel.WanChannelNumber == 2))
									{
										//get voice service for WAN source
										ref1VoiceServiceId = wanChannel.WanLink.VoiceServiceId;

										if (ref1VoiceServiceId == voiceServiceId)
										{
											return wanChannel.LanChannelNumber;
										}
										//have a source already
										sources1++;
										continue;
									}
								}
								if (ref2VoiceServiceId == -1)
								{
									if ((wanChannel.WanChannelNumber == 3) || (wanChannel.WanChannelNumber == 4))
									{
										//get voice service for WAN source
										ref2VoiceServiceId = wanChannel.WanLink.VoiceServiceId;

										if (ref2VoiceServiceId == voiceServiceId)
										{
											return wanChannel.LanChannelNumber;
										}
										sources2++;
									}
								}
							}
						}

						if (sources1 == 0 || sources2 == 0)
						{
							return assignedLineInput;
						}

						//new one, and need to rejig
						if (Rearrange3HubToP2P())
						{
							return assignedLineInput;
						}
					}
						break;

					case GatewayMode.FourVoiceServicesTwoSites:
					{
						//nothing to do just return line input

						//already have source on a line in, good to go..
						return assignedLineInput;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// routing for analogues (where iac1 is treat the same as a line in)
		/// Given a voice service Id, returns the LAN channel of the encoder device
		/// switch the signal to, and assigns the line-in (or the wan source of the 
		/// encoder with the analogue connected) channel to that voice service, 
		/// or -1 if not possible.
		/// </summary>
		/// <returns>-1 if no device channel can be switched otherwise the channel number</returns>
		protected int AssignWanSourceChannelForAnalogueGateway(int voiceServiceId)
		{
			if ((this is IAnalogueCapable)==false)
				throw new BadLogicException("AssignWanSourceChannelForAnalogueGateway called for a non-analogue gateway.");

			switch (this.GatewayMode)
			{
				case GatewayMode.OneVoiceServiceFourSitesHub:
					//if vs already exists in a WAN channel, use that
					int nonEmptyWanChannels = 0;
					foreach (WanDeviceChannel wanChannel in WanChannels)
					{
						if (wanChannel.WanLink != null)
						{
							if (wanChannel.WanLink.VoiceServiceId == voiceServiceId)
							{
								return wanChannel.LanChannelNumber;
							}
							nonEmptyWanChannels++;
						}
					}

					//act responsibly!
					if (nonEmptyWanChannels > 2)
					{
						//need to rejig to 3 hub, but we have more than 3 sources already on the gateway
						return -1;
					}
					
					//new one, and need to rejig
					if (nonEmptyWanChannels > 0 && Rearrange5HubTo3Hub() == false)
					{
						//invalid situation
						return -1;
					}

					//fall through to line in part in now three hub or wasnt three hub at all
					int sourceChValue1 = 0;
					foreach (LanDeviceChannel lanChannel in LanChannels)
					{
						//if no vs assigned to this lh in channel the use it
						if (lanChannel.VoiceService == null)
						{
							if (sourceChValue1 == 0)
							{
								//cache the first free line in, if not from a previously assigned analogue 
								sourceChValue1 = lanChannel.ChannelNumber;
							}
							continue;
						}

						//if vs already has a line in somewhere, use that
						if (lanChannel.VoiceService.Id == voiceServiceId)
							return lanChannel.ChannelNumber;					
					}

					//if analogue is already on this vs channel then use it 
					if (sourceChValue1 > 0)
					{
						OnUpdateLanChannel(ref sourceChValue1, voiceServiceId);

						CreateAnalogueData(sourceChValue1, voiceServiceId);

						return sourceChValue1;
					}
					
					break;

				case GatewayMode.OneVoiceServiceFiveSitesMesh:
					//if vs already exists in a WAN channel, use that
					nonEmptyWanChannels = 0;
					foreach (WanDeviceChannel wanChannel in WanChannels)
					{
						if (wanChannel.WanLink != null)
						{
							if (wanChannel.WanLink.VoiceServiceId == voiceServiceId)
							{
								return wanChannel.LanChannelNumber;
							}
							nonEmptyWanChannels++;
						}
					}

					//if new signal, already have at least 1 source, no rejigging required
					if (nonEmptyWanChannels == 0)
					{
						int sourceChValue2 = 0;
						foreach (LanDeviceChannel lanChannel in LanChannels)
						{
							//if no vs assigned to this lh in channel the use it
							if (lanChannel.VoiceService == null)
							{
								if (sourceChValue2 == 0)
								{
									//cache the first free line in, if not from a previously assigned analogue
									sourceChValue2 = lanChannel.ChannelNumber;
								}
								continue;
							}

							//if vs already has a line in somewhere, use that
							if (lanChannel.VoiceService.Id == voiceServiceId)
								return lanChannel.ChannelNumber;
						}

						//if analogue is already on this vs channel then use it 
						if (sourceChValue2 > 0)
						{
							OnUpdateLanChannel(ref sourceChValue2, voiceServiceId);

							CreateAnalogueData(sourceChValue2, voiceServiceId);

							return sourceChValue2;
						}
					}
					break;

				case GatewayMode.TwoVoiceServicesThreeSitesMesh:
					int ref1VoiceServiceId = -1;
					int ref2VoiceServiceId = -1;
					foreach (WanDeviceChannel wanChannel in WanChannels)
					{
						if (wanChannel.WanLink != null)
						{
							if (ref1VoiceServiceId == -1 && (
								(wanChannel.WanChannelNumber == 1) || (wanChannel.WanChannelNumber == 2)))
							{
								ref1VoiceServiceId = wanChannel.WanLink.VoiceServiceId;
								if (ref1VoiceServiceId == voiceServiceId)
								{
									return wanChannel.LanChannelNumber;
								}
								//already have a source
								continue;
							}
							if (ref2VoiceServiceId == -1 && (
								(wanChannel.WanChannelNumber == 3) || (wanChannel.WanChannelNumber == 4)))
							{
								ref2VoiceServiceId = wanChannel.WanLink.VoiceServiceId;
								if (ref2VoiceServiceId == voiceServiceId)
								{
									return wanChannel.LanChannelNumber;
								}
							}
						}
					}
					// Unlike the deskstation branch, -1 marks an unseen pair here, so a WAN link
					// whose service Id is 0 still counts as a taken pair.
					if (ref1VoiceServiceId == -1 || ref2VoiceServiceId == -1)
					{
						int sourceChValue3 = 0;
						foreach (LanDeviceChannel lanChannel in LanChannels)
						{
							//if no vs assigned to this lh in channel the use it
							if (lanChannel.VoiceService == null)
							{
								if (sourceChValue3 == 0)
								{
									//cache the first free line in, if not from a previously assigned analogue
									sourceChValue3 = lanChannel.ChannelNumber;
								}
								continue;
							}

							//if vs already has a line in somewhere, use that
							if (lanChannel.VoiceService.Id == voiceServiceId)
								return lanChannel.ChannelNumber;
						}

						//if analogue is already on this vs channel then use it 
						if (sourceChValue3 > 0)
						{
							OnUpdateLanChannel(ref sourceChValue3, voiceServiceId);

							CreateAnalogueData(sourceChValue3, voiceServiceId);

							return sourceChValue3;
						}
					}
					break;

				case GatewayMode.TwoVoiceServicesTwoSitesHub:
					int ref1 = -1;
					int ref2 = -1;
					int sources1 = 0;
					int sources2 = 0;
					foreach (WanDeviceChannel wanChannel in WanChannels)
					{
						if (wanChannel.WanLink != null)
						{
							if (ref1 == -1)
							{
								if ((wanChannel.WanChannelNumber == 1) || (wanChannel.WanChannelNumber == 2))
								{
									//get voice service for WAN source
									ref1 = wanChannel.WanLink.VoiceServiceId;
									if (ref1 == voiceServiceId)
									{
										return wanChannel.LanChannelNumber;
									}
									//have a source already
									sources1++;
									continue;
								}
							}
							if (ref2 == -1)
							{
								if ((wanChannel.WanChannelNumber == 3) || (wanChannel.WanChannelNumber == 4))
								{
									//get voice service for WAN source
									ref2 = wanChannel.WanLink.VoiceServiceId;
									if (ref2 == voiceServiceId)
									{
										return wanChannel.LanChannelNumber;
									}
									sources2++;
								}
							}
						}
					}

					//new one with both pairs in use, and need to rejig
					if (sources1 != 0 && sources2 != 0 && Rearrange3HubToP2P()==false)
					{
						//invalid situation
						return -1;
					}
					
					int sourceChValue4 = 0;
					//fall through to line in part in now p2p or wasnt 3hub at all
					foreach (LanDeviceChannel lanChannel in LanChannels)
					{
						//if no vs assigned to this lh in channel the use it
						if (lanChannel.VoiceService == null)
						{
							if (sourceChValue4 == 0)
							{
								//cache the first free line in, if not from a previously assigned analogue
								sourceChValue4 = lanChannel.ChannelNumber;
							}
							continue;
						}

						//if vs already has a line in somewhere, use that
						if (lanChannel.VoiceService.Id == voiceServiceId)
							return lanChannel.ChannelNumber;
					}

					//if analogue is already on this vs channel then use it 
					if (sourceChValue4 > 0)
					{
						OnUpdateLanChannel(ref sourceChValue4, voiceServiceId);

						CreateAnalogueData(sourceChValue4, voiceServiceId);

						return sourceChValue4;
					}
					break;

				case GatewayMode.FourVoiceServicesTwoSites:
					int sourceChValue5 = 0;
					//just find a useable line in channel
					foreach (LanDeviceChannel lanChannel in LanChannels)
					{
						//if no vs assigned to this lh in channel the use it
						if (lanChannel.VoiceService == null)
						{
							if (sourceChValue5 == 0)
							{
								//cache the first free line in, if not from a previously assigned analogue
								sourceChValue5 = lanChannel.ChannelNumber;
							}
							continue;
						}
						//if vs already has a line in somewhere, use that
						if (lanChannel.VoiceService.Id == voiceServiceId)
							return lanChannel.ChannelNumber;				
					}

					//if analogue already on this vs then use it
					if (sourceChValue5 > 0)
					{
						OnUpdateLanChannel(ref sourceChValue5, voiceServiceId);

						CreateAnalogueData(sourceChValue5, voiceServiceId);

						return sourceChValue5;
					}
					break;

				// Off and Relay modes, and any unlisted mode, never route through the gateway.
				case GatewayMode.Off:
				case GatewayMode.Relay:
				default:
					return -1;
			}
			return -1;
		}

		/// <summary>
		/// Implemented by subclasses if they have analogue extensibility
		/// </summary>
		/// <param name="channelNumber"></param>
		/// <param name="voiceServiceId"></param>
		protected virtual void CreateAnalogueData(int channelNumber, int voiceServiceId)
		{
		}
    }
}
