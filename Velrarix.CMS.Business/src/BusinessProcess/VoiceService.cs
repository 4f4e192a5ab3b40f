/*
 * Manages voice services for the business layer, on top of one data-access object that is created
 * lazily and shared by every method on the instance. The list and load methods fetch models and
 * pass each one through WireVoiceServiceEvents. That hooks up lazy permission loading and the
 * request, file and ICS builders, so later property changes reach them. Create, update and delete
 * change the models through the data-access object and then call the inherited Update() to save.
 * The base class drives the transaction overrides at the end of the class.
 * ListAvailableForDeviceConnection holds most of the logic: it picks candidate voice services from
 * the device type, gateway mode and connection channel number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;

using System.Data.Common;

using Velrarix.CMS.Business.DataAccess;

using Velrarix.CMS.Common.Exceptions;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;


namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// DataObject lets design-time data-source tools find this class, and the
    /// DataObjectMethod(Select) attributes below mark which methods those tools offer as select
    /// methods.
    /// </summary>
    [DataObject]
    public class VoiceService : BusinessProcessUpdater, IVoiceService
    {
        #region data

        /// <summary>
        /// Stays null until VoiceServiceDA is first read, and the Update and UpdatePreTransaction
        /// overrides use that null to skip work when nothing was ever loaded or changed.
        /// </summary>
        private Business.DataAccess.VoiceService _voiceServiceDA;

        /// <summary>
        /// Every method goes through this property, so loads, news and deletes build up in one
        /// data-access instance until the inherited Update() pushes them out.
        /// </summary>
        internal Business.DataAccess.VoiceService VoiceServiceDA
        {
            get
            {
                if (_voiceServiceDA == null)
                {
                    // Created from the handler's data-access factory with this updater's
                    // Connection, so reads and writes share that connection.
                    _voiceServiceDA = Handler.DataAccess.GetVoiceService(Connection);
                }
                return _voiceServiceDA;
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Internal, so instances are built inside this assembly from a BusinessProcessHandler,
        /// which the base class keeps for Handler, Domains and Connection.
        /// </summary>
        internal VoiceService(BusinessProcessHandler handler)
            : base(handler)
        {
        }

        #endregion

        #region methods

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<BusinessModel.VoiceService> ListVoiceServices()
        {
            // Returns the data-access collection itself after wiring, not a copy, so each element
            // is the same instance the data-access layer holds.
            ReadOnlyCollection<BusinessModel.VoiceService> voiceServices = VoiceServiceDA.List();

            // wire events for each VoiceService so that provisioning
            // events happen when VoiceService properties change
            foreach (BusinessModel.VoiceService voiceService in voiceServices)
            {
                WireVoiceServiceEvents(voiceService);
            }

            return voiceServices;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<BusinessModel.VoiceService> ListVoiceServicesUnassignedByUser(int userId)
        {
            // Only positive user ids query anything; zero or a negative id returns null instead of
            // an empty collection, so callers must check for null.
            if (userId > 0)
            {
                ReadOnlyCollection<BusinessModel.VoiceService> voiceServices = VoiceServiceDA.ListUnassignedByUser(userId);

                // wire events for each VoiceService so that provisioning
                // events happen when VoiceService properties change
                foreach (BusinessModel.VoiceService voiceService in voiceServices)
                {
                    WireVoiceServiceEvents(voiceService);
                }

                return voiceServices;
            }
            return null;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<BusinessModel.VoiceService> ListVoiceServicesLanMixingOnRegion(int regionId, int deviceId)
        {
            // Holds only the voice services on the device's LAN mixing that still have free
            // capacity in the region.
            List<BusinessModel.VoiceService> voiceServices = new List<BusinessModel.VoiceService>();

            // Returns ids only, so each qualifying voice service is loaded and wired one by one
            // below.
            IEnumerable<int> deviceVoiceServiceIds = VoiceServiceDA.ListByDeviceAndLanMixing(deviceId);
            foreach (int dvsId in deviceVoiceServiceIds)
            {
                // 3 channels connection per lan mixing; 1 primary VS + 3 * VKS
                int totalAvailable = (Domains.RegionVoiceService.ListRegionVoiceServicesByRegionAndVoiceService(regionId, dvsId).Count - 1) / 3;
                // Counts the other devices already LAN mixing on this voice service in this
                // region; this device is not counted against itself.
                int total = Domains.Device.CountOtherLanMixersOnVoiceServiceAndRegion(deviceId, dvsId, regionId);
                // Example: 7 region entries give (7 - 1) / 3 = 2 slots; with one other mixer, 2 -
                // 1 = 1 > 0, so it is listed. With 6 entries, 5 / 3 is 1 under integer division.
                // With 0 entries, (0 - 1) / 3 truncates to 0, so it is never listed.
                if ((totalAvailable - total) > 0)
                {
                    BusinessModel.VoiceService availableVs = VoiceServiceDA.Load(dvsId);
                    WireVoiceServiceEvents(availableVs);
                    voiceServices.Add(availableVs);
                }
            }

            return voiceServices.AsReadOnly();
        }

        /// <summary>
        /// Same null rule as the user query: a non-positive region id returns null.
        /// RemoveAllLanMixingSubVoiceServicesOnRegion iterates this result directly.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.VoiceService> ListByRegion(int regionId)
        {
            if (regionId > 0)
            {
                ReadOnlyCollection<BusinessModel.VoiceService> voiceServices = VoiceServiceDA.ListByRegion(regionId);

                // wire events for each VoiceService so that provisioning
                // events happen when VoiceService properties change
                foreach (BusinessModel.VoiceService voiceService in voiceServices)
                {
                    WireVoiceServiceEvents(voiceService);
                }

                return voiceServices;
            }
            return null;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<BusinessModel.VoiceService> ListAvailableForDeviceChannel(int deviceId, int channelNumber)
        {
            // Unlike the other guards, zero passes here and only a negative device id returns
            // null; channelNumber is passed on unchecked.
            if (deviceId > -1)
            {
                ReadOnlyCollection<BusinessModel.VoiceService> voiceServices = VoiceServiceDA.ListByDeviceChannel(deviceId, channelNumber);

                // wire events for each VoiceService so that provisioning
                // events happen when VoiceService properties change
                foreach (BusinessModel.VoiceService voiceService in voiceServices)
                {
                    WireVoiceServiceEvents(voiceService);
                }

                return voiceServices;
            }
            return null;
        }

        public ReadOnlyCollection<BusinessModel.VoiceService> ListAvailableForDeviceConnection(int deviceId, int connectionChannelNumber)
        {
            List<BusinessModel.VoiceService> voiceServices = new List<BusinessModel.VoiceService>();

            // The device's concrete type and interfaces choose the branch below; a device that is
            // neither IG330 nor iSeries-gateway capable gets an empty collection.
            BusinessModel.Device device = Domains.Device.LoadByID(deviceId);
            if (device is IG330) 
            {
                IG330 ig = device as IG330;
                // IG330 path: each channel group that names a voice service is checked against the
                // region's provisioning, and groups whose VoiceServiceID is -1 are skipped.
                ReadOnlyCollection<DeviceChannelGroup> channelGroups = Domains.Device.ListDeviceChannelGroupByDevice(deviceId);
                foreach (DeviceChannelGroup dcg in channelGroups)
                {
                    if (dcg.VoiceServiceID != -1)
                    {
                        // Must be initialised because it is passed by ref; the region query may
                        // overwrite it with the protocol the voice service is provisioned with.
                        ProvisioningProtocol provisionedProtocol = ProvisioningProtocol.DMVS;
                        // device.RegionId.Value requires the device to have a region; an empty
                        // RegionId throws InvalidOperationException.
                        if (Domains.RegionVoiceService.IsVoiceServiceProvisionedOnRegion(device.RegionId.Value, dcg.VoiceServiceID, ref provisionedProtocol))
                        { // check protocol
                            switch (provisionedProtocol)
                            {
                                case ProvisioningProtocol.DMVS:
                                    // reference to VS is dropped to avoid swap with the same VS
                                    break;
                                case ProvisioningProtocol.DMVSWithSbRTP:
                                    // With EnableDMVS on, this case adds nothing, the same as
                                    // plain DMVS; with it off, the voice service is loaded and
                                    // offered.
                                    if (ig.EnableDMVS) break; // reference to VS is dropped and swapped to SBRTP
                                    voiceServices.Add(LoadVoiceService(dcg.VoiceServiceID));
                                    break; // reference to VS is held and swapped to DMVS
                                case ProvisioningProtocol.SbRTP:
                                    voiceServices.Add(LoadVoiceService(dcg.VoiceServiceID));
                                    break; // both parties are SBRTP and will behave as before
                            }
                        }
                        else
                        {// reference to VS not provisioned, hold reference
                            // A voice service not provisioned on the region is always offered,
                            // whatever its protocol would be.
                            voiceServices.Add(LoadVoiceService(dcg.VoiceServiceID));
                        }
                    }
                }
            }
            else if (device is I_iSeriesGatewayCapable)
            {
                // The remaining branches read GatewayMode and WanChannels through this interface
                // and LanChannels through IAudioCapable.
                I_iSeriesGatewayCapable ig = device as I_iSeriesGatewayCapable;

                // LAN mixing comes first: only the mixed voice service is offered, whatever the
                // gateway mode or channel number. It is added as held by the device, without a
                // null check or wiring here.
                if (device is ILanMixerCapable && (device as ILanMixerCapable).IsLanMixing)
                {
                    voiceServices.Add((device as ILanMixerCapable).LanMixedVoiceService);
                }
                else if (device is IG124)
                {
                    // For IG124 the connection channel number maps to a 1-based LAN channel index;
                    // modes not listed leave it null and nothing is added.
                    int? connectionChannelIndex = null;
                    if (ig.GatewayMode == GatewayMode.OneVoiceServiceFourSitesHub ||
                        ig.GatewayMode == GatewayMode.OneVoiceServiceFiveSitesMesh)
                    {
                        connectionChannelIndex = 1;
                    }
                    else if (ig.GatewayMode == GatewayMode.TwoVoiceServicesTwoSitesHub ||
                        ig.GatewayMode == GatewayMode.TwoVoiceServicesThreeSitesMesh)
                    {
                        // Two-voice-service modes split the connections in half: channels 1 and 2
                        // map to LAN index 1, channels 3 and up to LAN index 2.
                        connectionChannelIndex = (connectionChannelNumber > 2) ? 2 : 1;
                    }
                    else if (ig.GatewayMode == GatewayMode.FourVoiceServicesTwoSites ||
                        ig.GatewayMode == GatewayMode.Relay)
                    {
                        // Four-voice-service and relay modes use the connection channel number
                        // directly as the LAN channel index.
                        connectionChannelIndex = connectionChannelNumber;
                    }

                    if (connectionChannelIndex.HasValue)
                    {
                        // The index is 1-based, so subtracting 1 gives the list position; for
                        // example, channel 3 in a two-voice-service mode reads LanChannels[1].
                        BusinessModel.VoiceService voiceService = (device as IAudioCapable).LanChannels[connectionChannelIndex.Value - 1].VoiceService;
                        if (voiceService != null)
                        {
                            voiceServices.Add(voiceService);
                        }
                    }
                }
                else if (ig.GatewayMode == GatewayMode.OneVoiceServiceFourSitesHub ||
                ig.GatewayMode == GatewayMode.OneVoiceServiceFiveSitesMesh)
                {
                    // Other iSeries gateways in a one-voice-service mode: when the gateway is off,
                    // every assigned LAN channel voice service is offered; otherwise the WAN links
                    // decide.
                    if (ig.GatewayIsOff())
                    {
                        foreach (LanDeviceChannel channel in (device as IAudioCapable).LanChannels)
                        {
                            if (channel.VoiceService != null)
                            {
                                voiceServices.Add(channel.VoiceService);
                            }
                        }
                    }
                    else
                    {
                        foreach (WanDeviceChannel channel in ig.WanChannels)
                        {
                            if (channel.WanLink != null && channel.WanLink.VoiceServiceId != -1)
                            {
                                // Only the first WAN channel whose link carries a voice service id
                                // other than -1 counts; the break stops after it, so at most one
                                // is offered.
                                BusinessModel.VoiceService voiceService = LoadVoiceService(channel.WanLink.VoiceServiceId);
                                voiceServices.Add(voiceService);
                                break;
                            }
                        }
                    }
                }
                else if (ig.GatewayMode == GatewayMode.TwoVoiceServicesTwoSitesHub ||
                    ig.GatewayMode == GatewayMode.TwoVoiceServicesThreeSitesMesh)
                {
                    // WAN channels 0-1 and 2-3 act as two pairs, and within a pair the lower
                    // channel with a link wins. Connection channels above 2 take "first" from pair
                    // 2-3 and "last" from pair 0-1; lower channels take them the other way round.
                    BusinessModel.VoiceService firstChannelVS = null, lastChannelVS = null;
                    if (connectionChannelNumber > 2)
                    {
                        // select first channel VS from wan channels
                        if (ig.WanChannels[2].WanLink != null)
                        {
                            // A link can exist without a voice service, so firstChannelVS can stay
                            // null even when a link is found, and then the LAN fallback below
                            // runs.
                            firstChannelVS = ig.WanChannels[2].WanLink.VoiceService;
                        }
                        else if (ig.WanChannels[3].WanLink != null)
                        {
                            firstChannelVS = ig.WanChannels[3].WanLink.VoiceService;
                        }

                        // select last channel VS from wan channels
                        if (ig.WanChannels[0].WanLink != null)
                        {
                            lastChannelVS = ig.WanChannels[0].WanLink.VoiceService;
                        }
                        else if (ig.WanChannels[1].WanLink != null)
                        {
                            lastChannelVS = ig.WanChannels[1].WanLink.VoiceService;
                        }
                    }
                    else
                    {
                        // select first channel VS from wan channels
                        if (ig.WanChannels[0].WanLink != null)
                        {
                            firstChannelVS = ig.WanChannels[0].WanLink.VoiceService;
                        }
                        else if (ig.WanChannels[1].WanLink != null)
                        {
                            firstChannelVS = ig.WanChannels[1].WanLink.VoiceService;
                        }

                        // select last channel VS from wan channels
                        if (ig.WanChannels[2].WanLink != null)
                        {
                            lastChannelVS = ig.WanChannels[2].WanLink.VoiceService;
                        }
                        else if (ig.WanChannels[3].WanLink != null)
                        {
                            lastChannelVS = ig.WanChannels[3].WanLink.VoiceService;
                        }
                    }

                    // select first voice service from wan channel if it is not empty
                    if (firstChannelVS != null)
                    {
                        // A WAN-derived first voice service is offered alone; the LAN fallback is
                        // used only when none was found.
                        voiceServices.Add(firstChannelVS);
                    }
                    else
                    {
                        // select first voice service from lan channel, except the one used in last wan channel
                        foreach (LanDeviceChannel channel in (device as IAudioCapable).LanChannels)
                        {
                            // Offers every assigned LAN voice service except the one the opposite
                            // WAN pair already carries, so the same service is not offered for
                            // both halves.
                            if (channel.VoiceService != null && !channel.VoiceService.Equals(lastChannelVS))
                            {
                                voiceServices.Add(channel.VoiceService);
                            }
                        }
                    }
                }
                else if (ig.GatewayMode == GatewayMode.FourVoiceServicesTwoSites ||
                    ig.GatewayMode == GatewayMode.Relay)
                {
                    // connectionChannelNumber is used as a 1-based LAN index, so it must be
                    // between 1 and the number of LAN channels or the indexer throws.
                    BusinessModel.VoiceService voiceService = (device as IAudioCapable).LanChannels[connectionChannelNumber - 1].VoiceService;
                    if (voiceService != null)
                    {
                        voiceServices.Add(voiceService);
                    }
                }
            }

            // Items from device channels are the device's own instances, while items from
            // LoadVoiceService were loaded and wired here.
            return voiceServices.AsReadOnly();
        }

        /// <summary>
        /// For non-iSeries device types only.
        /// </summary>
        public ReadOnlyCollection<int> ListAvailableForSeating(BusinessModel.Device device, int userId)
        {
            // iSeries devices are rejected before any query, and device must not be null because
            // device.Id is read next.
            if (device is iSeriesDevice)
            {
                throw new BadLogicException("ListAvailableForSeating does not support iSeries devices");
            }

            // Returns voice service ids, not models, so no event wiring happens on this path.
            return VoiceServiceDA.ListAvailableForSeating(device.Id, userId);
        }

        public BusinessModel.VoiceService CreateVoiceService(string name, eVoiceServiceMode mode, VoiceServiceParams vsParams)
        {
            // A null parameter object is rejected before VoiceServiceDA.New, so nothing is added
            // to the data-access layer.
            if (vsParams == null)
            {
                throw new BadLogicException("Need a parameter object to create a Voice Service.");
            }

            BusinessModel.VoiceService voiceService = VoiceServiceDA.New(name);
            voiceService.Mode = mode;
            // Sets DefaultLabel to empty first; CopyParamsToVoiceService overwrites it only when
            // the parameters are DefaultVoiceServiceParams.
            voiceService.DefaultLabel = String.Empty;

            CopyParamsToVoiceService(voiceService, vsParams);

            // The ICS builder is told about the creation directly, and the property assignments
            // above run before WireVoiceServiceEvents hooks the builders to this instance.
            Domains.ICSFileBuilder.OnVoiceServiceCreated();

            // wire events so that provisioning events happen when VoiceService properties change
            WireVoiceServiceEvents(voiceService);

            // Save the new voice service so it'll have an ID.
            Update();

            return voiceService;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public BusinessModel.VoiceService LoadVoiceService(int voiceServiceId)
        {
            // Non-positive ids return null, so callers that read members of the result, such as
            // UpdateVoiceServiceAuthenticationPassword, need a positive id.
            if (voiceServiceId > 0)
            {
                BusinessModel.VoiceService voiceService = VoiceServiceDA.Load(voiceServiceId);

                // wire events so that provisioning events happen when VoiceService properties change
                WireVoiceServiceEvents(voiceService);

                return voiceService;
            }
            return null;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public BusinessModel.VoiceService LoadVoiceServiceBySubVoiceService(int subVoiceServiceId)
        {
            if (subVoiceServiceId > 0)
            {
                // Finds the parent voice service that owns the given sub voice service id, wired
                // like any other load.
                BusinessModel.VoiceService voiceService = VoiceServiceDA.LoadBySubVoiceService(subVoiceServiceId);
                // wire events so that provisioning events happen when VoiceService properties change
                WireVoiceServiceEvents(voiceService);
                return voiceService;
            }
            return null;
        }

        public BusinessModel.VoiceService UpdateVoiceService(
            int Id, string rowVersion, string name, VoiceServiceParams vsParams)
        {
            if (vsParams == null)
            {
                throw new BadLogicException("Need a parameter object to update a Voice Service.");
            }

            // Loaded straight from the data-access object, so this has none of LoadVoiceService's
            // positive-id guard; the row version check runs before anything is changed.
            BusinessModel.VoiceService vs = VoiceServiceDA.Load(Id);

            // Need to perform concurrency check in Business Logic Layer because
            // it must be performed independently of Data Access Layer caching.
            BusinessModel.BaseObject.CheckRowVersionsEqual(rowVersion, vs.RowVersion);

            // Wire events before doing any work to vs.
            WireVoiceServiceEvents(vs);

            // Set values to properties that are common to all VS types.
            vs.Name = name;

            // Name is set before the shared copy step, so it applies to every parameter type.
            CopyParamsToVoiceService(vs, vsParams);

            // Saves through the inherited Update(); the returned vs is the same wired instance
            // that was changed.
            Update();

            return vs;
        }

        public void UpdateVoiceServiceAuthenticationPassword(
            int voiceServiceId, string authenticationPassword)
        {
            // LoadVoiceService wires the instance, so the password change below reaches the
            // provisioning builders.
            BusinessModel.VoiceService vs = LoadVoiceService(voiceServiceId);

            // Voice services in StandardGroup, StandardHoot or AnswerbackGroup mode are rejected
            // and nothing is saved.
            if (IsGroupMode(vs.Mode))
            {
                throw new BadLogicException("Group calls cannot be configured " +
                    "with an authentication password");
            }

            vs.AuthenticationPassword = authenticationPassword;

            Update();
        }

        public void DeleteVoiceService(int id)
        {
            // Each builder and the comms request builder get the id before the data-access delete,
            // while the voice service is still present there.
            Domains.FileBuilder.OnVoiceServiceDeleted(id);
            Domains.ICSFileBuilder.OnVoiceServiceDeleted();
            Domains.CommsRequest.CommsRequestBuilder.SendRequestsWhenVoiceServiceDeleted(id);
            // Marks the delete in the shared data-access object; the Update() below commits it
            // with any other pending changes.
            VoiceServiceDA.Delete(id);

            // Cannot unwire after VS is deleted, because deleting VS
            // also deletes data sets (hookup lists, KVM lists, DMVSGroups),
            // which must occur before the VS is deleted because they
            // fire off provisioning events when they are deleted.

            Update();
        }

        /// <summary>
        /// Static and write-only: it only assigns fields on vs and never saves. Parameter types
        /// other than the two handled here set ShortLabel only.
        /// </summary>
        private static void CopyParamsToVoiceService(
            BusinessModel.VoiceService vs, VoiceServiceParams vsParams)
        {
            // vsParams is abstract, so to get access to group call or default
            // specific VS fields, we need to know which type of VS we are editing.
            // For cases when either type of VS can be edited, use an if statement,
            // because the VS to edit can derive from both classes.

            vs.ShortLabel = vsParams.ShortLabel;

            if (vsParams is GroupCallVoiceServiceParams)
            {
                GroupCallVoiceServiceParams gcvsParams = vsParams as GroupCallVoiceServiceParams;

                vs.DialNumber = gcvsParams.DialNumber;
                // Precedence is a nullable int on the model, so the group value is wrapped;
                // default-type parameters never touch it.
                vs.Precedence = new int?(gcvsParams.Precedence);
                vs.SetupTimeout = gcvsParams.SetupTimeout;
                vs.LockedVolume = gcvsParams.LockedVolume;
                vs.HostDialNumber = gcvsParams.HostDialNumber;
            }
            else if (vsParams is DefaultVoiceServiceParams)
            {
                DefaultVoiceServiceParams dvsParams = vsParams as DefaultVoiceServiceParams;

                // Default-type parameters set the mnemonic, the long label as DefaultLabel, and
                // the Record flag; the group-call fields stay as they were.
                vs.DefaultMnemonic = dvsParams.Mnemonic;
                vs.DefaultLabel = dvsParams.LongLabel;
                vs.Record = dvsParams.Record;
            }
        }

        public int CreateSubVoiceService(BusinessModel.VoiceService voiceService)
        {
            // Runs in ConnectionHelper's current transaction and returns the data-access result;
            // voiceService must not be null because its Id is read.
            return VoiceServiceDA.CreateSubVoiceService(voiceService.Id, ConnectionHelper.Transaction);
        }

        public int GetPrimarySubVoiceServiceIdByVoiceService(int voiceServiceId)
        {
            return VoiceServiceDA.GetPrimarySubVoiceServiceIdByVoiceService(voiceServiceId);
        }

        public void RemoveAllLanMixingSubVoiceServices(int voiceServiceId, int regionId)
        {
            // The voice service is loaded only to read PrimarySubId, which is passed as the sub
            // voice service to keep.
            BusinessModel.VoiceService vs = VoiceServiceDA.Load(voiceServiceId);

            // to avoid audio outage, it must never remove the primary Voice Service
            VoiceServiceDA.RemoveSubVoiceServicesOnRegion(voiceServiceId, vs.PrimarySubId, regionId);
        }

        /// <summary>
        /// Walks every voice service in the region through ListByRegion, which also wires each one,
        /// and removes its LAN mixing subs for that region.
        /// </summary>
        public void RemoveAllLanMixingSubVoiceServicesOnRegion(int regionId)
        {
            // Remove all sub voice services matching the region
            foreach (BusinessModel.VoiceService vs
                        in ListByRegion(regionId))
            {
                RemoveAllLanMixingSubVoiceServices(vs.Id, regionId);
            }
        }

        public void RemoveSubVoiceService(int subVoiceServiceId)
        {
            // Deletes one sub voice service by id with no check that it is not a primary.
            VoiceServiceDA.DeleteSubVoiceService(subVoiceServiceId);
        }

        /// <summary>
        /// Every list and load path in this class calls this. Each call adds new += subscriptions,
        /// so wiring the same instance twice registers every handler twice.
        /// </summary>
        private void WireVoiceServiceEvents(BusinessModel.VoiceService voiceService)
        {
            // Wire events for loading members and permissions of VoiceService into
            // VoiceService class.  This way, the list endpoint returns VoiceService 
            // instances without members and permissions.  But, when a consumer
            // attempts to access members or permissions of the VioceService, it will
            // fire the event below to load the member and permission. There are
            // many more VS instances returned from the list endpoint than members 
            // and permissions instances accessed in the workflow, where typically 
            // only the selected VS' members and permissions are accessed.
            voiceService.AccessMembers += new EventHandler<UsersEventArgs>(
                voiceService_AccessMembers);

            voiceService.AccessUserPermissions += new EventHandler<PermissionEventArgs>(
                voiceService_AccessUserPermissions);

            voiceService.AccessGroupPermissions += new EventHandler<PermissionEventArgs>(
                voiceService_AccessGroupPermissions);

            // The three builders subscribe to the instance's update notifications; these are the
            // provisioning events the list methods' comments refer to.
            Domains.RequestBuilder.WireUpVoiceServiceUpdate(voiceService);
            Domains.FileBuilder.WireUpVoiceServiceUpdate(voiceService);
            Domains.ICSFileBuilder.WireUpVoiceServiceUpdate(voiceService);
        }

        /// <summary>
        /// The members event is subscribed but adds nothing to e, so members accessed through it
        /// come back empty.
        /// </summary>
        private void voiceService_AccessMembers(object sender, UsersEventArgs e)
        {
        }

        private void voiceService_AccessUserPermissions(object sender, PermissionEventArgs e)
        {
            // A sender that is not a voice service is ignored and e.Permissions stays unchanged.
            BusinessModel.VoiceService voiceService = sender as BusinessModel.VoiceService;
            if (voiceService != null)
            {
                // Fetched by voice service id on each access, then appended to the caller's
                // collection, so a second access adds the same permissions again.
                ReadOnlyCollection<VoiceServiceUserPermission> permissions =
                    Domains.Permissions.ListUserPermissionsByVoiceService(voiceService.Id);

                foreach (VoiceServiceUserPermission permission in permissions)
                {
                    // add fetched permissions to permissions referene in edit screen

                    e.Permissions.Add(permission);
                }
            }
        }

        private void voiceService_AccessGroupPermissions(
            object sender, PermissionEventArgs e)
        {
            // Same pattern as the user permission handler, but reads group permissions.
            BusinessModel.VoiceService voiceService = sender as BusinessModel.VoiceService;
            if (voiceService != null)
            {
                ReadOnlyCollection<VoiceServiceGroupPermission> permissions =
                    Domains.Permissions.ListGroupPermissionsByVoiceService(voiceService.Id);

                foreach (VoiceServiceGroupPermission permission in permissions)
                {
                    // add fetched permissions to permissions referene in edit screen

                    e.Permissions.Add(permission);
                }
            }
        }

        /// <summary>
        /// Linear search that returns the first user permission matching the voice service id, or
        /// null if none matches or the list is empty.
        /// </summary>
        private VoiceServicePermission FindVoiceServicePermission(
            ReadOnlyCollection<UserVoiceServicePermission> permissionsList,
            int voiceServiceId)
        {
            foreach (UserVoiceServicePermission permission in permissionsList)
            {
                if (permission.VoiceServiceId == voiceServiceId)
                {
                    return permission;
                }
            }
            return null;
        }

        /// <summary>
        /// The same first-match search over group permissions.
        /// </summary>
        private VoiceServicePermission FindVoiceServicePermission(
            ReadOnlyCollection<GroupVoiceServicePermission> permissionsList,
            int voiceServiceId)
        {
            foreach (GroupVoiceServicePermission permission in permissionsList)
            {
                if (permission.VoiceServiceId == voiceServiceId)
                {
                    return permission;
                }
            }
            return null;
        }

        // Override
        public override void Update(DbTransaction transaction)
        {
            // Nothing is created here: if no method ever read VoiceServiceDA, there is nothing to
            // write in the transaction.
            if (_voiceServiceDA != null)
                _voiceServiceDA.Update(transaction);
        }

        public override void UpdatePreTransaction()
        {
            // Same null guard as Update, for the pre-transaction step.
            if (_voiceServiceDA != null)
                _voiceServiceDA.UpdatePreTransaction();
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            // Uses the property rather than the field, so this creates the data-access object if
            // needed and always joins the transaction.
            VoiceServiceDA.AddToTransaction(transaction);
        }

        #endregion methods


        #region static methods

        /// <summary>
        /// Hoot and AudioFeed count as hoot modes; StandardHoot does not, and IsGroupMode treats it
        /// as a group mode instead.
        /// </summary>
        public static bool IsHootMode(eVoiceServiceMode mode)
        {
            if (mode == eVoiceServiceMode.Hoot || mode == eVoiceServiceMode.AudioFeed)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True only for the two ringdown roles, master and slave.
        /// </summary>
        public static bool IsRingdownMode(eVoiceServiceMode mode)
        {
            if (mode == eVoiceServiceMode.RingdownMaster || mode == eVoiceServiceMode.RingdownSlave)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// UpdateVoiceServiceAuthenticationPassword uses this to refuse passwords for these three
        /// modes.
        /// </summary>
        public static bool IsGroupMode(eVoiceServiceMode mode)
        {
            if (mode == eVoiceServiceMode.StandardGroup || mode == eVoiceServiceMode.StandardHoot ||
                mode == eVoiceServiceMode.AnswerbackGroup)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
