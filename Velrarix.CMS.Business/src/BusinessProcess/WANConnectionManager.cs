/*
 * Manages the WAN links that join gateway devices. A device's WAN channel can be joined to another
 * gateway, to a relay address, to an RTP connection address, or to another gateway's relay link as
 * a receiver, and these joins can also be cleared. The public Assign and ClearWanChannel entry
 * points check the devices and load peers and voice services through the BusinessProcessFactory.
 * They then create or reuse a DeviceWanLink, subscribe its load-on-demand and update events to the
 * handlers here, and set its type, endpoints, port and ring group. Gateway-to-gateway assignments
 * also reconcile gateway modes and public-address port clashes. Mesh modes then extend the
 * connection to every gateway reachable on the voice service, drawing ports from one shared,
 * growing list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Business.Properties;
using System.Net;

namespace Velrarix.CMS.BusinessProcess {
  /// <summary>
  /// The factory reference is the only instance state. Every device, voice service and request
  /// lookup goes through it, so handlers wired onto links stay bound to this manager's factory.
  /// </summary>
  public class WANConnectionManager {
    private BusinessProcessFactory _domains;
    /// <summary>
    /// Seed value for the used-port list when no link carries a port yet. NextValidPortNumber steps
    /// by 2 from the highest used port, so with only this seed the first port handed out is 8000.
    /// </summary>
    private const int kInitPortNumber = 7998;

	private BusinessProcessFactory Domains {
      get { return _domains; }
      set { _domains = value; }
    }

    public WANConnectionManager(BusinessProcessFactory domains) {
      Domains = domains;
    }
    
    /// <summary>
    /// Handles both AccessGatewayADevice and AccessGatewayBDevice (see WireupWanLinkEvents). It
    /// loads the device for the id in the event args and returns it through e.Device, so a link can
    /// load its endpoints only when they are read.
    /// </summary>
    private void DeviceWanLink_AccessGatewayDevice(object sender, DeviceEventArgs e) {
      e.Device = Domains.Device.LoadByID(e.Id);
    }

    /// <summary>
    /// Raised when a link gets a new gateway B. ConfigureGateway reserves a free WAN channel on
    /// that gateway for the voice service and points it at the sending link.
    /// </summary>
    private void DeviceWanLink_AssignGatewayBDevice(object sender, GatewayChangeEventArgs e) {
      ConfigureGateway(sender as DeviceWanLink, e.Gateway, e.VoiceService);
    }

    private void DeviceWanLink_NetworkServiceAddressUpdate(object sender, LinkNetworkServiceAddressUpdateEventArgs e) {
      if (!(sender is DeviceWanLink))
        throw new BadLogicException("DeviceWanLink_NetworkServiceAddressUpdate only handles WAN Link events.");
      
      // Only RTP connection address changes are forwarded. The resolved address for the service
      // address id is pushed into gateway A's WAN settings for this link, using the given tag
      // template. Other network service types are ignored.
      if (e.Type == DeviceNetworkServiceType.RTPConnection) {
        DeviceWanLink wl = sender as DeviceWanLink;
		wl.GatewayDeviceA.GatewayWanLinkUpdate(wl, "DNS_WAN_IP_ADDRESS{0}", Domains.NetworkServices.GetRTPConnectionAddress(e.NetworkServiceAddressId));
      }
    }

    /// <summary>
    /// Every device listed for the changed link is visited. For gateway-capable devices, the
    /// tag/value pair is pushed only to channels that sit on this exact link and whose link type is
    /// iSeriesReceiver. Other devices and other channels are left alone.
    /// </summary>
    private void DeviceWanLink_NetworkAddressUpdate(object sender, NetworkAddressUpdateEventArgs e) {
      IList<BusinessModel.Device> devices = Domains.Device.ListByWanLink(e.WanLinkID);

      foreach (BusinessModel.Device device in devices) {
		if (device is I_iSeriesGatewayCapable) {
		  foreach(WanDeviceChannel wdc in (device as I_iSeriesGatewayCapable).WanChannels) {
			if (wdc.WanLink != null && wdc.WanLink.Id == e.WanLinkID)
			  //take care of an iSeries Receiver associated with a WANLink of type Relay
			  if (wdc.WanLink.LinkType == WanLinkType.iSeriesReceiver)
				device.GatewayWanChannelUpdate(wdc, e.Tag, e.Value);
		  }
		}
      }
    }

    /// <summary>
    /// Load-on-demand handler that resolves the link's voice service from the id in the event args.
    /// </summary>
    private void DeviceWanLink_AccessVoiceService(object sender, VoiceServiceEventArgs e) {
      e.VoiceService = Domains.VoiceService.LoadVoiceService(e.Id);
    }

    /// <summary>
    /// The device must be both IAudioCapable and I_iSeriesGatewayCapable, otherwise
    /// ArgumentException is thrown. ConfigureWanChannel picks the destination channel. A null
    /// result means every channel is taken, which becomes DestinationGatewayFullException;
    /// DoAssignWanChannel catches this around the gateway B assignment. Setting WanLinkId ties the
    /// reserved channel to the link.
    /// </summary>
    private void ConfigureGateway(DeviceWanLink wanLink, BusinessModel.Device device, BusinessModel.VoiceService voiceService) {
      if (!(device is IAudioCapable)) throw new ArgumentException(string.Format("Device {0} passed must be audio capable.", device.UnitName));
      I_iSeriesGatewayCapable destinationGateway = device as I_iSeriesGatewayCapable;
      if (!(device is I_iSeriesGatewayCapable)) throw new ArgumentException(string.Format("Device {0} passed must be gateway capable.", device.UnitName));
      WanDeviceChannel destinationChannel = destinationGateway.ConfigureWanChannel(voiceService);

      if (destinationChannel == null)
        throw new Exceptions.DestinationGatewayFullException(
          string.Format(Resources.GatewayNoFreeWanChannel, device.UnitName));

      destinationChannel.WanLinkId = wanLink.Id;
    }

    /// <summary>
    /// Collects the ports already used by public-address gateways in the same region as device.
    /// Links with id wanLinkIdToIgnore are skipped so that a link being edited does not clash with
    /// itself. The list may hold duplicates, and callers only test membership.
    /// </summary>
    private List<int> GetPublicAddressPortsInUse(BusinessModel.Device device, int wanLinkIdToIgnore) {
      List<int> usedPorts = new List<int>();
      IList<BusinessModel.Device> gateways = Domains.Device.ListByRegionAndUsePublicAddress(device.RegionId.Value);

      foreach (BusinessModel.Device gw in gateways) {
        // Load-on-demand events are wired before WanChannels and their links are read, because
        // each gateway comes fresh from the list call.
        Domains.Device.WireUpLoadOnDemandEvents(gw);
        if (gw is I_iSeriesGatewayCapable) {
          I_iSeriesGatewayCapable iGwWithPublic = gw as I_iSeriesGatewayCapable;
          // iSeries gateways in Off or Relay mode add nothing. Otherwise a channel's port counts
          // only when the link is not a Relay link and its port is above 0, since 0 means no port
          // yet.
          if (iGwWithPublic != null && iGwWithPublic.GatewayMode != GatewayMode.Off && iGwWithPublic.GatewayMode != GatewayMode.Relay)
            foreach (WanDeviceChannel wanChannel in iGwWithPublic.WanChannels)
              if (wanChannel.WanLink != null && wanChannel.WanLink.Id != wanLinkIdToIgnore && wanChannel.WanLink.LinkType != WanLinkType.Relay && wanChannel.WanLink.PortNumber > 0)
                usedPorts.Add(wanChannel.WanLink.PortNumber);
        }
        else if (gw is IG330) {
          // IG330 gateways keep their connections as RtpLinks rather than WAN channels. Only
          // gateway-to-gateway RTP links add a port.
          IList<RtpLink> linksForThisGateway = Domains.Device.ListRtpLinkByDevice(gw.Id);
          foreach (RtpLink link in linksForThisGateway)
            if (link.Id != wanLinkIdToIgnore && link is RtpLink_GatewayToGateway)
              usedPorts.Add(link.Port);
        }
      }
      return usedPorts;
    }

    /// <summary>
    /// Clears each channel of gateway1 whose link joins the same two gateways, in either A/B order,
    /// and carries voiceServiceId. Example: for gateways 5 and 9, links A=9/B=5 and A=5/B=9 both
    /// match. A link from 5 to 12 does not. Only gateway1's channels are scanned. ClearWanChannel
    /// releases the peer side through ClearWanLink.
    /// </summary>
    private void RemoveDuplicateLinks(I_iSeriesGatewayCapable gateway1, I_iSeriesGatewayCapable gateway2, int voiceServiceId) {
      int gateway1Id = gateway1.Id;
      int gateway2Id = gateway2.Id;

      // ClearWanChannel converts the 1-based WanChannelNumber back to an index. This relies on
      // channel numbers matching list positions.
      foreach (WanDeviceChannel wanDeviceChannel in gateway1.WanChannels) {
        if (wanDeviceChannel.WanLink != null) {
          DeviceWanLink wanLink = wanDeviceChannel.WanLink;
          if (wanLink.GatewayDeviceAId == gateway1Id || wanLink.GatewayDeviceAId == gateway2Id)
            if (wanLink.GatewayDeviceBId == gateway1Id || wanLink.GatewayDeviceBId == gateway2Id)
              if (voiceServiceId == wanLink.VoiceServiceId)
                ClearWanChannel(gateway1, wanDeviceChannel.WanChannelNumber);
        }
      }
    }

    /// <summary>
    /// Returns null when the channel has no link, so callers can pass empty channels.
    /// </summary>
    private static I_iSeriesGatewayCapable OtherGateway(WanDeviceChannel wanChannel, I_iSeriesGatewayCapable gateway) {
      DeviceWanLink wanLink = wanChannel.WanLink;
      return wanLink == null ? null : OtherGateway(wanLink, gateway);
    }

    /// <summary>
    /// Returns the endpoint opposite gateway. If gateway is not A, A is returned. The result is
    /// null when the link is null or the other endpoint is not iSeries gateway-capable.
    /// </summary>
    private static I_iSeriesGatewayCapable OtherGateway(DeviceWanLink wanLink, I_iSeriesGatewayCapable gateway) {
      if (wanLink == null) return null;
      return gateway.Id == wanLink.GatewayDeviceAId ? wanLink.GatewayDeviceB as I_iSeriesGatewayCapable : wanLink.GatewayDeviceA as I_iSeriesGatewayCapable;
    }

    /// <summary>
    /// Fully detaches a channel. The LAN channel is set to -1 (no source), receivers hanging off a
    /// relay link are cleared first, the peer gateway's side is released, and only then is
    /// WanLinkId nulled.
    /// </summary>
    internal void ClearWanLink(WanDeviceChannel channel) {
      //ensure LAN is reset
      if (channel.LanChannelNumber != -1)
        channel.LanChannelNumber = -1;

      if (channel.WanLink != null) {
        // A relay link is shared by the receivers attached to it. Each of those receivers is
        // cleared through ClearReceiversFromWanLink, which calls back into this method for their
        // channels.
        if (channel.WanLink.LinkType == WanLinkType.Relay)
          ClearReceiversFromWanLink(channel.WanLink);

        // Links of type iSeriesReceiver keep their relay addresses. All other links have both the
        // IP and DNS relay address blanked before the link is detached.
        if (channel.WanLink.LinkType != WanLinkType.iSeriesReceiver) {
          channel.WanLink.RelayAddress = string.Empty;
          channel.WanLink.DNSRelayAddress = string.Empty;

        }

        // Must run before WanLinkId is nulled, because ClearOtherGatewayChannel reaches the link
        // through channel.WanLink.
        ClearOtherGatewayChannel(channel);

        channel.WanLinkId = null;
      }
    }
    
    /// <summary>
    /// Acts only on iSeriesGateway links. The peer is loaded from the id opposite this channel's
    /// device. The peer's WAN or RTP channel for this link is removed, and an IG330 peer also has
    /// the link's MediaRTPGatewayId cleared. This channel's own WanLinkId is left for the caller to
    /// null.
    /// </summary>
    private void ClearOtherGatewayChannel(WanDeviceChannel channel) {
      
      DeviceWanLink wanLink = channel.WanLink;
      if (wanLink != null && wanLink.LinkType == WanLinkType.iSeriesGateway) {
        BusinessModel.Device otherGateway = Domains.Device.LoadByID(wanLink.GetOtherGatewayId(channel.DeviceId));
		DeleteGatewayChannelForConnection(otherGateway, wanLink.Id);

		if (otherGateway is IG330) {
		  wanLink.MediaRTPGatewayId = null;
		}
      }
    }
    
    private void ClearReceiversFromWanLink(DeviceWanLink wanLink) {
      // ListByWanLink returns the devices with a channel on this link. Only their channels on this
      // same link with type iSeriesReceiver are cleared.
      IList<BusinessModel.Device> recieverDevices = Domains.Device.ListByWanLink(wanLink.Id);

      foreach (BusinessModel.Device device in recieverDevices) {
        if (device is I_iSeriesGatewayCapable) {
          foreach(WanDeviceChannel wanDeviceChannel in (device as I_iSeriesGatewayCapable).WanChannels) {
            if (wanDeviceChannel.WanLink != null && wanDeviceChannel.WanLink.Id == wanLink.Id)
              if (wanDeviceChannel.WanLink.LinkType == WanLinkType.iSeriesReceiver)
                ClearWanLink(wanDeviceChannel);
          }
        }
      }
    }

    /// <summary>
    /// Core gateway-to-gateway assignment. In order it checks the port, works out whether endpoints
    /// or voice service changed, drops duplicate and stale links, aligns the destination's gateway
    /// mode, picks the LAN source channel, creates a link if needed, and finally writes endpoints,
    /// ring group and port. The port is written every time, even when nothing else changed.
    /// </summary>
    private void DoAssignWanChannel(I_iSeriesGatewayCapable sourceGateway, WanDeviceChannel wanChannel, I_iSeriesGatewayCapable destinationGateway, BusinessModel.VoiceService voiceService, int port, RingGroup ringGroup) {
      try {
        DeviceWanLink wanLink = wanChannel.WanLink;    // May be null!!
        
        // A port of 0 means none yet and is not checked. A positive port must not be in use on
        // either side's public-address region, with the current link excluded so re-saving the
        // same port passes.
        if (port > 0) {
          List<int> invalidPorts = GetInvalidPublicAddressPorts(sourceGateway, wanLink);
          invalidPorts.AddRange(GetInvalidPublicAddressPorts(destinationGateway, wanLink));

          if (invalidPorts.Contains(port))
            throw new PublicAddressPortException();
        }

        // The endpoints count as unchanged only when both A and B are among {source, destination}.
        // Example: an existing link A=5/B=9 with source 9 and destination 5 gives false. With
        // destination 7, A=5 is not in {9,7}, so the result is true. A missing link always counts
        // as a change.
        bool changeInWanLinkEndpoints = wanLink == null || !((wanLink.GatewayDeviceAId == sourceGateway.Id || wanLink.GatewayDeviceAId == destinationGateway.Id)
          && (wanLink.GatewayDeviceBId == sourceGateway.Id || wanLink.GatewayDeviceBId == destinationGateway.Id));
        bool changeInVoiceService = wanLink == null || !voiceService.Equals(wanLink.VoiceServiceId);

        // When either flag is set, any parallel link between the two gateways on this voice
        // service is removed. The channel's current link is then abandoned so that a fresh one is
        // created further down.
        if (changeInWanLinkEndpoints || changeInVoiceService) {
          RemoveDuplicateLinks(sourceGateway, destinationGateway, voiceService.Id);

          if (wanLink != null) {
            // The local is nulled first so the creation block runs. ClearOtherGatewayChannel still
            // sees the old link through wanChannel.WanLink because WanLinkId is cleared only
            // afterwards.
            wanLink = null;

            ClearOtherGatewayChannel(wanChannel);
            wanChannel.WanLinkId = null;    // Clear the WanLinkId (which is the key part of a composite key with a single other possibility...)
          }
        }

        // A destination whose gateway is off (ID100 excepted) adopts a mode derived from the
        // source. Otherwise the two modes must be compatible, or GatewayModeException is thrown
        // with the channel number. With a mixer, a two-VS three-site mesh source leaves the
        // destination mode alone, and five-mesh or four-hub sources make it a four-site hub. Any
        // other mode is copied.
        if (destinationGateway.GatewayIsOff() && !(destinationGateway is ID100)) {
          if (destinationGateway.LanMixerMode != eVoiceServiceMode.Off) {
            switch (sourceGateway.GatewayMode) {
              case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                //A 3 Mesh should only require a basic hub, not the that 2 VS/3 Mesh
                // Causing validation errors in CONFIGURATION
                break;
              case GatewayMode.OneVoiceServiceFiveSitesMesh:
              case GatewayMode.OneVoiceServiceFourSitesHub:
                destinationGateway.GatewayMode = GatewayMode.OneVoiceServiceFourSitesHub;
                break;
              default:
                destinationGateway.GatewayMode = sourceGateway.GatewayMode;
                break;
            }
          }
          else {
            //Mixerless Gateway...
            if (destinationGateway is ID101) {
				// A mixerless ID101 maps five-mesh and four-hub sources to a four-site hub and
				// copies every other mode. Unlike the mixer case, this includes the three-site
				// mesh.
				switch(sourceGateway.GatewayMode) {
					case GatewayMode.OneVoiceServiceFiveSitesMesh:
					case GatewayMode.OneVoiceServiceFourSitesHub:
						destinationGateway.GatewayMode = GatewayMode.OneVoiceServiceFourSitesHub;
						break;
					default:
						destinationGateway.GatewayMode = sourceGateway.GatewayMode;
						break;
				}
            }
            else {
              destinationGateway.GatewayMode = sourceGateway.GatewayMode;
            }
          }
        }
        else if (!destinationGateway.IsCompatibleGatewayMode(sourceGateway))
          throw new GatewayModeException(string.Format(Resources.GatewayModesDontMatch, (destinationGateway as BusinessModel.Device).UnitName, UIDescriptionAttribute.GetString(destinationGateway.GatewayMode),
                                  UIDescriptionAttribute.GetString(sourceGateway.GatewayMode), wanChannel.WanChannelNumber), wanChannel.WanChannelNumber);

        // WanSourceChannel picks the LAN channel that feeds this voice service. A result of -1
        // means the source has none, and the method fails before any new link is created.
        wanChannel.LanChannelNumber = sourceGateway.WanSourceChannel(voiceService.Id);

        if (wanChannel.LanChannelNumber == -1)
          throw new DeviceConnectionException(Resources.DeviceConnectionNoChannel);

        // Creates the link and wires its events so endpoints and voice service can load on demand.
        // The channel is then bound by id, and AlwaysSendUpdates is applied both to the created
        // object and to the link reached through the channel.
        if (wanLink == null) {
          wanLink = Domains.Device.CreateWanlink();
          WireupWanLinkEvents(wanLink);
          wanLink.AlwaysSendUpdates();

          wanChannel.WanLinkId = wanLink.Id;
          wanChannel.WanLink.AlwaysSendUpdates();
        }

        wanLink.LinkType = WanLinkType.iSeriesGateway;
        wanLink.VoiceService = voiceService;

        // Endpoints are rewritten only when they or the voice service changed, and the source
        // always becomes gateway A.
        if (changeInWanLinkEndpoints || changeInVoiceService) {
          wanLink.GatewayDeviceA = sourceGateway as BusinessModel.Device; 
          try {
            wanLink.GatewayDeviceB = destinationGateway as BusinessModel.Device;
		  }
		  catch (Velrarix.CMS.Exceptions.DestinationGatewayFullException) {
			ClearOtherGatewayChannel(wanChannel);
			wanChannel.WanLinkId = null;
			throw;
		  }
        }
        wanLink.RingGroup = ringGroup;
        wanLink.PortNumber = port;
      }
      catch {
        throw;
      }
    }

    /// <summary>
    /// Only gateways using a public address have forbidden ports. A null gateway or a private one
    /// yields an empty list. A missing link gives id 0 as the link to ignore.
    /// </summary>
    private List<int> GetInvalidPublicAddressPorts(I_iSeriesGatewayCapable gateway, DeviceWanLink currentWanLink) {
      if (gateway != null && gateway.UsePublicAddress) {
        int id = (currentWanLink == null) ? 0 : currentWanLink.Id;
        return GetPublicAddressPortsInUse(gateway as BusinessModel.Device, id);
      }
      return new List<int>(0);
    }

    private List<int> GetInvalidPublicAddressPorts(I_iSeriesGatewayCapable gateway) {
      return GetInvalidPublicAddressPorts(gateway, null);
    }

    /// <summary>
    /// The mesh list is the source plus its direct peers on vs, followed by each of those gateways'
    /// own peers. This covers two hops from the source, with each gateway appearing once.
    /// </summary>
    private List<I_iSeriesGatewayCapable> CalculateMeshGatewayList(I_iSeriesGatewayCapable sourceGateway, GatewayMode mode, BusinessModel.VoiceService vs) {
      List<I_iSeriesGatewayCapable> meshGateways = PrepareMeshGatewayCollection(sourceGateway, vs, mode);
	  return PrepareGatewayCollectionForMesh(meshGateways, vs, mode);
    }
  
	/// <summary>
	/// The starting gateway is always first. Each channel whose link carries vs adds its opposite
	/// gateway once. Channels on other voice services and peers that are not gateway-capable are
	/// skipped.
	/// </summary>
	private List<I_iSeriesGatewayCapable> PrepareMeshGatewayCollection(I_iSeriesGatewayCapable gateway, BusinessModel.VoiceService vs, GatewayMode mode) {
	  List<I_iSeriesGatewayCapable> meshGateways = new List<I_iSeriesGatewayCapable>();
      meshGateways.Add(gateway);

      foreach (WanDeviceChannel channel in gateway.WanChannels) {
        DeviceWanLink wanLink = channel.WanLink;
        if (wanLink != null && wanLink.VoiceServiceId == vs.Id) {
          I_iSeriesGatewayCapable otherGateway = OtherGateway(wanLink, gateway);
          if (otherGateway != null && !meshGateways.Contains(otherGateway))
            meshGateways.Add(otherGateway);
        }
      }
	  return meshGateways;
    }

    private List<I_iSeriesGatewayCapable> PrepareGatewayCollectionForMesh(List<I_iSeriesGatewayCapable> gateways, BusinessModel.VoiceService vs, GatewayMode mode) {
		
	  List<I_iSeriesGatewayCapable> meshGateways = new List<I_iSeriesGatewayCapable>();
      foreach (I_iSeriesGatewayCapable gateway in gateways) {
		// Iterates over the list passed in, not the one being built. Gateways found here are
		// merged but their own neighbours are not explored.
		List<I_iSeriesGatewayCapable> currentMesh = PrepareMeshGatewayCollection(gateway, vs, mode);
		foreach(I_iSeriesGatewayCapable newGateway in currentMesh) {
		  if (!meshGateways.Contains(newGateway)) {
		    meshGateways.Add(newGateway);
		  }
		}
		
        // The size limit is checked after each merge, so the exception is thrown as soon as the
        // mesh grows past its limit. Example: a source with three peers that each have one further
        // distinct peer reaches 7 in a five-site mesh and throws. A three-site mesh allows at most
        // 3.
        if (mode == GatewayMode.OneVoiceServiceFiveSitesMesh && (meshGateways.Count > 5)) {
          throw new FiveMeshTooManyGatewaysException();
        }
		
		if (mode == GatewayMode.TwoVoiceServicesThreeSitesMesh && (meshGateways.Count > 3)) {
		  throw new ThreeMeshTooManyGatewaysException();
		}
		
      }
	  return meshGateways;	// List of Gateways
    }

    /// <summary>
    /// Returns the distinct positive ports used by any channel of the given gateways, sorted in
    /// ascending order. When none are in use the list is just [7998]. The list is never empty,
    /// which NextValidPortNumber relies on when it reads the last element as its starting point.
    /// </summary>
    private List<int> GetUsedPortList(List<I_iSeriesGatewayCapable> gateways) {
      List<int> portList = new List<int>();

      foreach (I_iSeriesGatewayCapable gateway in gateways) {
        foreach (WanDeviceChannel channel in gateway.WanChannels) {
          DeviceWanLink wanLink = channel.WanLink;
          if (wanLink != null && wanLink.PortNumber > 0 && !portList.Contains(wanLink.PortNumber))
            portList.Add(wanLink.PortNumber);
        }
      }

      // Starting number if there are none in use...
      if (portList.Count == 0)
        portList.Add(kInitPortNumber);

      portList.Sort();
      return portList;
    }
      
    /// <summary>
    /// For each link from source on vs, the link first gets a port if it lacks one, avoiding
    /// source's and the peer's public-address ports. When that peer is not destination, destination
    /// must also be joined to the peer. An existing matching channel is reused and given a port if
    /// it has none. Otherwise a new channel is reserved with the next free port and the Internal
    /// ring group. DoAssignWanChannel then sets that link up from destination toward the peer.
    /// </summary>
    private void ConfigureChannels(I_iSeriesGatewayCapable sourceGateway, I_iSeriesGatewayCapable destinationGateway, List<int> usedPorts, BusinessModel.VoiceService vs) {
      List<int> publicSite1InvalidPorts = GetInvalidPublicAddressPorts(sourceGateway);
      List<int> publicSite2InvalidPorts = GetInvalidPublicAddressPorts(destinationGateway);

      foreach (WanDeviceChannel channel in sourceGateway.WanChannels) {
        if (channel.WanLink != null && channel.WanLink.VoiceServiceId == vs.Id) {
          I_iSeriesGatewayCapable inLoop = OtherGateway(channel.WanLink, sourceGateway);
          List<int> publicSite3InvalidPorts = GetInvalidPublicAddressPorts(inLoop);

          // Copies are made so the per-peer additions do not pile up in the source's list across
          // loop passes.
          List<int> allInvalidPorts1 = new List<int>(publicSite1InvalidPorts);
          allInvalidPorts1.AddRange(publicSite3InvalidPorts);
          AssignValidPort(channel.WanLink, allInvalidPorts1, usedPorts);

          if (destinationGateway.Equals(inLoop) == false) {
            List<int> allInvalidPorts2 = new List<int>(publicSite2InvalidPorts);
            allInvalidPorts2.AddRange(publicSite3InvalidPorts);

            // A channel already joining destination to this peer on vs keeps its ring group. Its
            // port is assigned only when it is still 0.
            WanDeviceChannel wanLinkAlreadyAssigned = FindGatewaysMatchingWanChannel(destinationGateway, inLoop, vs);

            int newPort = 0;
            RingGroup rg = RingGroup.Internal;
            if (wanLinkAlreadyAssigned != null) {
              AssignValidPort(wanLinkAlreadyAssigned.WanLink, allInvalidPorts2, usedPorts);
              newPort = wanLinkAlreadyAssigned.WanLink.PortNumber;
              rg = wanLinkAlreadyAssigned.WanLink.RingGroup;
            }
            else {
              // The new channel uses the voice service object of the link being mirrored. A null
              // result means destination has no free WAN channel.
              wanLinkAlreadyAssigned = destinationGateway.ConfigureWanChannel(channel.WanLink.VoiceService);
              if (wanLinkAlreadyAssigned == null)
                throw new Exceptions.DestinationGatewayFullException(
                  string.Format(Resources.GatewayNoFreeWanChannel, (destinationGateway as BusinessModel.Device).UnitName));
              newPort = NextValidPortNumber(allInvalidPorts2, usedPorts);
            }
            DoAssignWanChannel(destinationGateway, wanLinkAlreadyAssigned, inLoop, channel.WanLink.VoiceService, newPort, rg);
          }
        }
      }
    }

    /// <summary>
    /// Throws GatewaysOnSameRegionException naming the earlier and the later gateway when two mesh
    /// gateways share a region. Entries that are not Device instances are skipped. The dictionary
    /// maps region id to the first gateway seen there.
    /// </summary>
    private void EnsureMeshGatewaysHaveUniqueRegions(List<I_iSeriesGatewayCapable> gateways) {
      Dictionary<int, BusinessModel.Device> regionIds = new Dictionary<int, BusinessModel.Device>();

      foreach (I_iSeriesGatewayCapable iGwy in gateways) {
        BusinessModel.Device gw = iGwy as BusinessModel.Device;
        if (gw != null) {
          if (regionIds.ContainsKey(gw.RegionId.Value)) {
            BusinessModel.Device d;
            if (regionIds.TryGetValue(gw.RegionId.Value, out d)) {
              string g1 = d.UnitName;
              string g2 = gw.UnitName;
              throw new GatewaysOnSameRegionException(string.Format(Resources.MeshGatewayUniqueRegion, g1, g2));
            } else {
              throw new BadLogicException("EnsureMeshGatewaysHaveUniqueRegions failed to generate appropriate error message");
            }
          } else {
            regionIds.Add(gw.RegionId.Value, gw);
          }
        }
      }
    }
    
    /// <summary>
    /// Runs ConfigureChannels once for each unordered pair (i&lt;j). Example: for 3 gateways the
    /// pairs are (0,1), (0,2) and (1,2), which gives n(n-1)/2 calls. All calls share usedPorts, so
    /// ports handed out earlier are avoided later.
    /// </summary>
    private void FinalizeMeshConfiguration(List<I_iSeriesGatewayCapable> gateways, BusinessModel.VoiceService vs) {
      List<int> usedPorts = GetUsedPortList(gateways);

      for (int i=0; i<gateways.Count; i++) {
        I_iSeriesGatewayCapable sourceGateway = gateways[i];
        for (int j = i+1; j < gateways.Count; j++) {
          I_iSeriesGatewayCapable destinationGateway = gateways[j];
          ConfigureChannels(sourceGateway, destinationGateway, usedPorts, vs);
        }
      }
    }
		
    /// <summary>
    /// Starts from the last (highest) used port and steps by 2 until a port is neither used nor
    /// invalid, keeping its parity. Past 65354 the search restarts at 1024. Example: used [7998,
    /// 8000] and invalid [8002] rejects 8002, picks 8004, and leaves used as [7998, 8000, 8004].
    /// </summary>
    private int NextValidPortNumber(List<int> invalidPorts, List<int> usedPorts) {
      int currentMax = usedPorts[usedPorts.Count-1];
      do {
        currentMax += 2;
        if (currentMax > 65354)
          currentMax = 1024;
        
      } while (usedPorts.Contains(currentMax) || invalidPorts.Contains(currentMax));

      // Update the caller's list, so another gateway won't conflict.
      usedPorts.Add(currentMax);

      return currentMax;
    }

    /// <summary>
    /// Only links with port 0 get a port. A link that already has a port keeps it, even if that
    /// port is in invalidPorts.
    /// </summary>
    private void AssignValidPort(DeviceWanLink deviceWanLink, List<int> invalidPorts, List<int> usedPorts) {
      if (deviceWanLink != null && deviceWanLink.PortNumber == 0)
        deviceWanLink.PortNumber = NextValidPortNumber(invalidPorts, usedPorts);
    }

    /// <summary>
    /// Returns the first channel of gateway1 whose link's opposite end is gateway2 and whose voice
    /// service is vs, or null when there is none.
    /// </summary>
    private WanDeviceChannel FindGatewaysMatchingWanChannel(I_iSeriesGatewayCapable gateway1, I_iSeriesGatewayCapable gateway2, BusinessModel.VoiceService vs) {
      foreach (WanDeviceChannel aWanChannel in gateway1.WanChannels) {
        if (gateway2.Equals(OtherGateway(aWanChannel, gateway1)))
          if (aWanChannel.WanLink.VoiceServiceId == vs.Id)
            return aWanChannel;
      }
      return null;
    }

    /// <summary>
    /// Called after a channel's voice service changes. In one-VS hub and five-mesh modes every
    /// other linked channel is reassigned. In the two-VS modes only channels with the same
    /// SourceGroup are reassigned. Any other mode changes nothing.
    /// </summary>
    private void ReconfigureOtherConnections(I_iSeriesGatewayCapable sourceGateway, WanDeviceChannel updatedChannel, BusinessModel.VoiceService voiceService) {

      if (sourceGateway.GatewayMode == GatewayMode.OneVoiceServiceFourSitesHub || sourceGateway.GatewayMode == GatewayMode.OneVoiceServiceFiveSitesMesh) {
        // only need to ensure WAN links of all other channels point to those channels' current destinations
        foreach (WanDeviceChannel wanChannel in sourceGateway.WanChannels) {
          if (wanChannel.WanLink != null && wanChannel.WanChannelNumber != updatedChannel.WanChannelNumber)
            ReassignConnection(sourceGateway, wanChannel, voiceService);
        }
      }
      else if (sourceGateway.GatewayMode == GatewayMode.TwoVoiceServicesTwoSitesHub || sourceGateway.GatewayMode == GatewayMode.TwoVoiceServicesThreeSitesMesh) {
        // port assignments need to be checked
        foreach (WanDeviceChannel wanChannel in sourceGateway.WanChannels) {
          if (wanChannel.WanLink != null && wanChannel.WanChannelNumber != updatedChannel.WanChannelNumber && wanChannel.SourceGroup == updatedChannel.SourceGroup)
            ReassignConnection(sourceGateway, wanChannel, voiceService);
        }
      }
    }

    /// <summary>
    /// Gateway links are rebuilt through DoAssignWanChannel and third-party links through the RTP
    /// address path. Relay and receiver links are left unchanged.
    /// </summary>
    private void ReassignConnection(I_iSeriesGatewayCapable sourceGateway, WanDeviceChannel channelToReassign, BusinessModel.VoiceService voiceService) {
      if (channelToReassign.WanLink.LinkType == WanLinkType.iSeriesGateway)
        ReassignGatewayConnection(sourceGateway, channelToReassign, voiceService);
      else if (channelToReassign.WanLink.LinkType == WanLinkType.ThirdParty) 
        ReassignRtpAddressConnection(sourceGateway, channelToReassign, voiceService);
    }

    private void ReassignGatewayConnection(I_iSeriesGatewayCapable sourceGateway, WanDeviceChannel channelToReassign, BusinessModel.VoiceService voiceService) {
      I_iSeriesGatewayCapable gatewayTo = OtherGateway(channelToReassign, sourceGateway);
      // Reuses the channel's current port and ring group, so DoAssignWanChannel re-checks that
      // port against public-address ports.
      DoAssignWanChannel(sourceGateway, channelToReassign, gatewayTo, voiceService, channelToReassign.WanLink.PortNumber, channelToReassign.WanLink.RingGroup);
    }

    /// <summary>
    /// Reapplies the RTP link with its existing address id and port under the new voice service,
    /// then recomputes the LAN source channel. Nothing happens if the gateway is not a Device.
    /// </summary>
    private void ReassignRtpAddressConnection(I_iSeriesGatewayCapable sourceGateway, WanDeviceChannel channelToReassign, BusinessModel.VoiceService voiceService) {
      BusinessModel.Device deviceSource = sourceGateway as BusinessModel.Device;
      if (deviceSource != null) {
	  AssignRtpConnectionAddressWanLink(channelToReassign, deviceSource, voiceService, channelToReassign.WanLink.RtpConnectionAddressId, channelToReassign.WanLink.PortNumber);
        channelToReassign.LanChannelNumber = sourceGateway.WanSourceChannel(voiceService.Id);
      }
    }

    /// <summary>
    /// The address strings are read through Length, so both must be non-null, and at least one must
    /// be non-empty. The port must lie in 1024..65534 inclusive. Example: 1023 and 65535 fail,
    /// while 1024 passes.
    /// </summary>
    private static void CheckNetworkConnectionArguments(I_iSeriesGatewayCapable sourceGateway, string networkAddress, string DNSName, int port) {
      if (sourceGateway == null)
        throw new ArgumentException("The source device must be IGatewayCapable.");

      if (networkAddress.Length == 0 && DNSName.Length == 0)
        throw new ArgumentException("At least one of an IP Address or DNS Name must be supplied.");
      
      if (port < 1024 || port > 65534)
        throw new ArgumentException(Constants.InvalidPortMessage);
    }

    private static void CheckRtpAddressConnectionArguments(I_iSeriesGatewayCapable sourceGateway, int rtpConnectionAddressId, int port) {
      if (sourceGateway == null)
        throw new ArgumentException("The source device must be IGatewayCapable.");

      // -1 is the "no address chosen" marker for the RTP connection address id.
      if (rtpConnectionAddressId == -1)
        throw new ArgumentException("RTP Connection Address Id must be supplied.");
      
      if (port < 1024 || port > 65534)
        throw new ArgumentException(Constants.InvalidPortMessage);
    }

    /// <summary>
    /// Reports a clash when some other link on the receiver uses the same port and either the same
    /// non-empty IP or the same non-empty DNS name. The receiver channel's current link (id -1 if
    /// none) is excluded. Example: port 5004 with IP x on another link clashes, but port 5006 with
    /// IP x does not.
    /// </summary>
    private bool HasNetworkAddressConflictOnThisReceiver(I_iSeriesGatewayCapable receiver, DeviceWanLink wanLink, string ipAddress, string dnsName, int port) {
      int wanLinkId = -1;
      if (wanLink != null)
        wanLinkId = wanLink.Id;

      foreach (WanDeviceChannel wdc in receiver.WanChannels) {
        if (wdc.WanLink != null)
          if (wdc.WanLink.Id != wanLinkId)
            if (port == wdc.WanLink.PortNumber) {
              //does this gateway have any WAN channels with this address and port?
              if (ipAddress != string.Empty && ipAddress == wdc.WanLink.RelayAddress)
                return true;

              if (dnsName != string.Empty && dnsName == wdc.WanLink.DNSRelayAddress)
                return true;
            }
      }

      return false;
    }

    /// <summary>
    /// A clash needs both the same address id and the same port on another link of this gateway.
    /// The link being edited is excluded, and -1 stands in when there is none.
    /// </summary>
    private bool HasRtpAddressAndPortConflictOnThisDevice(I_iSeriesGatewayCapable gateway, DeviceWanLink wanLink, int addressId, int port) {
      int wanLinkId = -1;
      if (wanLink != null)
        wanLinkId = wanLink.Id;

      foreach (WanDeviceChannel wdc in gateway.WanChannels) {
        if (wdc.WanLink != null)
          if (wdc.WanLink.Id != wanLinkId)
            if (addressId == wdc.WanLink.RtpConnectionAddressId && port == wdc.WanLink.PortNumber)
                return true;
      }

      return false;
    }

    /// <summary>
    /// Only an existing link is checked. A brand-new connection (null link) never reports a clash
    /// here. The check looks at channels of devices on this link that hold other iSeriesReceiver
    /// links with the same port and a matching non-empty IP or DNS name.
    /// </summary>
    private bool HasNetworkAddressConflictOnAnyReceivers(DeviceWanLink wanLink, string ipAddress, string dnsName, int port) {
      if (wanLink != null) {
        //if editing an existing connection, does any other receiver have this address?
        IList<BusinessModel.Device> listOfReceivers = Domains.Device.ListByWanLink(wanLink.Id);
        foreach (BusinessModel.Device wdevice in listOfReceivers) {
          I_iSeriesGatewayCapable receiver = (wdevice as I_iSeriesGatewayCapable);
          if (receiver != null) {
            foreach (WanDeviceChannel wdc in receiver.WanChannels) {
              DeviceWanLink wanLink1 = wdc.WanLink;
              if (wanLink1 != null)
                if (wanLink1.Id != wanLink.Id)
                  if (wanLink1.LinkType == WanLinkType.iSeriesReceiver)
                    if (wanLink1.PortNumber == port) {
                      //does any other receiver have this address and port?
                      if (wanLink1.RelayAddress != string.Empty && wanLink1.RelayAddress == ipAddress)
                        return true;

                      if (wanLink1.DNSRelayAddress != string.Empty && wanLink1.DNSRelayAddress == dnsName)
                        return true;
                    }
            }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Reuses the channel's link or creates and wires a new one, then sets gateway A, both relay
    /// addresses, port and voice service. The link type is left to the caller.
    /// </summary>
    private void AssignNetworkConnectionWanLink(WanDeviceChannel wanConnection, BusinessModel.Device sourceGateway, BusinessModel.VoiceService voiceService, string networkAddress, string DNSName, int port) {
      
      if (wanConnection.WanLink == null) {
        wanConnection.WanLinkId = Domains.Device.CreateWanlink().Id;
        WireupWanLinkEvents(wanConnection.WanLink);
        wanConnection.WanLink.AlwaysSendUpdates();
      }

      wanConnection.WanLink.GatewayDeviceA = sourceGateway;
      wanConnection.WanLink.RelayAddress = networkAddress;
      wanConnection.WanLink.DNSRelayAddress = DNSName;
      wanConnection.WanLink.PortNumber = port;
      wanConnection.WanLink.VoiceService = voiceService;
    }
    
    /// <summary>
    /// Same pattern as the network-address variant, but it stores an RTP connection address id
    /// instead of IP or DNS strings. The caller sets the link type.
    /// </summary>
    private void AssignRtpConnectionAddressWanLink(WanDeviceChannel wanConnection, BusinessModel.Device sourceGateway, BusinessModel.VoiceService voiceService, int addressId, int port) {
      
      if (wanConnection.WanLink == null) {
      wanConnection.WanLinkId = Domains.Device.CreateWanlink().Id;
        WireupWanLinkEvents(wanConnection.WanLink);
        wanConnection.WanLink.AlwaysSendUpdates();
      }

      wanConnection.WanLink.GatewayDeviceA = sourceGateway;
      wanConnection.WanLink.RtpConnectionAddressId = addressId;
      wanConnection.WanLink.PortNumber = port;
      wanConnection.WanLink.VoiceService = voiceService;
    }
    #region internal methods
    /// <summary>
    /// Only the two mesh modes need follow-up work, which is expanding the new link across the
    /// mesh. Hub, two-site, off and relay modes need none, any other mode raises
    /// NotImplementedException, and devices that are not gateway-capable are ignored.
    /// </summary>
    private void ConfigureGateway(BusinessModel.Device device, BusinessModel.VoiceService vs) {
      if (device is I_iSeriesGatewayCapable) {
        I_iSeriesGatewayCapable sourceGateway = device as I_iSeriesGatewayCapable;

        switch(sourceGateway.GatewayMode) {
          case GatewayMode.Off:
          case GatewayMode.OneVoiceServiceFourSitesHub:
          case GatewayMode.TwoVoiceServicesTwoSitesHub:
          case GatewayMode.FourVoiceServicesTwoSites:
          case GatewayMode.Relay:
            break;
          case GatewayMode.OneVoiceServiceFiveSitesMesh:
          case GatewayMode.TwoVoiceServicesThreeSitesMesh:
            ConfigureMesh(sourceGateway, sourceGateway.GatewayMode, vs);
            break;
          default:
		    // GatewayMode values not listed in the switch reach this branch.
		    throw new NotImplementedException(string.Format("ConfigureWanChannels not set up for {0} yet", sourceGateway.GatewayMode));
        }
      }
    }
    #endregion

    #region public methods
    /// <summary>
    /// Rejects devices that are not gateway-capable before reaching the index-based overload.
    /// </summary>
    public void ClearWanChannel(BusinessModel.Device sourceGateway, int wanChannelNumber) {
      //now that we know the gateway is something set up for clearing gateway connections
      //lets have that gateway clear the WanLink for the given WanDeviceChannel
      I_iSeriesGatewayCapable g = sourceGateway as I_iSeriesGatewayCapable;
      if (g == null)
        throw new ArgumentException("Device passed must be gateway capable.");
      ClearWanChannel(g, wanChannelNumber);
    }
    /// <summary>
    /// wanChannelNumber is 1-based: channel 1 is index 0. The whole ClearWanLink sequence runs,
    /// including peer release.
    /// </summary>
    public void ClearWanChannel(I_iSeriesGatewayCapable gateway, int wanChannelNumber) {
      //get the index to the wanChannelNumber we are trying to clear
      WanDeviceChannel channel = gateway.WanChannels[wanChannelNumber - 1];
      //clear the wanlink for this WanDeviceChannel
      ClearWanLink(channel);
    }

    #region Mesh gateway methods

    /// <summary>
    /// The order matters. The size limit is enforced while the list is built, and region uniqueness
    /// is checked before FinalizeMeshConfiguration assigns any ports or creates any mesh links.
    /// </summary>
    private void ConfigureMesh(I_iSeriesGatewayCapable sourceGateway, GatewayMode mode, BusinessModel.VoiceService vs) {
      List<I_iSeriesGatewayCapable> meshGateways = CalculateMeshGatewayList(sourceGateway, mode, vs);
      EnsureMeshGatewaysHaveUniqueRegions(meshGateways);
      FinalizeMeshConfiguration(meshGateways, vs);
    }
    #endregion
    /// <summary>
    /// With sourceGatewayId &lt;= 0 only the site/region check runs. Otherwise the receiver channel
    /// is attached to the first Relay link on the source that carries voiceServiceId, and a WAN
    /// channel settings request is built for the receiver.
    /// </summary>
    public void AssignReceiverChannel(BusinessModel.Device receiverDevice,
                                      int wanChannelNumber, int sourceGatewayId,
                                      int voiceServiceId) {
      CMS.BusinessProcess.Device.EnsureDeviceHasSiteAndRegion(receiverDevice);
      if (sourceGatewayId > 0) {
        I_iSeriesGatewayCapable receiver = receiverDevice as I_iSeriesGatewayCapable;
        if (receiver == null)
          throw new ArgumentException("Receiver device passed must be gateway capable.");

        I_iSeriesGatewayCapable sourceGateway = Domains.Device.LoadByID(sourceGatewayId) as I_iSeriesGatewayCapable;
        if (sourceGateway == null)
          throw new ArgumentException("Source device passed must be gateway capable.");

        DeviceWanLink foundWanLink = null;
        // Only the first matching relay link is used, even if the source has several on this voice
        // service.
        foreach (WanDeviceChannel wdc in sourceGateway.WanChannels) {
          if (   wdc.WanLink != null
              && wdc.WanLink.VoiceServiceId == voiceServiceId
              && wdc.WanLink.LinkType == WanLinkType.Relay) {
            foundWanLink = wdc.WanLink;
            break;
          }
        }

        if (foundWanLink == null)
          throw new DeviceConnectionException(Resources.VoiceServiceUnavailableOnSource);

        WanDeviceChannel channelToAssignLink = receiver.WanChannels[wanChannelNumber - 1];

        //before hooking the receiver to this WanLink, lets make sure it is not ALREADY hooked
        //to this gateway with the same address / port combo...
        if (HasNetworkAddressConflictOnThisReceiver(receiver, channelToAssignLink.WanLink, foundWanLink.RelayAddress, foundWanLink.DNSRelayAddress, foundWanLink.PortNumber))
          throw new AddressConflictException(Resources.ReceiverConflictOnThis);

        //if the wanDeviceChannel we are assigning this IServiesReciever to already has
        //a wanlink assigned and it is NOT of WanLinkType iserviesreceiver,
        //then we need to call clearwanlink on this WanChannel so it can clean up the
        //other connection and so on ClearOtherWanLink really doesnt work on iServiesReceiver connections
        if ((channelToAssignLink.WanLink != null) && (channelToAssignLink.WanLink.LinkType != WanLinkType.iSeriesReceiver)) {
          ClearWanLink(channelToAssignLink);
        }

        // Associate with an iSeries WanLink (rather than deviceless)
        channelToAssignLink.WanLinkId = foundWanLink.Id;

        // For receivers the LAN channel number is set to the WAN channel number itself, not looked
        // up through WanSourceChannel.
        channelToAssignLink.LanChannelNumber = wanChannelNumber;
		// Generate the Extended Request for Receiver Address, no mattter which kind.
		Domains.RequestBuilder.AddWANChannelSettings(receiverDevice, channelToAssignLink, receiver.GatewayMode);
      }
    }
    /// <summary>
    /// Used to assign relay servers to iseries gateways.
    /// </summary>
    public void AssignRelaySourceChannel(BusinessModel.Device sourceDevice, int wanChannelNumber,
                                          string relayIPAddress, string relayDNSName,
                                          int voiceServiceId, int port) {
		// Relay sources need a hoot-mode voice service. Arguments are checked before the voice
		// service is loaded, and the address/port must not clash with receivers of the link being
		// edited.
		CMS.BusinessProcess.Device.EnsureDeviceHasSiteAndRegion(sourceDevice);
		CheckNetworkConnectionArguments(sourceDevice as I_iSeriesGatewayCapable, relayIPAddress, relayDNSName, port);

		I_iSeriesGatewayCapable sourceGateway = sourceDevice as I_iSeriesGatewayCapable;
		BusinessModel.VoiceService voiceService = Domains.VoiceService.LoadVoiceService(voiceServiceId);

		if (!BusinessProcess.VoiceService.IsHootMode(voiceService.Mode)) {
			throw new DeviceConnectionException(Resources.DeviceConnectionUnsupportedRelayVoiceService);
		}

		WanDeviceChannel wanConnection = sourceGateway.WanChannels[wanChannelNumber - 1];

		if (HasNetworkAddressConflictOnAnyReceivers(wanConnection.WanLink, relayIPAddress, relayDNSName, port))
			throw new AddressConflictException(Resources.ReceiverConflictOnAnother);

		// An existing relay link is kept and updated in place, so receivers attached to it by id
		// stay attached. Any other link type has its peer side released and is detached, and
		// AssignNetworkConnectionWanLink then creates a new link.
		if (wanConnection.WanLink != null && (wanConnection.WanLink.LinkType != WanLinkType.Relay)) {
			ClearOtherGatewayChannel(wanConnection);
			wanConnection.WanLinkId = null;
		}

		AssignNetworkConnectionWanLink(wanConnection, sourceDevice, voiceService, relayIPAddress, relayDNSName, port);

		wanConnection.WanLink.LinkType = WanLinkType.Relay;
		wanConnection.LanChannelNumber = wanChannelNumber;		
    }

    /// <summary>
    /// Used to assign an RTP address to a iSeries source channel.
    /// </summary>
    public void AssignRtpAddressConnection(BusinessModel.Device sourceDevice, int wanChannelNumber,
                                          int voiceServiceId, int rtpConnectionAddressId, int port, RingGroup ringGroup) {
		// A null gateway is rejected by CheckRtpAddressConnectionArguments before the channel is
		// indexed. The address/port pair must be free on this gateway.
		CMS.BusinessProcess.Device.EnsureDeviceHasSiteAndRegion(sourceDevice);

		I_iSeriesGatewayCapable sourceGateway = sourceDevice as I_iSeriesGatewayCapable;
		CheckRtpAddressConnectionArguments(sourceGateway, rtpConnectionAddressId, port);

		WanDeviceChannel wanConnection = sourceGateway.WanChannels[wanChannelNumber - 1];

		if (HasRtpAddressAndPortConflictOnThisDevice(sourceGateway, wanConnection.WanLink, rtpConnectionAddressId, port))
			throw new AddressConflictException(Resources.DeviceConnectionAddressAndPortInUse);

		//clearing wan links was causing an issue with setting 3rd party relays on
		//hub-style wanlink connections (like 4 sites) because it would clear all the wan
		//links, changing the "voiceserviceid" in the "ReconfigureOtherConnections" which
		//caused it ot not reconfigure the other sites.  we will check the voiceserviceid
		//first and compare it to the current one at the end before we call reconfigure other connectioins
		int currentVoiceServiceId = -1;
		if (wanConnection.WanLink != null)
			currentVoiceServiceId = wanConnection.WanLink.VoiceServiceId;

		// Clear the other gateway's existing WAN channel assignment (if this channel was assigned with a gateway or legacy 3rd party)
		if (wanConnection.WanLink != null && (wanConnection.WanLink.LinkType != WanLinkType.ThirdParty)) {
			ClearOtherGatewayChannel(wanConnection);
			wanConnection.WanLinkId = null;
		}

		BusinessModel.VoiceService vs = Domains.VoiceService.LoadVoiceService(voiceServiceId);

		AssignRtpConnectionAddressWanLink(wanConnection, sourceDevice, vs, rtpConnectionAddressId, port);

		wanConnection.WanLink.LinkType = WanLinkType.ThirdParty;
		wanConnection.WanLink.RingGroup = ringGroup;
		wanConnection.LanChannelNumber = sourceGateway.WanSourceChannel(voiceServiceId);

		// Other connections are reconfigured only when the channel had a link before and its voice
		// service actually changed.
		if (currentVoiceServiceId != -1 && currentVoiceServiceId != voiceServiceId) {
			ReconfigureOtherConnections(sourceGateway, wanConnection, vs);
		}
    }

    /// <summary>
    /// Without a port, only the two-VS modes may be assigned; every other gateway mode needs an
    /// explicit port. Port 0 is then passed on, and DoAssignWanChannel treats it as unset and skips
    /// the public-port check.
    /// </summary>
    public void AssignWanChannel(BusinessModel.Device sourceDevice, int wanChannelNumber, int destinationGatewayId, int voiceServiceId, RingGroup ringGroup) {
      if (sourceDevice is I_iSeriesGatewayCapable) {
        switch((sourceDevice as I_iSeriesGatewayCapable).GatewayMode) {
          case GatewayMode.TwoVoiceServicesTwoSitesHub:
          case GatewayMode.TwoVoiceServicesThreeSitesMesh:
            break;
            
          default:
            throw new BadLogicException(String.Format("Need to provide a port number when sourceDevice has a gateway mode of {0}", (sourceDevice as I_iSeriesGatewayCapable).GatewayMode));
        }
      }

      AssignWanChannel(sourceDevice, wanChannelNumber, destinationGatewayId, voiceServiceId, 0, ringGroup);
    }
    
    /// <summary>
    /// Nothing happens unless destinationGatewayId &gt; 0. Both devices must have a site and
    /// region. A non-gateway link on the channel is fully cleared first. After assignment, other
    /// connections are reconfigured if the voice service changed, and mesh modes are expanded.
    /// </summary>
    public void AssignWanChannel(BusinessModel.Device sourceDevice, int wanChannelNumber, int destinationGatewayId, int voiceServiceId, int port, RingGroup ringGroup) {
		CMS.BusinessProcess.Device.EnsureDeviceHasSiteAndRegion(sourceDevice);
      if (destinationGatewayId > 0) {
        I_iSeriesGatewayCapable sourceGateway = sourceDevice as I_iSeriesGatewayCapable;

        if (sourceGateway == null)
          throw new BadLogicException("Source device must be iSeriesGatewayCapable.");

        BusinessModel.Device dgdevice = Domains.Device.LoadByID(destinationGatewayId);

        I_iSeriesGatewayCapable destinationGateway = dgdevice as I_iSeriesGatewayCapable;
        if (destinationGateway == null)
          throw new BadLogicException("Destination device must be iSeriesGatewayCapable.");

		CMS.BusinessProcess.Device.EnsureDeviceHasSiteAndRegion(dgdevice);

        WanDeviceChannel channelToAssignLink = sourceGateway.WanChannels[wanChannelNumber - 1];

        int currentVoiceServiceId = -1;
        if (channelToAssignLink.WanLink != null)
          currentVoiceServiceId =  channelToAssignLink.WanLink.VoiceServiceId;

        // Clear the original (if this channel was not assigned with a gateway)
        if (channelToAssignLink.WanLink != null && (channelToAssignLink.WanLink.LinkType != WanLinkType.iSeriesGateway)) {
          // Existing iSeriesGateway links are not cleared here. DoAssignWanChannel reuses them
          // when both endpoints and voice service still match, and replaces them otherwise.
          ClearWanLink(channelToAssignLink);
        }

        BusinessModel.VoiceService vs = Domains.VoiceService.LoadVoiceService(voiceServiceId);
        DoAssignWanChannel(sourceGateway, channelToAssignLink, destinationGateway, vs, port, ringGroup);
        if (currentVoiceServiceId != -1 && currentVoiceServiceId != voiceServiceId) {
          ReconfigureOtherConnections(sourceGateway, channelToAssignLink, vs);
        }
        // Runs after the link is assigned, so the mesh computation already sees the new peer.
        ConfigureGateway((sourceDevice), vs);
      }
    }
    
    /// <summary>
    /// A channel counts when its link has a voice service (not -1) and has a gateway opposite this
    /// one (not -1). A null gateway gives false.
    /// </summary>
    public static bool HasConnectionToAnotherGateway(I_iSeriesGatewayCapable gateway) {
      if (gateway == null)
        return false;

      foreach (WanDeviceChannel wdc in gateway.WanChannels) {
        DeviceWanLink wl = wdc.WanLink;
        if (wl != null && wl.VoiceServiceId != -1)
          if (wl.GetOtherGatewayId(gateway.Id) != -1)
            return true;
      }

      return false;
    }

    /// <summary>
    /// True as soon as any channel has a link with an assigned voice service. A null gateway gives
    /// false.
    /// </summary>
    public static bool HasAnyWANChannelsConfigured(I_iSeriesGatewayCapable gateway) {
      if (gateway == null)
        return false;

      foreach (WanDeviceChannel wdc in gateway.WanChannels) {
        DeviceWanLink wl = wdc.WanLink;
        if (wl != null && wl.VoiceServiceId != -1)
          return true;
      }

      return false;
    }

    /// <summary>
    /// False if any channel lacks a link or has voice service -1. A gateway with no channels at all
    /// returns true.
    /// </summary>
    public static bool HasAllWANChannelsConfigured(I_iSeriesGatewayCapable gateway) {
      if (gateway == null)
        return false;

      foreach (WanDeviceChannel wdc in gateway.WanChannels) {
        DeviceWanLink wl = wdc.WanLink;
        if (wl == null || wl.VoiceServiceId == -1)
          return false;
      }

      return true;
    }
    
    /// <summary>
    /// iSeries gateways compare their region with each iSeriesGateway peer, and IG330 devices do
    /// the same over gateway-to-gateway RTP links. The result is true at the first peer in a
    /// different region. Other device types return false.
    /// </summary>
    public bool HasConnectionToAnotherRegion(BusinessModel.Device device) {
      if (device is I_iSeriesGatewayCapable) {
        foreach (WanDeviceChannel wdc in (device as I_iSeriesGatewayCapable).WanChannels) {
          DeviceWanLink wl = wdc.WanLink;
          if (wl != null && wl.LinkType == WanLinkType.iSeriesGateway) {
            int otherGatewayId = wl.GetOtherGatewayId(device.Id);
            BusinessModel.Device otherGateway = Domains.Device.LoadByID(otherGatewayId);
            if (device.RegionId.Value != otherGateway.RegionId.Value)
              return true;
          }
        }
      }
      else {
        if (device is IG330) {
          IList<RtpLink> rtpLinks = Domains.Device.ListRtpLinkByDevice(device.Id);
          foreach (RtpLink rtpLink in rtpLinks) {
            if (rtpLink is RtpLink_GatewayToGateway) {
              int otherGatewayId = (rtpLink as RtpLink_GatewayToGateway).GetOtherGatewayId(device.Id);

              BusinessModel.Device otherGateway = Domains.Device.LoadByID(otherGatewayId);
              if (device.RegionId.Value != otherGateway.RegionId.Value)
                return true;
            }
          }
        }
      }
      return false;
    }
    #endregion

    #region public static methods
    /// <summary>
    /// Order of precedence: the destination's public address, then for an IG330 a redundancy shared
    /// address, then its IPv6 address when both sides support and have IPv6, and otherwise its IPv4
    /// address. IPv6 support requires both devices to be IPv6-compatible and configured.
    /// </summary>
    internal static IPAddress GetDestinationGatewayAddress(BusinessModel.Device sourceGateway, BusinessModel.Device destinationGateway) {
      bool ip6support = false;

      if (FirmwareCompatability.IsDeviceIP6CompatibleAndConfigured(sourceGateway.Type, sourceGateway.FirmwareVersion, sourceGateway.IP6Address) &&
          FirmwareCompatability.IsDeviceIP6CompatibleAndConfigured(destinationGateway.Type, destinationGateway.FirmwareVersion, destinationGateway.IP6Address))
        ip6support = true;

      if (destinationGateway.UsePublicAddress) {
        return destinationGateway.PublicAddress;
      }
      else {
        if (destinationGateway.Type == DeviceType.IG330) {
          IG330 ig330 = destinationGateway as IG330;
          // The redundancy branch is entered only when a shared IPv4 address is set. Example: both
          // sides have IPv6 but no shared IPv6 address exists, so the shared IPv4 address is
          // returned.
          if (ig330.Redundancy != null && ig330.Redundancy.SharedIPAddress != null) {
            // IPv6 overrules the shared IP address...
            if (ip6support && (sourceGateway.IP6Address != null) && (destinationGateway.IP6Address != null) 
              && ig330.Redundancy.SharedIP6Address != null)
              return ig330.Redundancy.SharedIP6Address;
            else if (ig330.Redundancy.SharedIPAddress != null)
              return ig330.Redundancy.SharedIPAddress;
          }
        }
        if (ip6support) {
          if (sourceGateway.IP6Address != null && destinationGateway.IP6Address != null)
            return destinationGateway.IP6Address;
          else
            return destinationGateway.IPAddress;
        }
        else
          return destinationGateway.IPAddress;
      }
    }
    #endregion

    /// <summary>
    /// A null address becomes an empty string rather than a null string.
    /// </summary>
    internal static string GetDestinationGatewayAddressString(BusinessModel.Device sourceGateway, BusinessModel.Device destinationGateway) {
      IPAddress address = GetDestinationGatewayAddress(sourceGateway, destinationGateway);
      if (address == null)
        return string.Empty;

      return address.ToString();
    }

    /// <summary>
    /// Device-based variant with an explicit link id to exclude. Private-address devices get an
    /// empty list.
    /// </summary>
    internal List<int> GetInvalidPublicAddressPorts(BusinessModel.Device device, int linkIdBeingUpdated) {
      if (device.UsePublicAddress) {
        return GetPublicAddressPortsInUse(device, linkIdBeingUpdated);
      }
      return new List<int>(0);
    }

	/// <summary>
	/// Removes a gateway's side of a connection. On iSeries gateways only the channel's link id is
	/// nulled. On an IG330 the RTP channel for this device and link is deleted. Any other device
	/// type throws BadLogicException.
	/// </summary>
	internal void DeleteGatewayChannelForConnection(BusinessModel.Device gateway, int linkId) {
      if (gateway is I_iSeriesGatewayCapable) {
        ClearWanLinkFromGatewayChannel(gateway as I_iSeriesGatewayCapable, linkId);
      }
      else if (gateway is IG330) {
		RtpChannel rtpChannel = Domains.Device.LoadRtpChannelByDeviceAndRtpLink(gateway.Id, linkId);
		Domains.Device.DeleteRtpChannel(rtpChannel.ChannelGroupId, rtpChannel.ChannelNumber);
      }
      else throw new BadLogicException("Invalid gateway.");

    }
    
    /// <summary>
    /// Only the link id is nulled. The channel's LAN number and the link's other endpoint are left
    /// as they are.
    /// </summary>
    internal void ClearWanLinkFromGatewayChannel(I_iSeriesGatewayCapable device, int linkId) {
      WanDeviceChannel wdc = FindWanChannelUsingWanLink(device, linkId);

      if (wdc != null) { 
        wdc.WanLinkId = null;
      }
    }
    
    /// <summary>
    /// Returns the first channel whose link matches linkId, or null when none does. Channels
    /// without a link are skipped.
    /// </summary>
    internal WanDeviceChannel FindWanChannelUsingWanLink(I_iSeriesGatewayCapable device, int linkId) {
      foreach (WanDeviceChannel channel in device.WanChannels) {
        if (channel.WanLink != null && channel.WanLink.Equals(linkId))
          return channel;
      }
      return null;
    }

    /// <summary>
    /// The device must be iSeries gateway-capable, and this is checked before anything changes.
    /// After the swap, the settings of both channels are sent to the device using its current
    /// gateway mode.
    /// </summary>
    internal void SwapWANConnections(BusinessModel.Device sourceDevice, WanDeviceChannel firstConnection,
                                            WanDeviceChannel secondConnection) {
      I_iSeriesGatewayCapable gw1 = sourceDevice as I_iSeriesGatewayCapable;

      if (gw1 == null)
        throw new BadLogicException("Device must be iSeriesGatewayCapable to swap connections.");

      WanDeviceChannel.SwapConnections(firstConnection, secondConnection);
	  // Update the gateway
	  Domains.RequestBuilder.SendWanChannelSettings(sourceDevice, firstConnection, gw1.GatewayMode);
	  Domains.RequestBuilder.SendWanChannelSettings(sourceDevice, secondConnection, gw1.GatewayMode);
    }

    /// <summary>
    /// Must be called on each newly created link before its endpoints or voice service are read,
    /// since they resolve through these handlers. Gateway A and B access share one handler. Each
    /// call adds another subscription.
    /// </summary>
    internal void WireupWanLinkEvents(DeviceWanLink wanLink) {
      wanLink.AccessGatewayADevice    += new EventHandler<DeviceEventArgs>(DeviceWanLink_AccessGatewayDevice);
      wanLink.AccessGatewayBDevice    += new EventHandler<DeviceEventArgs>(DeviceWanLink_AccessGatewayDevice);
      wanLink.AccessVoiceService      += new EventHandler<VoiceServiceEventArgs>(DeviceWanLink_AccessVoiceService);
      wanLink.AssignGatewayBDevice    += new EventHandler<GatewayChangeEventArgs>(DeviceWanLink_AssignGatewayBDevice);
      wanLink.NetworkServiceAddressUpdate += new EventHandler<LinkNetworkServiceAddressUpdateEventArgs>(DeviceWanLink_NetworkServiceAddressUpdate);
      wanLink.NetworkAddressUpdate += new EventHandler<NetworkAddressUpdateEventArgs>(DeviceWanLink_NetworkAddressUpdate);
    }
  }
}
