/*
 * Models a gateway device that combines LAN audio channels, WAN gateway channels, analogue
 * channels and LAN mixing. It holds one helper object per capability and forwards most members to
 * it. The full constructor builds those helpers from dataset rows and wires their events to
 * inherited handlers. To configure a voice service onto the WAN, ConfigureWanChannel finds the LAN
 * source channel, then FindMatchingWanChannel picks a WAN channel according to the current gateway
 * mode. When the current layout is full, it rearranges channels between hub, mesh and
 * point-to-point layouts. Gateway mode changes are checked against the LAN mixer mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.BusinessModel.Devices;

namespace Velrarix.CMS.BusinessModel
{
		public class IG114 : iSeriesDevice, IAudioCapable, I_iSeriesGatewayCapable, IGatewayCapable, IAnalogueCapable, ILanMixerCapable
		{
				#region Private Properties
				/// <summary>
				/// One helper per capability; note that the gateway helper, not the LAN mixer
				/// helper, stores the LAN mixer mode.
				/// </summary>
				private AudioCapableImpl _audioCapableImpl;
				private iSeriesGatewayCapableImpl _gatewayCapableImpl;
				private AnalogueCapableImpl _analogueCapableImpl;
				private LanMixerCapableImpl _lanMixerCapableImpl;
				#endregion

				#region Constructors
				/// <summary>
				/// Builds the device from its device row alone; no capability helpers are created,
				/// so the members that delegate to them are not usable on an instance made this
				/// way.
				/// </summary>
				internal IG114(Business.DataAccess.DeviceDataSet.DeviceRow deviceData)
						: base(deviceData)
				{
						
				}
				internal IG114(Business.DataAccess.DeviceDataSet.DeviceRow deviceData, Business.DataAccess.DeviceDataSet.DeviceCommsRow deviceCommsData,
						Business.DataAccess.DeviceDataSet.GatewayDeviceRow gatewayDeviceData, 
						Business.DataAccess.DeviceDataSet.WANChannelDataTable wanChannelData,
						Business.DataAccess.DeviceDataSet.AnalogueChannelDataTable analogueChannelData
						)
						: base(deviceData, deviceCommsData)
				{
						// Each helper's events are subscribed right after it is created, so
						// updates it raises reach the device's inherited handlers.
						_audioCapableImpl = new AudioCapableImpl(this, deviceData);
						_audioCapableImpl.AudioUpdate += AudioUpdateEventHandler;
						_audioCapableImpl.AccessLanChannels += AccessLanChannelsHandler;
						_gatewayCapableImpl = new iSeriesGatewayCapableImpl(this, gatewayDeviceData, wanChannelData);
						_gatewayCapableImpl.GatewayUpdate += GatewayUpdateEventHandler;
						_gatewayCapableImpl.AccessWanLink += WanLinkAccessEventHandler;
						_gatewayCapableImpl.SwitchOffGatewayUpdate+= SwitchOffGatewayHandler;
						_gatewayCapableImpl.MediaPolicyUpdate += OnGatewayMediaPolicyUpdate;
						_analogueCapableImpl = new AnalogueCapableImpl(this, analogueChannelData);
						_analogueCapableImpl.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
						// The LAN mixer helper gets only the device itself: no dataset rows are
						// passed and no handlers are attached to it.
						_lanMixerCapableImpl = new LanMixerCapableImpl(this);
				}
				#endregion



				#region Properties

				#region Analogue Access
				/// <summary>
				/// Static, so channel counts are available without an instance; the values come
				/// from the capability helper types.
				/// </summary>
				public static int LanChannelCount
				{
						get
						{
								return AudioCapableImpl.LanChannelCount;
						}
				}

				public static int WanChannelCount
				{
						get
						{
								return iSeriesGatewayCapableImpl.WanChannelCount;
						}
				}


				public static int AnalogueChannelCount
				{
						get
						{
								return AnalogueCapableImpl.AnalogueChannelCount;
						}
				}

				#endregion

				#region IAudioCapable impl

				/// <summary>
				/// If true, FK system ringdown is enabled on the device
				/// </summary>
				public override bool? FKRingdown
				{
						get
						{
								// A null FK ringdown column is reported as false rather than null,
								// so this nullable property never yields null on this device.
								if (DeviceCommsData.IsFKRingDownNull())
								{
										return false;
								}
								return DeviceCommsData.FKRingDown;
						}
				}

				public override ReadOnlyCollection<LanDeviceChannel> LanChannels
				{
						get { return _audioCapableImpl.LanChannels; }
				}

				public bool IgmpQueryEnabled
				{
						get { return _audioCapableImpl.IgmpQueryEnabled; }
						set	{ _audioCapableImpl.IgmpQueryEnabled = value; }
				}
				#endregion

				#region IGatewayCapable impl
				public byte[] GatewayDeviceRowVersion
				{
						get	{ return _gatewayCapableImpl.GatewayDeviceRowVersion; }
				}

				public override ReadOnlyCollection<WanDeviceChannel> WanChannels
				{
						get { return _gatewayCapableImpl.WanChannels; }
				}

				public override GatewayMode GatewayMode
				{
						get
						{
								 return _gatewayCapableImpl.GatewayMode;
						}
						set
						{
								// The new mode is validated against the current LanMixerMode, so
								// the mixer mode should be set first when both change; an
								// unsupported mode throws and leaves the stored mode unchanged.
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
						get	{ return _gatewayCapableImpl.MediaRtpGatewayId; }
						set { _gatewayCapableImpl.MediaRtpGatewayId = value; }
				}

				public bool TransmitAudioMuted
				{
						get	{ return _gatewayCapableImpl.TransmitAudioMuted; }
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

				#endregion

				#region ILanMixerCapable impl

				/// <summary>
				/// If true, the device has started dedicating as much processing power as necessary to let <c>LanMixedVoiceService</c> be fed 
				/// by all of its active sources.
				/// </summary>
				/// <seealso cref="Velrarix.CMS.BusinessModel.ILanMixerCapable.IsLanMixing" />
				public bool IsLanMixing
				{
						get	{ return _lanMixerCapableImpl.IsLanMixing; }
				}

				/// <summary>
				/// The <see cref="Velrarix.CMS.BusinessModel.VoiceService">voice service</see> to which the device feeds the mixed audio
				/// from its sources. This can normally also be one of the device's registered sources so it is accessible at its own channel.
				/// </summary>
				/// <seealso cref="Velrarix.CMS.BusinessModel.ILanMixerCapable.LanMixedVoiceService" />
				public VoiceService LanMixedVoiceService
				{
						get	{ return _lanMixerCapableImpl.LanMixedVoiceService;	}
				}


				/// <summary>
				/// Stored by the gateway helper rather than the LAN mixer helper, and read by
				/// SupportsGatewayMode to limit which gateway modes are allowed.
				/// </summary>
				public eVoiceServiceMode LanMixerMode
				{
					get { return _gatewayCapableImpl.LanMixerMode; }
					set	{ _gatewayCapableImpl.LanMixerMode = value; }
				}
			#endregion
				#endregion

				#region Public IsGatewayModeCompatible impl

				/// <summary>
				/// Relies on the declaration order of GatewayMode. With the mixer off, any mode up
				/// to RelayWith5Sources is allowed. In Hoot or AudioFeed, only modes up to
				/// Level0MediaPriority plus Relay are allowed. ARD and MRD throw, and any other
				/// mixer mode allows nothing.
				/// </summary>
				public bool SupportsGatewayMode(GatewayMode gatewayMode)
				{
						switch(LanMixerMode)
						{
								case eVoiceServiceMode.Off:
										return gatewayMode <= GatewayMode.RelayWith5Sources;

								case eVoiceServiceMode.Hoot:
								case eVoiceServiceMode.AudioFeed:
										return gatewayMode <= GatewayMode.Level0MediaPriority || gatewayMode == GatewayMode.Relay;
								case eVoiceServiceMode.ARD:
								case eVoiceServiceMode.MRD:
										throw new BadLogicException("This device doesn't support Ard/Mrd lan mixer mode");
						}
						return false;
				}

				#endregion

				#region IGatewayCapableImpl

				public GatewayMode GetGatewayModeForProfile()
				{
						return _gatewayCapableImpl.GetGatewayModeForProfile();
				}
				#endregion

				#region IAudioCapable impl

				/// <summary>
				/// Returns null when the voice service is on no LAN channel, and throws
				/// NoFreeWanChannelException when a LAN source exists but no WAN channel can take
				/// it.
				/// </summary>
				public WanDeviceChannel ConfigureWanChannel(VoiceService voiceService)
				{
						WanDeviceChannel deviceChannel = null;

						// Find out which channel we'll be sourcing this voice service from
						int sourceChannelNumber = AssignWanSourceChannel(voiceService.Id);
						if (sourceChannelNumber != -1)
						{
								deviceChannel = FindMatchingWanChannel(sourceChannelNumber);
								if (deviceChannel == null)
								{
										// Run out of Wan channels - throw an exception
										throw new NoFreeWanChannelException(string.Format(Resources.GatewayNoFreeWanChannel, UnitName));
								}

								// Marks the WAN channel as used by this LAN source; the search and
								// rearrangement methods treat LanChannelNumber -1 as a free
								// channel.
								deviceChannel.LanChannelNumber = sourceChannelNumber;
						}

						return deviceChannel;
				}

				/// <summary>
				/// Scans LAN channels in order and returns the channel number of the first whose
				/// voice service Equals the id, or -1 when none does; callers treat -1 as no
				/// source.
				/// </summary>
				protected override int SourceChannel(int voiceServiceId)
				{
						foreach(LanDeviceChannel lanChannel in _audioCapableImpl.LanChannels)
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

				#endregion

				#region IGatewayCapable - Rtp

				public void SetSbRTPTxOnClearedConnection(int sourceChannelNumber, int connectionChannelNumber)
				{
						// Source channel numbers are 1-based, so channel 1 maps to LanChannels[0].
						_gatewayCapableImpl.SetSbRTPTxOnClearedConnection(_audioCapableImpl.LanChannels[sourceChannelNumber-1], connectionChannelNumber);
				}
				#endregion

				public int AssignWanSourceChannel(int voiceServiceId)
				{
						// Delegates to the inherited analogue-gateway assignment;
						// ConfigureWanChannel treats a -1 result as no source.
						return AssignWanSourceChannelForAnalogueGateway(voiceServiceId);
				}


				protected override void CreateAnalogueData(int channelNumber, int voiceServiceId)
				{
						// Channel numbers are 1-based: zero or negative numbers are ignored, and
						// channel 1 uses AnalogueChannels[0].
						if (channelNumber > 0)
						{
								AnalogueChannelType analogueChannelType = AnalogueChannels[channelNumber - 1].ChannelType;

								// set voice service, as always
								analogueChannelType.VoiceServiceId = voiceServiceId;

								// Whenever we add a channel, use the default constraints directly rather than gratuitously call these methods
								analogueChannelType.VoiceRecordingMode = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "VoiceRecordingMode"));
								// These defaults are read as text from the AnalogueChannelType
								// column attributes and parsed, so a default that is not a valid
								// integer or boolean makes this method throw a FormatException.
								analogueChannelType.InputSquelch = (eAudioInputSquelch)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "InputSquelch"));
								analogueChannelType.InputGain = (eAudioInputGain)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "InputGain"));
								analogueChannelType.InputFilter = (AudioFilter)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "InputFilter"));
								analogueChannelType.OutputFilter = (AudioFilter)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "OutputFilter"));
								analogueChannelType.OutputGain = (eAudioOutputGain)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "OutputGain"));
								analogueChannelType.SbRTPTransmission = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueChannelType), "SbRTPTransmission"));
						}
				}

				#region Private methods

				/// <summary>
				/// Only acts when fewer than three WAN channels carry a LAN source. It packs those
				/// channels into the lowest WAN numbers, then returns the gateway helper's
				/// route-adjustment result; otherwise it returns false. For example, with sources
				/// on WAN 1 and WAN 4, WAN 1 matches slot 1, so the next slot becomes 2, and the
				/// source on WAN 4 is moved to WAN 2.
				/// </summary>
				protected override bool Rearrange5HubTo3Hub()
				{
						List<WanDeviceChannel> sourceChannels = new List<WanDeviceChannel>();

						// Find source channels
						foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
						{
								if (wanDeviceChannel.LanChannelNumber != -1)
								{
										sourceChannels.Add(wanDeviceChannel);
								}
						}

						if (sourceChannels.Count < 3)
						{
								int nextChannelNumber = 1;

								foreach (WanDeviceChannel sourceChannel in sourceChannels)
								{
										if (sourceChannel.WanChannelNumber == nextChannelNumber)
										{
												nextChannelNumber++;
												continue;
										}

										// A source already on WAN 1 or 2 but out of sequence is
										// left in place and does not advance the slot; a single
										// source on WAN 2, for instance, stays there.
										if (sourceChannel.WanChannelNumber > 2)
										{
												WanDeviceChannel newWanChannel = WanChannels[nextChannelNumber - 1];
												OnReassignWanChannelUpdate(sourceChannel, newWanChannel);
												nextChannelNumber++;
										}
								}

								// Adjust comms routes to reflect new channels in use
								return _gatewayCapableImpl.MoreSourcesForHub();
						}
						return false;
				}

				/// <summary>
				/// otherSourceGroup keeps the LAN number of the first source channel and
				/// countOtherSourceGroup that of the second. sourceGroup and countSourceGroup count
				/// the channels matching each, with the first taking precedence. Only when each is
				/// used by at most one channel is every source moved to the WAN channel at index
				/// LAN number minus 1 and the helper asked to adjust routes; otherwise the result
				/// is false.
				/// </summary>
				protected override bool Rearrange3HubToP2P()
				{
						int sourceGroup = 0;
						int countSourceGroup = 0;
						int otherSourceGroup = -1;
						int countOtherSourceGroup = -1;

						foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
						{
								if (wanDeviceChannel.LanChannelNumber != -1)
								{
										if (otherSourceGroup == -1)
										{
												otherSourceGroup = wanDeviceChannel.LanChannelNumber;
										}
										else if (countOtherSourceGroup == -1)
										{
												countOtherSourceGroup = wanDeviceChannel.LanChannelNumber;
										}
										if (wanDeviceChannel.LanChannelNumber == otherSourceGroup)
										{
												sourceGroup++;
										}
										else if (wanDeviceChannel.LanChannelNumber == countOtherSourceGroup)
										{
												countSourceGroup++;
										}
								}
						}
						if (sourceGroup < 2 && countSourceGroup < 2)
						{
								foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
								{
										if (wanDeviceChannel.LanChannelNumber != -1 && wanDeviceChannel.LanChannelNumber != wanDeviceChannel.WanChannelNumber)
										{
												// For example, a source with LAN number 2 sitting on
												// WAN channel 3 is moved to WanChannels[1].
												WanDeviceChannel sourceChannel = WanChannels[wanDeviceChannel.LanChannelNumber - 1];
												OnReassignWanChannelUpdate(wanDeviceChannel, sourceChannel);
										}
								}

								// Adjust comms routes to reflect new channels in use
								return _gatewayCapableImpl.MoreSourcesForHub();
						}
						return false;
				}

				/// <summary>
				/// Finds an available WAN channel for the new source.
				/// </summary>
				/// <returns>The first available WAN channel, or null if there are none available.</returns>
				private WanDeviceChannel FindMatchingWanChannel(int lanChannelNumber)
				{
						WanDeviceChannel wanDeviceChannel = null;
						GatewayMode gatewayMode = GatewayMode;

						// Off yields null, so ConfigureWanChannel reports no free channel. The
						// three-sites mesh mode throws GatewayFull when its group search finds
						// nothing. The two-sites hub mode also tries Rearrange3HubTo5Hub and, if
						// that succeeds, searches as for 5-hub before giving up. The four-services
						// mode uses the WAN channel numbered like the LAN channel. A mode not
						// listed returns null.
						switch (gatewayMode)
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

								case GatewayMode.FourVoiceServicesTwoSites:
										foreach (WanDeviceChannel wanChannel in WanChannels)
										{
												if (wanChannel.WanChannelNumber == lanChannelNumber)
												{
														// If that WAN channel already has a link, the
														// P2P-to-3-hub rearrangement is tried; if it fails,
														// the same channel is still returned.
														if (wanChannel.WanLink != null
																&& RearrangeP2PTo3Hub(lanChannelNumber))
														{
																return FindMatching3HubMeshWanChannel(lanChannelNumber);
														}
														return wanChannel;
												}
										}
										break;

								case GatewayMode.Relay:
										throw new NotImplementedException("Assigning Wan channels for relay not implmented yet");
						}
						return null;
				}

				/// <summary>
				/// Every used WAN channel must carry this same LAN source; any other source throws
				/// GatewayConfigured, even if a free channel was already seen. Returns the first
				/// free channel, or null when all are taken.
				/// </summary>
				private WanDeviceChannel FindMatching5HubMeshWanChannel(int lanChannelNumber)
				{
						WanDeviceChannel wanDeviceChannel = null;

						foreach (WanDeviceChannel wanChannel in WanChannels)
						{
								if (wanChannel.LanChannelNumber != -1)
								{
										if (wanChannel.LanChannelNumber != lanChannelNumber)
										{
												throw new VelrarixException(string.Format(Resources.GatewayConfigured, UnitName));
										}
								}
								else if (wanDeviceChannel == null)
								{
										wanDeviceChannel = wanChannel;
								}
						}

						return wanDeviceChannel;
				}

				/// <summary>
				/// Keeps a source inside the source group it already uses, or, if it has none,
				/// gives it the first free channel outside the group of another source. For
				/// example, with LAN 1 in group 0, a new LAN 2 gets the first free channel in group
				/// 1. If several other sources exist, the group of the last one scanned is avoided.
				/// Returns null when no free channel fits.
				/// </summary>
				private WanDeviceChannel FindMatching3HubMeshWanChannel(int lanChannelNumber)
				{
						List<WanDeviceChannel> unconfiguredChannels = new List<WanDeviceChannel>();
						int otherSourceGroup = -1;
						int sourceGroup = -1;

						foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
						{
								if (wanDeviceChannel.LanChannelNumber != -1)
								{
										if (wanDeviceChannel.LanChannelNumber == lanChannelNumber)
										{
												sourceGroup = wanDeviceChannel.SourceGroup;
										}
										else
										{
												otherSourceGroup = wanDeviceChannel.SourceGroup;
										}
								}
								else
								{
										unconfiguredChannels.Add(wanDeviceChannel);
								}
						}

						foreach (WanDeviceChannel wanDeviceChannel in unconfiguredChannels)
						{
								if (sourceGroup == -1
										&& otherSourceGroup != wanDeviceChannel.SourceGroup)
								{
										return wanDeviceChannel;
								}
								if (sourceGroup == wanDeviceChannel.SourceGroup)
								{
										return wanDeviceChannel;
								}
						}

						return null;
				}

				/// <summary>
				/// Rearranges 3-hub to 5-hub if possible
				/// </summary>
				/// <returns>false if rearrangement not possible otherwise shuffling is done and true is returned</returns>
  private bool Rearrange3HubTo5Hub(int lanChannelNumber)
  {
						// Don't try to rearrange if any other source is using the channel
						bool otherSources = false;
						foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
						{
								if (wanDeviceChannel.LanChannelNumber != -1
										&& wanDeviceChannel.LanChannelNumber != lanChannelNumber)
								{
										otherSources = true;
										break;
								}
						}

						// The short-circuit && means FewerSourcesForHub is called only when no WAN
						// channel carries a different LAN source.
						return !otherSources && _gatewayCapableImpl.FewerSourcesForHub();
				}

				/// <summary>
				/// Acts only with fewer than three used WAN channels. The first source seen in each
				/// source group stays put; SourceGroup must be 0 or 1, as it indexes a two-element
				/// array. Any later channel in the same group moves to a free slot: group 0 tries
				/// WAN indexes 2 then 3, and group 1 tries 0 then 1. BadLogicException is thrown if
				/// both are used, and otherwise the helper's route-adjustment result is returned.
				/// </summary>
				private bool RearrangeP2PTo3Hub(int lanChannelNumber)
				{
						List<WanDeviceChannel> sourceChannels = new List<WanDeviceChannel>();

						foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
						{
								if (wanDeviceChannel.LanChannelNumber != -1)
								{
										sourceChannels.Add(wanDeviceChannel);
								}
						}

						if (sourceChannels.Count < 3)
						{
								int[] sourceGroupOne = new int[2];
								foreach (WanDeviceChannel sourceChannel in sourceChannels)
								{
										// A zero entry marks a group not yet seen, which relies on
										// LAN channel numbers being nonzero.
										if (sourceGroupOne[sourceChannel.SourceGroup] == 0)
										{
												sourceGroupOne[sourceChannel.SourceGroup] = sourceChannel.LanChannelNumber;
										}
										else
										{
												int i = 0;
												if (sourceChannel.SourceGroup == 0)
												{
														i = 2;
												}
												WanDeviceChannel newWanChannel = WanChannels[i++];
												if (newWanChannel.LanChannelNumber != -1)
												{
														newWanChannel = WanChannels[i];
												}
												if (newWanChannel.LanChannelNumber != -1)
												{
														throw new BadLogicException("????");
												}
												
												OnReassignWanChannelUpdate(sourceChannel, newWanChannel);
										}
								}

								// Adjust comms routes to reflect new channels in use
								return _gatewayCapableImpl.FewerSourcesForHub();
						}
						return false;
				}
				#endregion

				public bool GatewayIsOff()
				{
						return _gatewayCapableImpl.GatewayIsOff();
				}

				/// <summary>
				/// For this IG114 and the other device tell if the gateway modes are compatible. If they're not
				/// the other device can't connect it's WAN to this one.
				/// </summary>
				public bool IsCompatibleGatewayMode(I_iSeriesGatewayCapable otherGateway)
				{
						return _gatewayCapableImpl.IsCompatibleGatewayMode(otherGateway);
				}

				/// <summary>
				/// Equality uses the base device comparison; an argument that is not a Device is
				/// passed as null.
				/// </summary>
				public bool Equals(I_iSeriesGatewayCapable other)
				{
						return base.Equals(other as Device);
				}

				#region IAnalogue implementation
				public ReadOnlyCollection<AnalogueDeviceChannel> AnalogueChannels
				{
						get
						{
								return _analogueCapableImpl.AnalogueChannels;
						}
				}
				#endregion
		}
}
