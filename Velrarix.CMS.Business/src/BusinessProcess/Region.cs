/*
 * Runs the business steps for regions: loading, creating, updating and deleting them, and checking
 * their multicast settings for conflicts. Create and update each open a manual transaction, assign
 * the settings on a region object, check for multicast conflicts, then persist through Update
 * before committing. Any exception rolls that transaction back and is rethrown. The conflict check
 * compares the voice service multicast addresses stored for the region with each other, with every
 * address in the region's multicast pool and with the control channel, keeping IPv4 and IPv6
 * apart.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Linq;
using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Manages Region business processes.
    /// </summary>
    public class Region : BusinessProcessUpdater, IRegion
    {
        /// <summary>
        /// Obtained in the constructor for the handler's connection; every load, list, create and
        /// delete call and both transaction overrides go through this one object.
        /// </summary>
        private Business.DataAccess.Region _dataAccess;

        internal Region(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetRegion(Connection);
        }

        public BusinessModel.Region LoadRegion(int id)
        {
            return _dataAccess.LoadRegion(id);
        }

        public BusinessModel.Region LoadRegionBySB534N_ID(int sb534n_id)
        {
            return _dataAccess.LoadRegionBySB534N_ID(sb534n_id);
        }

        public ReadOnlyCollection<BusinessModel.Region> ListByVoiceServiceUnavailable(int voiceServiceId)
        {
            return _dataAccess.ListByVoiceServiceUnavailable(voiceServiceId);
        }

        /// <summary>
        /// The data access call builds the region from name and mediaSbRtpId only; every other
        /// setting is assigned afterwards on the returned object and written by Update inside the
        /// same manual transaction.
        /// </summary>
        public BusinessModel.Region CreateRegion(string name,
            int? icsControllerId,
            ControlChannelParams controlChannel,
            int mediaSbRtpId,
            MulticastPoolParams multicastPool,
            bool domainChecking,
            int? translationServiceId,
            bool p2pPriority,
            bool igmpAutoLeave,
            bool intercomDmvs)
        {
            BusinessModel.Region region;

            try
            {
                BeginManualTransaction();

                region = _dataAccess.CreateRegion(name, mediaSbRtpId);

                region.IcsControllerId = icsControllerId;
                region.ControlChannelAddress = controlChannel.MulticastAddress;
                region.ControlChannelIP6Address = controlChannel.MulticastIP6Address;
                region.ControlChannelPort = controlChannel.Port;
                region.ControlChannelTtl = controlChannel.Ttl;
                region.ControlChannelDscp = controlChannel.Dscp;
                region.MulticastPoolStartAddress = multicastPool.StartAddress;
                region.MulticastPoolSize = multicastPool.Size;
                region.MulticastPoolPort = multicastPool.Port;
                region.DomainChecking = domainChecking;

                UpdateTranslationService(region, translationServiceId);

                region.P2PPriority = p2pPriority;
                region.IGMPAutoLeave = igmpAutoLeave;
                // Assigned directly rather than through UpdateIntercomDmvs, so no DMVS channel
                // deletion runs when a region is created.
                region.IntercomDMVS = intercomDmvs;

                // The ICS file builder is told of the new region before the conflict check, so a
                // conflict can still throw after this call has been made.
                ICSFileBuilder.OnRegionCreated();

                // Runs only after every multicast field is set, because it reads the pool and
                // control channel values from this object and the voice service addresses by
                // region.Id.
                CheckForMulticastAddressConflicts(region);

                Update();
                CommitManualTransaction();
            }
            catch (Exception ex)
            {
                // Conflict exceptions reach this block too; the bare throw rethrows the original
                // exception after the rollback.
                RollbackManualTransaction();
                throw;
            }

            return region;
        }

        public BusinessModel.Region UpdateRegion(int id,
            string rowVersion,
            string name,
            int? icsControllerId,
            ControlChannelParams controlChannel,
            int mediaSbRtpId,
            MulticastPoolParams multicastPool,
            bool domainChecking,
            int? translationServiceId,
            bool p2pPriority,
            bool igmpAutoLeave,
            bool intercomDmvs)
        {
            var region = default(BusinessModel.Region);

            try
            {
                BeginManualTransaction();

                region = LoadRegion(id);
                // The caller's row version is checked against the loaded region before any
                // property changes.
                BaseObject.CheckRowVersionsEqual(rowVersion, region.RowVersion);

                // Request, file and ICS file builders are wired to the region before any of the
                // new values below are assigned.
                WireUpRegionUpdater(region);

                region.Name = name;
                region.IcsControllerId = icsControllerId;
                region.ControlChannelAddress = controlChannel.MulticastAddress;
                region.ControlChannelIP6Address = controlChannel.MulticastIP6Address;
                region.ControlChannelPort = controlChannel.Port;
                region.ControlChannelTtl = controlChannel.Ttl;
                region.ControlChannelDscp = controlChannel.Dscp;
                region.MediaSbRtpId = mediaSbRtpId;
                region.MulticastPoolStartAddress = multicastPool.StartAddress;
                region.MulticastPoolSize = multicastPool.Size;
                region.MulticastPoolPort = multicastPool.Port;
                region.DomainChecking = domainChecking;

                UpdateTranslationService(region, translationServiceId);

                region.P2PPriority = p2pPriority;
                region.IGMPAutoLeave = igmpAutoLeave;

                // Must run before IntercomDMVS is overwritten, because it compares the stored
                // value with the requested one.
                UpdateIntercomDmvs(region, intercomDmvs);

                CheckForMulticastAddressConflicts(region);

                Update();
                CommitManualTransaction();
            }
            catch (Exception ex)
            {
                RollbackManualTransaction();
                throw;
            }

            return region;
        }

        /// <summary>
        /// A null id clears the translation service address with no check; a value first goes
        /// through EnsureNetworkServiceAddressConfigured for the translation service type, and an
        /// exception from that call reaches the caller's rollback.
        /// </summary>
        private void UpdateTranslationService(BusinessModel.Region region, int? translationServiceId)
        {
            if (translationServiceId.HasValue)
            {
                Domains.NetworkServices.EnsureNetworkServiceAddressConfigured(Velrarix.CMS.BusinessModel.NetworkServices.DeviceNetworkServiceType.TranslationService, 
                                                                      translationServiceId.Value);
            }

            region.TranslationServiceAddressId = translationServiceId;
        }

        /// <summary>
        /// Channels are deleted only on a change from enabled to disabled; enabling, or leaving the
        /// flag as it is, only assigns the value.
        /// </summary>
        private void UpdateIntercomDmvs(BusinessModel.Region region, bool intercomDmvs)
        {
            // When intercom DMVS is disabled, delete all DMVS Channels on the DMVS region
            if (region.IntercomDMVS && !intercomDmvs)
            {
                Domains.DeviceChannel.DeleteIG330DmvsChannelsOnRegion(region.Id);
            }

            region.IntercomDMVS = intercomDmvs;
        }

        /// <summary>
        /// Unlike create and update, no manual transaction is opened here. Devices are moved and
        /// LAN mixing sub voice services removed before the region row itself is deleted, and
        /// Update then persists the changes.
        /// </summary>
        public void DeleteRegion(int id)
        {
            Domains.Device.MoveDevicesFromRegion(id);
            Domains.VoiceService.RemoveAllLanMixingSubVoiceServicesOnRegion(id); 

            ICSFileBuilder.OnRegionDeleted();
            _dataAccess.DeleteRegion(id);
            Update();
        }

        /// <summary>
        /// Loads the whole region just to read its intercom DMVS flag.
        /// </summary>
        public bool IsIntercomDmvsEnabledOnRegion(int id)
        {
            var region = this.LoadRegion(id);
            return region.IntercomDMVS;
        }

        /// <summary>
        /// In Control, a Multicast Address must not be reused for voice service rtp and/or control channel traffic.
        /// </summary>
        public void CheckForMulticastAddressConflicts(BusinessModel.Region region)
        {
            // Get a list of all multicast addresses for all voice services on this region
            var addressList = _dataAccess.ListMulticastAddressByRegion(region.Id);

            // Create a list of voice service multicast address on this region
            var vsAddressListIPv4 = new List<RegionMulticastAddress>();
            var vsAddressListIPv6 = new List<RegionMulticastAddress>();
            // Entries with a null Address are skipped. IPv6 multicast addresses go to the IPv6
            // list and every other address goes to the IPv4 list. A repeated entry, as judged by
            // ==, throws RegionMulticastConflictException before any pool or control channel check
            // runs.
            foreach (var address in addressList)
            {
                if (address.Address != null)
                {
                    if (address.Address.IsIPv6Multicast)
                    {
                        foreach (var existingAddr in vsAddressListIPv6)
                        {
                            if (address == existingAddr)
                                throw new RegionMulticastConflictException(Resources.VoiceServiceUniqueMulticast);
                        }
                        vsAddressListIPv6.Add(address);
                        // Keeps an IPv6 entry out of the IPv4 list.
                        continue;
                    }

                    foreach (var existingAddr in vsAddressListIPv4)
                    {
                        if (address == existingAddr)
                            throw new RegionMulticastConflictException(Resources.VoiceServiceUniqueMulticast);
                    }
                    vsAddressListIPv4.Add(address);
                }
            }

            // Create a list of multicast addresses for the entire multicast pool
            List<IPAddress> poolAddressList = new List<IPAddress>();
            // With no pool start address the pool checks are skipped. The control channel is
            // compared with voice service addresses after this block in every case.
            if (region.MulticastPoolStartAddress != null)
            {
                // The start address picks the family: an IPv6 multicast start is expanded and
                // checked against the IPv6 voice service list and ControlChannelIP6Address, and
                // any other start against the IPv4 list and ControlChannelAddress.
                if (region.MulticastPoolStartAddress.IsIPv6Multicast)
                {
                    byte[] bytes = region.MulticastPoolStartAddress.GetAddressBytes();
                    byte[] highBytes;
                    ulong lowCount = 0;
                    // The first pool entry is the start address itself. A MulticastPoolSize of
                    // zero or less leaves the pool empty, so no pool conflict can be raised.
                    for (int i = 0; i < region.MulticastPoolSize; i++)
                    {
                        poolAddressList.Add(new IPAddress(bytes));
                        
                        //increment the octets of the multicast pool address
                        Array.Reverse(bytes);
                        ulong lowBytes = BitConverter.ToUInt64(bytes, 0);
                        lowCount = BitConverter.ToUInt64(bytes, 7);
                        var tmpLow = lowBytes + 1;
                        if (tmpLow == 0) lowCount++;
                        var bb = BitConverter.GetBytes(tmpLow);
                        highBytes = BitConverter.GetBytes(lowCount);
                        bb.CopyTo(bytes, 0);
                        highBytes.CopyTo(bytes, 7);
                        Array.Reverse(bytes);
                    }
                    // Check if the any member of the multicast pool conflicts with any voice service multicast address on the same port
                    foreach (var vsAddress in vsAddressListIPv6)
                    {
                        // A pool conflict needs the same address and the pool port equal to the
                        // voice service port; the same address on a different port is allowed.
                        foreach (var poolAddress in poolAddressList)
                        {
                            if (poolAddress.Equals(vsAddress.Address) && region.MulticastPoolPort == vsAddress.Port)
                                throw new MulticastPoolConflictException(Resources.MulticastPoolUniqueAddress);
                        }

                        // Check for control channel conflicts with voice services multicast
                        if (vsAddress.Address.Equals(region.ControlChannelIP6Address) && vsAddress.Port == region.ControlChannelPort)
                            throw new ControlChannelConflictException(Resources.ControlChannelUniqueAddress);
                    }

                    // Check if the control channel address conflicts with multicast pool
                    foreach (var poolAddress in poolAddressList)
                    {
                        // Any pool address equal to the control channel address conflicts only
                        // when the pool and control channel share a port.
                        if (poolAddress.Equals(region.ControlChannelIP6Address) && region.MulticastPoolPort == region.ControlChannelPort)
                            throw new ControlChannelConflictException(Resources.ControlChannelUniqueAddress);
                    }
                }
                else
                {
                    byte[] bytes = region.MulticastPoolStartAddress.GetAddressBytes();
                    for (int i = 0; i < region.MulticastPoolSize; i++)
                    {
                        poolAddressList.Add(new IPAddress(bytes));
                        // increment the multicast pool address
                        Array.Reverse(bytes);
                        bytes = BitConverter.GetBytes(BitConverter.ToInt32(bytes, 0) + 1);
                        Array.Reverse(bytes);
                    }

                    // Check if the any member of the multicast pool conflicts with any voice service multicast address on the same port
                    foreach (var vsAddress in vsAddressListIPv4)
                    {
                        foreach (var poolAddress in poolAddressList)
                        {
                            if (poolAddress.Equals(vsAddress.Address) && region.MulticastPoolPort == vsAddress.Port)
                                throw new MulticastPoolConflictException(Resources.MulticastPoolUniqueAddress);
                        }

                        // Check for control channel conflicts with voice services multicast
                        if (vsAddress.Address.Equals(region.ControlChannelAddress) && vsAddress.Port == region.ControlChannelPort)
                            throw new ControlChannelConflictException(Resources.ControlChannelUniqueAddress);
                    }

                    // Check if the control channel address conflicts with multicast pool
                    foreach (var poolAddress in poolAddressList)
                    {
                        if (poolAddress.Equals(region.ControlChannelAddress) && region.MulticastPoolPort == region.ControlChannelPort)
                            throw new ControlChannelConflictException(Resources.ControlChannelUniqueAddress);
                    }
                }
            }

            // Check for control channel conflicts with voice services multicast in both address families
            foreach (var vsAddress in vsAddressListIPv6)
            {
                // These loops repeat the control channel test so it also runs when the region has
                // no pool start address. Equals against a null control channel address is false,
                // so an unset address never conflicts.
                if (vsAddress.Address.Equals(region.ControlChannelIP6Address) && vsAddress.Port == region.ControlChannelPort)
                    throw new ControlChannelConflictException(Resources.ControlChannelUniqueAddress);
            }
            // IPv4 entries are compared only with ControlChannelAddress, never with the IPv6
            // control channel address.
            foreach (var vsAddress in vsAddressListIPv4)
            {
                if (vsAddress.Address.Equals(region.ControlChannelAddress) && vsAddress.Port == region.ControlChannelPort)
                    throw new ControlChannelConflictException(Resources.ControlChannelUniqueAddress);
            }
        }


        /// <summary>
        /// Both overrides pass the transaction straight to the region data access object.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
        }

        /// <summary>
        /// Attaches the request, file and ICS file builders to one region; only UpdateRegion calls
        /// this.
        /// </summary>
        private void WireUpRegionUpdater(Velrarix.CMS.BusinessModel.Region region)
        {
            RequestBuilder.WireUpRegionUpdate(region);
            FileBuilder.WireUpRegionUpdate(region);
            ICSFileBuilder.WireUpRegionUpdate(region);
        }
    }
}
