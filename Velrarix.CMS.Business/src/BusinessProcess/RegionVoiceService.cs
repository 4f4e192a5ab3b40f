using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// The provisioning of voice services on regions. A voice service is provisioned on a region
    /// through its primary sub voice service; LAN mixing adds three more sub voice services per
    /// mixer (primary, ringback and downstream). Devices, the XML files and the ICS follow every
    /// change.
    /// </summary>
    public class RegionVoiceService : BusinessProcessUpdater
    {
        private const string NotSbRtpMessage = "The voice service provisioning on this region does not use SbRTP.";
        private const string DmvsMessage = "The voice service is provisioned on this region with DMVS only.";

        private Business.DataAccess.RegionVoiceService _regionVoiceServiceDA;

        internal RegionVoiceService(BusinessProcessHandler handler)
            : base(handler)
        {
        }

        private Business.DataAccess.RegionVoiceService RegionVoiceServiceDA
        {
            get
            {
                if (_regionVoiceServiceDA == null)
                {
                    _regionVoiceServiceDA = Handler.DataAccess.GetRegionVoiceService(Connection);
                }
                return _regionVoiceServiceDA;
            }
        }

        #region Rules by mode and protocol

        /// <summary>
        /// Ringback tone applies to the ringdown modes only.
        /// </summary>
        public static bool IsRingbackToneSupportedByMode(eVoiceServiceMode mode)
        {
            return mode == eVoiceServiceMode.ARD || VoiceService.IsRingdownMode(mode);
        }

        /// <summary>
        /// LAN mixed multicasts need multicast audio, so pure DMVS provisioning has none.
        /// </summary>
        public static bool IsLANMixedMulticastSupportedByProvisioning(ProvisioningProtocol protocol)
        {
            return protocol != ProvisioningProtocol.DMVS;
        }

        private static bool SupportsDmvs(ProvisioningProtocol protocol)
        {
            return protocol == ProvisioningProtocol.DMVS || protocol == ProvisioningProtocol.DMVSWithSbRTP;
        }

        private static bool SupportsSbRtp(ProvisioningProtocol protocol)
        {
            return protocol == ProvisioningProtocol.SbRTP || protocol == ProvisioningProtocol.DMVSWithSbRTP;
        }

        #endregion

        #region Queries

        /// <summary>
        /// Throws RowDoesNotExistException when the sub voice service is not provisioned on the
        /// region. The object is wired to the builders, so later changes reach the devices and the
        /// ICS.
        /// </summary>
        public BusinessModel.RegionVoiceService LoadRegionVoiceService(int regionId, int subVoiceServiceId)
        {
            var regionVoiceService = RegionVoiceServiceDA.LoadRegionVoiceService(regionId, subVoiceServiceId);
            WireUp(regionVoiceService);
            return regionVoiceService;
        }

        /// <summary>
        /// The primary sub voice service of the voice service on the region, or null when the
        /// voice service is not provisioned there.
        /// </summary>
        public BusinessModel.RegionVoiceService LoadPrimaryRegionVoiceService(int regionId, int voiceServiceId)
        {
            var regionVoiceService = RegionVoiceServiceDA.LoadPrimaryRegionVoiceService(regionId, voiceServiceId);
            if (regionVoiceService != null)
            {
                WireUp(regionVoiceService);
            }
            return regionVoiceService;
        }

        /// <summary>
        /// Every sub voice service of the voice service on the region: the primary one and three
        /// per LAN mixer.
        /// </summary>
        public ReadOnlyCollection<BusinessModel.RegionVoiceService> ListRegionVoiceServicesByRegionAndVoiceService(int regionId, int voiceServiceId)
        {
            return RegionVoiceServiceDA.ListByRegionAndVoiceService(regionId, voiceServiceId);
        }

        public List<LanMixerDetails> ListLanMixerDetailsByRegionAndVoiceService(int regionId, int voiceServiceId)
        {
            return RegionVoiceServiceDA.ListLanMixerDetailsByRegionAndVoiceService(regionId, voiceServiceId);
        }

        public bool IsVoiceServiceProvisionedOnRegion(int regionId, int voiceServiceId)
        {
            return RegionVoiceServiceDA.LoadPrimaryRegionVoiceService(regionId, voiceServiceId) != null;
        }

        /// <summary>
        /// When provisioned, protocol is set to the provisioning protocol; otherwise it is left as
        /// it was.
        /// </summary>
        public bool IsVoiceServiceProvisionedOnRegion(int regionId, int voiceServiceId, ref ProvisioningProtocol protocol)
        {
            var primary = RegionVoiceServiceDA.LoadPrimaryRegionVoiceService(regionId, voiceServiceId);
            if (primary == null)
            {
                return false;
            }
            protocol = primary.Protocol;
            return true;
        }

        public bool IsVoiceServiceProvisionedAndSupportsDMVS(int regionId, int voiceServiceId)
        {
            var protocol = ProvisioningProtocol.SbRTP;
            return IsVoiceServiceProvisionedOnRegion(regionId, voiceServiceId, ref protocol) && SupportsDmvs(protocol);
        }

        public bool IsVoiceServiceProvisionedAndSupportsSbRTP(int regionId, int voiceServiceId)
        {
            var protocol = ProvisioningProtocol.DMVS;
            return IsVoiceServiceProvisionedOnRegion(regionId, voiceServiceId, ref protocol) && SupportsSbRtp(protocol);
        }

        /// <summary>
        /// Throws RowDoesNotExistException when the voice service is not provisioned on the region
        /// and DeviceConnectionException when its provisioning has no SbRTP.
        /// </summary>
        public void EnsureVoiceServiceProvisionedAndSupportsSbRTP(int regionId, int voiceServiceId)
        {
            var protocol = EnsureProvisioned(regionId, voiceServiceId);
            if (!SupportsSbRtp(protocol))
            {
                throw new DeviceConnectionException(NotSbRtpMessage);
            }
        }

        /// <summary>
        /// Throws RowDoesNotExistException when the voice service is not provisioned on the region
        /// and DeviceConnectionException when it is provisioned with DMVS only.
        /// </summary>
        public void EnsureVoiceServiceProvisioningIsNotDMVS(int regionId, int voiceServiceId)
        {
            var protocol = EnsureProvisioned(regionId, voiceServiceId);
            if (protocol == ProvisioningProtocol.DMVS)
            {
                throw new DeviceConnectionException(DmvsMessage);
            }
        }

        private ProvisioningProtocol EnsureProvisioned(int regionId, int voiceServiceId)
        {
            var protocol = ProvisioningProtocol.DMVS;
            if (!IsVoiceServiceProvisionedOnRegion(regionId, voiceServiceId, ref protocol))
            {
                throw new RowDoesNotExistException(Assets.ProvisionedVoiceServiceDoesNotExist);
            }
            return protocol;
        }

        #endregion

        #region Ringback tone

        /// <summary>
        /// True when an iG330 on the region carrying the voice service generates the ringback
        /// tone itself (trunk tones on a digital trunk in iCMS mode).
        /// </summary>
        public bool IsRingbackToneGeneratedByGateway(int voiceServiceId, int regionId)
        {
            return Domains.Device.ListByVoiceServiceAndRegionAndIG330(voiceServiceId, regionId)
                          .OfType<IG330>()
                          .Any(gateway => gateway.IsGeneratingRingbackTone());
        }

        /// <summary>
        /// The gateway now generates the ringback tone for the region voice services it carries,
        /// so the deskstations stop generating it.
        /// </summary>
        public void UpdateRingbackToneGeneratedByGateway(int deviceId)
        {
            foreach (var regionVoiceService in RegionVoiceServiceDA.ListByRingbackToneGateway(deviceId))
            {
                WireUp(regionVoiceService);
                regionVoiceService.DeskstationRingbackTone = false;
            }
        }

        /// <summary>
        /// A gateway generating the ringback tone now carries the voice service on the region, so
        /// the deskstations stop generating it there.
        /// </summary>
        public void UpdateRingbackToneGeneratedByGateway(int regionId, int voiceServiceId)
        {
            var primary = LoadPrimaryRegionVoiceService(regionId, voiceServiceId);
            if (primary != null)
            {
                primary.DeskstationRingbackTone = false;
            }
        }

        #endregion

        #region Primary provisioning

        /// <summary>
        /// Provisions the voice service (params.VoiceServiceId) on the region through its primary
        /// sub voice service, then adds it to the devices of the region.
        /// </summary>
        public BusinessModel.RegionVoiceService CreateRegionVoiceService(RegionVoiceServiceParams regionParams)
        {
            return WrapFuncInTransaction(() =>
            {
                int voiceServiceId = regionParams.VoiceServiceId;
                int subVoiceServiceId = Domains.VoiceService.GetPrimarySubVoiceServiceIdByVoiceService(voiceServiceId);

                var regionVoiceService = RegionVoiceServiceDA.CreateRegionVoiceService(regionParams.RegionId, subVoiceServiceId);
                CopyParams(regionVoiceService, regionParams);
                if (IsRingbackToneGeneratedByGateway(voiceServiceId, regionParams.RegionId))
                {
                    regionVoiceService.DeskstationRingbackTone = false;
                }

                // Saved first: the device allocations read the provisioning from the database.
                Update();

                Domains.Device.AddVoiceService(voiceServiceId, subVoiceServiceId, regionParams.RegionId, regionParams.ProvisioningParams);
                Domains.FileBuilder.OnRegionVoiceServiceUpdate(regionParams.RegionId, voiceServiceId);
                Domains.ICSFileBuilder.OnRegionVoiceServiceCreated(Domains.Region.LoadRegion(regionParams.RegionId));
                Update();

                WireUp(regionVoiceService);
                return regionVoiceService;
            });
        }

        /// <summary>
        /// Updates the primary provisioning; params.VoiceServiceId holds the primary sub voice
        /// service id here, as the row is identified by region and sub voice service.
        /// </summary>
        public BusinessModel.RegionVoiceService UpdatePrimaryRegionVoiceService(RegionVoiceServiceParams regionParams)
        {
            return WrapFuncInTransaction(() =>
            {
                int regionId = regionParams.RegionId;
                int subVoiceServiceId = regionParams.VoiceServiceId;
                int voiceServiceId = Domains.VoiceService.LoadVoiceServiceBySubVoiceService(subVoiceServiceId).Id;

                var regionVoiceService = LoadRegionVoiceService(regionId, subVoiceServiceId);
                BaseObject.CheckRowVersionsEqual(regionParams.RowVersion, regionVoiceService.RowVersion);

                var existingProvisioning = ProvisioningOf(regionVoiceService);
                var newProvisioning = regionParams.ProvisioningParams;

                CopyParams(regionVoiceService, regionParams);
                if (IsRingbackToneGeneratedByGateway(voiceServiceId, regionId))
                {
                    regionVoiceService.DeskstationRingbackTone = false;
                }

                Update();

                if (existingProvisioning.Protocol != newProvisioning.Protocol ||
                    existingProvisioning.MulticastAddress != newProvisioning.MulticastAddress ||
                    existingProvisioning.Port != newProvisioning.Port)
                {
                    Domains.Device.UpdateVoiceService(voiceServiceId, subVoiceServiceId, regionId, existingProvisioning, newProvisioning);
                }
                if (existingProvisioning.Protocol != newProvisioning.Protocol)
                {
                    Domains.ICSFileBuilder.OnRegionVoiceServiceCreatedOrDeleted(regionId, existingProvisioning.Protocol);
                    Domains.ICSFileBuilder.OnRegionVoiceServiceCreatedOrDeleted(regionId, newProvisioning.Protocol);
                }
                Domains.FileBuilder.OnRegionVoiceServiceUpdate(regionId, voiceServiceId);
                Update();

                return regionVoiceService;
            });
        }

        /// <summary>
        /// Removes the voice service from the region: from the devices first, then every sub
        /// voice service row of it there (LAN mixers included) and the LAN mixing sub voice
        /// services themselves. Throws RowDoesNotExistException when it is not provisioned.
        /// </summary>
        public void DeleteRegionVoiceService(int regionId, int voiceServiceId)
        {
            var primary = RegionVoiceServiceDA.LoadPrimaryRegionVoiceService(regionId, voiceServiceId);
            if (primary == null)
            {
                throw new RowDoesNotExistException(Assets.ProvisionedVoiceServiceDoesNotExist);
            }
            var existingProtocol = primary.Protocol;

            WrapFuncInTransaction(() =>
            {
                Domains.Device.RemoveVoiceService(voiceServiceId, regionId, existingProtocol);
                RegionVoiceServiceDA.DeleteRegionVoiceService(regionId, voiceServiceId);

                // The region rows go first; they refer to the sub voice services removed next.
                Update();

                Domains.VoiceService.RemoveAllLanMixingSubVoiceServices(voiceServiceId, regionId);
                Domains.FileBuilder.OnRegionVoiceServiceUpdate(regionId, voiceServiceId);
                Domains.ICSFileBuilder.OnRegionVoiceServiceCreatedOrDeleted(regionId, existingProtocol);
                Update();
                return true;
            });
        }

        #endregion

        #region LAN mixing

        /// <summary>
        /// Creates the three sub voice services of a new LAN mixer on the region, each with a
        /// region row using the primary provisioning protocol and labels. They reach the devices
        /// once their multicast address is set (UpdateLanMixingRegionVoiceService).
        /// </summary>
        public void CreateLanMixingRegionVoiceServices(int regionId, int voiceServiceId,
            out BusinessModel.RegionVoiceService regionVoiceService1,
            out BusinessModel.RegionVoiceService regionVoiceService2,
            out BusinessModel.RegionVoiceService regionVoiceService3)
        {
            var primary = RegionVoiceServiceDA.LoadPrimaryRegionVoiceService(regionId, voiceServiceId);
            if (primary == null)
            {
                throw new RowDoesNotExistException(Assets.ProvisionedVoiceServiceDoesNotExist);
            }
            if (!IsLANMixedMulticastSupportedByProvisioning(primary.Protocol))
            {
                throw new DeviceConnectionException(DmvsMessage);
            }

            var created = WrapFuncInTransaction(() =>
            {
                var voiceService = Domains.VoiceService.LoadVoiceService(voiceServiceId);
                var rows = new List<BusinessModel.RegionVoiceService>();
                for (int i = 0; i < 3; i++)
                {
                    int subVoiceServiceId = Domains.VoiceService.CreateSubVoiceService(voiceService);
                    var regionVoiceService = RegionVoiceServiceDA.CreateRegionVoiceService(regionId, subVoiceServiceId);
                    regionVoiceService.Protocol = primary.Protocol;
                    regionVoiceService.TargetDelay = primary.TargetDelay;
                    regionVoiceService.Mnemonic = primary.Mnemonic;
                    regionVoiceService.ShortLabel = primary.ShortLabel;
                    regionVoiceService.LongLabel = primary.LongLabel;
                    regionVoiceService.ReferenceLabel = primary.ReferenceLabel;
                    regionVoiceService.MutingMode = primary.MutingMode;
                    rows.Add(regionVoiceService);
                }
                Update();
                return rows;
            });

            regionVoiceService1 = created[0];
            regionVoiceService2 = created[1];
            regionVoiceService3 = created[2];
        }

        /// <summary>
        /// Sets the multicast and labels of one LAN mixing sub voice service. The first time it
        /// gets a multicast address it is added to the devices; later changes update them.
        /// </summary>
        public void UpdateLanMixingRegionVoiceService(int regionId, int subVoiceServiceId, string rowVersion,
            string multicastAddress, int port, int targetDelay, string mnemonic, string shortLabel, string longLabel, string referenceLabel)
        {
            WrapFuncInTransaction(() =>
            {
                var regionVoiceService = LoadRegionVoiceService(regionId, subVoiceServiceId);
                BaseObject.CheckRowVersionsEqual(rowVersion, regionVoiceService.RowVersion);
                int voiceServiceId = Domains.VoiceService.LoadVoiceServiceBySubVoiceService(subVoiceServiceId).Id;

                bool wasProvisioned = !string.IsNullOrEmpty(regionVoiceService.MulticastAddress);
                var existingProvisioning = wasProvisioned ? ProvisioningOf(regionVoiceService) : null;

                regionVoiceService.MulticastAddress = multicastAddress ?? string.Empty;
                regionVoiceService.Port = port;
                regionVoiceService.TargetDelay = targetDelay;
                regionVoiceService.Mnemonic = mnemonic;
                regionVoiceService.ShortLabel = shortLabel;
                regionVoiceService.LongLabel = longLabel;
                regionVoiceService.ReferenceLabel = referenceLabel;

                Update();

                var newProvisioning = new ProvisioningParams(regionVoiceService.Protocol, regionVoiceService.MulticastAddress, regionVoiceService.Port);
                if (wasProvisioned)
                {
                    Domains.Device.UpdateVoiceService(voiceServiceId, subVoiceServiceId, regionId, existingProvisioning, newProvisioning);
                }
                else
                {
                    Domains.Device.AddVoiceService(voiceServiceId, subVoiceServiceId, regionId, newProvisioning);
                }
                Domains.FileBuilder.OnRegionVoiceServiceUpdate(regionId, voiceServiceId);
                Update();
                return true;
            });
        }

        /// <summary>
        /// Removes a LAN mixer: its three sub voice services leave the devices, their region rows
        /// are deleted and then the sub voice services themselves.
        /// </summary>
        public void DeleteLanMixingRegionVoiceServices(int regionId, int voiceServiceId,
            int subVoiceServiceId1, int subVoiceServiceId2, int subVoiceServiceId3)
        {
            WrapFuncInTransaction(() =>
            {
                Domains.Device.RemoveSubVoiceService(voiceServiceId, regionId, subVoiceServiceId1, subVoiceServiceId2, subVoiceServiceId3);

                RegionVoiceServiceDA.DeleteLanMixingRegionVoiceService(regionId, subVoiceServiceId1);
                RegionVoiceServiceDA.DeleteLanMixingRegionVoiceService(regionId, subVoiceServiceId2);
                RegionVoiceServiceDA.DeleteLanMixingRegionVoiceService(regionId, subVoiceServiceId3);
                Update();

                Domains.VoiceService.RemoveSubVoiceService(subVoiceServiceId1);
                Domains.VoiceService.RemoveSubVoiceService(subVoiceServiceId2);
                Domains.VoiceService.RemoveSubVoiceService(subVoiceServiceId3);
                Domains.FileBuilder.OnRegionVoiceServiceUpdate(regionId, voiceServiceId);
                Update();
                return true;
            });
        }

        #endregion

        #region Helpers

        private static ProvisioningParams ProvisioningOf(BusinessModel.RegionVoiceService regionVoiceService)
        {
            return new ProvisioningParams(regionVoiceService.Protocol, regionVoiceService.MulticastAddress, regionVoiceService.Port);
        }

        private static void CopyParams(BusinessModel.RegionVoiceService regionVoiceService, RegionVoiceServiceParams regionParams)
        {
            var provisioning = regionParams.ProvisioningParams;
            regionVoiceService.Protocol = provisioning.Protocol;
            regionVoiceService.MulticastAddress = provisioning.MulticastAddress ?? string.Empty;
            regionVoiceService.Port = provisioning.Port;
            regionVoiceService.TargetDelay = regionParams.TargetDelay;
            regionVoiceService.Mnemonic = regionParams.Mnemonic;
            regionVoiceService.ShortLabel = regionParams.ShortLabel;
            regionVoiceService.LongLabel = regionParams.LongLabel;
            regionVoiceService.ReferenceLabel = regionParams.ReferenceLabel;
            regionVoiceService.MutingMode = regionParams.MutingMode;
            regionVoiceService.DeskstationRingbackTone = regionParams.DeskstationRingbackTone;
            regionVoiceService.InitialRing = regionParams.InitialRing;
            regionVoiceService.RingOnBusy = regionParams.RingOnBusy;
            regionVoiceService.ExternalConnection = regionParams.ExternalConnection;
            regionVoiceService.SipTrunkOutboundAddress = regionParams.SipTrunkOutboundAddress;
            regionVoiceService.SipTrunkInboundAddress = regionParams.SipTrunkInboundAddress;
            regionVoiceService.InboundAddressChecking = regionParams.InboundAddressChecking;
            regionVoiceService.AllowMultipleCalls = regionParams.AllowMultipleCalls;
            regionVoiceService.AllowContinuousRing = regionParams.AllowContinuousRing;
        }

        /// <summary>
        /// Region and voice service are read back through the domains when the object asks; its
        /// changes reach the devices, the XML files and the ICS.
        /// </summary>
        private void WireUp(BusinessModel.RegionVoiceService regionVoiceService)
        {
            regionVoiceService.AccessRegion += (sender, e) => e.Region = Domains.Region.LoadRegion(e.Id);
            regionVoiceService.AccessVoiceService += (sender, e) => e.VoiceService = Domains.VoiceService.LoadVoiceServiceBySubVoiceService(e.Id);

            Domains.RequestBuilder.WireUpRegionVoiceServiceUpdate(regionVoiceService);
            Domains.FileBuilder.WireUpRegionVoiceServiceUpdate(regionVoiceService);
            Domains.ICSFileBuilder.WireUpRegionVoiceServiceUpdate(regionVoiceService);
            Domains.ICSFileBuilder.WireUpRegionVoiceServiceSipTrunkUpdate(regionVoiceService);
        }

        #endregion

        public override void Update(DbTransaction transaction)
        {
            if (_regionVoiceServiceDA != null)
            {
                _regionVoiceServiceDA.Update(transaction);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            if (_regionVoiceServiceDA != null)
            {
                _regionVoiceServiceDA.AddToTransaction(transaction);
            }
        }
    }

    /// <summary>
    /// The provisioning of a voice service on a region and its region settings.
    /// </summary>
    public class RegionVoiceServiceParams
    {
        public int RegionId { get; set; }
        public int VoiceServiceId { get; set; }
        public string RowVersion { get; set; }
        public ProvisioningParams ProvisioningParams { get; set; }
        public int TargetDelay { get; set; }
        public string Mnemonic { get; set; }
        public string ShortLabel { get; set; }
        public string LongLabel { get; set; }
        public string ReferenceLabel { get; set; }
        public VoiceServiceMutingMode MutingMode { get; set; }
        public bool DeskstationRingbackTone { get; set; }
        public bool InitialRing { get; set; }
        public bool RingOnBusy { get; set; }
        public ExternalConnection ExternalConnection { get; set; }
        public string SipTrunkOutboundAddress { get; set; }
        public string SipTrunkInboundAddress { get; set; }
        public bool InboundAddressChecking { get; set; }
        public bool AllowMultipleCalls { get; set; }
        public bool AllowContinuousRing { get; set; }
    }
}
