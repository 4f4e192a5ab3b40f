using System;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Regions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// The SIP trunks a region uses for a provisioned sub voice service: a primary trunk, an
    /// optional secondary, the connection mode, ring group and MRD signalling mode. Any change
    /// marks the region's ICS controller out of sync.
    /// </summary>
    public class SipTrunkMappingDomain : BusinessProcessEntityFrameworkUpdater
    {
        private SipTrunkMappingDataAccess SipTrunkMappingDA
        {
            get { return _dataAccess as SipTrunkMappingDataAccess; }
        }

        internal SipTrunkMappingDomain(BusinessProcessHandler handler) : base(handler)
        {
            _dataAccess = new SipTrunkMappingDataAccess(Connection);
        }

        #region Voice service mode rules

        /// <summary>
        /// The connection mode a new mapping starts with: the first mode the voice service mode
        /// allows other than Disabled, or the only one it allows.
        /// </summary>
        public static SipTrunkConnectionMode GetDefaultSipTrunkConnectionModeForVoiceService(eVoiceServiceMode voiceServiceMode)
        {
            var allowed = AllowedValues<SipTrunkConnectionMode>(voiceServiceMode);
            var enabled = allowed.Where(mode => mode != SipTrunkConnectionMode.Disabled).ToList();
            if (enabled.Count > 0)
            {
                return enabled[0];
            }
            return allowed.Count > 0 ? allowed[0] : SipTrunkConnectionMode.Disabled;
        }

        /// <summary>
        /// SIP INFO is allowed for every voice service mode, so it is the default.
        /// </summary>
        public static SipTrunkMrdSipSignallingMode GetDefaultSipTrunkMrdSipSignallingMode()
        {
            return SipTrunkMrdSipSignallingMode.SipInfo;
        }

        /// <summary>
        /// The user may choose only where the voice service mode allows more than one connection
        /// mode (not for ARD, which is always inbound and outbound).
        /// </summary>
        public static bool IsSipTrunkConnectionModeConfigurable(eVoiceServiceMode voiceServiceMode)
        {
            return AllowedValues<SipTrunkConnectionMode>(voiceServiceMode).Count > 1;
        }

        /// <summary>
        /// True only where the voice service mode allows more than one signalling mode (MRD).
        /// </summary>
        public static bool IsSipTrunkMrdSipSignallingModeConfigurable(eVoiceServiceMode voiceServiceMode)
        {
            return AllowedValues<SipTrunkMrdSipSignallingMode>(voiceServiceMode).Count > 1;
        }

        private static System.Collections.Generic.List<T> AllowedValues<T>(eVoiceServiceMode voiceServiceMode) where T : struct, Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                       .Where(value => VoiceServiceModeAttribute.Matches(value, voiceServiceMode))
                       .ToList();
        }

        #endregion

        /// <summary>
        /// The mapping is wired to the ICS builder, so a later change marks the region's ICS out of
        /// sync. Throws RowDoesNotExistException for an unknown id.
        /// </summary>
        public SipTrunkMappingModel LoadSipTrunkMapping(int id)
        {
            var mapping = new SipTrunkMappingModel(SipTrunkMappingDA.LoadSipTrunkMapping(id, true));
            Domains.ICSFileBuilder.WireUpRegionVoiceServiceSipTrunkUpdate(mapping);
            return mapping;
        }

        /// <summary>
        /// The ICS controlling the region (id, name, PBX type), or null when it has none.
        /// </summary>
        public (int, string, int)? GetICSInfoForRegion(int regionId)
        {
            var ics = SipTrunkMappingDA.GetICSInfoForRegion(regionId);
            if (ics == null)
            {
                return null;
            }
            return (ics.Value.Id, ics.Value.Name, ics.Value.Pbxtype);
        }

        public SipTrunkMappingModel CreateSipTrunkMapping(SipTrunkMappingCreateParams createParams)
        {
            var mapping = new SipTrunkMappingModel(SipTrunkMappingDA.CreateSipTrunkMapping(
                createParams.RegionId,
                createParams.SubVoiceServiceId,
                createParams.PrimarySipTrunkId,
                createParams.SecondarySipTrunkId,
                (int)createParams.SipTrunkConnectionMode,
                (int)createParams.SipTrunkRingGroup,
                (int)createParams.MrdSipSignallingMode));

            Domains.ICSFileBuilder.OnRegionVoiceServiceSipTrunkCreatedOrDeleted(createParams.RegionId);
            Update();
            return mapping;
        }

        public SipTrunkMappingModel UpdateSipTrunkMapping(int id, string rowVersion, SipTrunkMappingParams mappingParams)
        {
            var mapping = LoadSipTrunkMapping(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, mapping.RowVersion);

            mapping.PrimarySipTrunkId = mappingParams.PrimarySipTrunkId;
            mapping.SecondarySipTrunkId = mappingParams.SecondarySipTrunkId;
            mapping.SipTrunkConnectionMode = mappingParams.SipTrunkConnectionMode;
            mapping.SipTrunkRingGroup = mappingParams.SipTrunkRingGroup;
            mapping.MrdSipSignallingMode = mappingParams.MrdSipSignallingMode;

            Update();
            return mapping;
        }

        /// <summary>
        /// Throws RowDoesNotExistException when the mapping is already gone.
        /// </summary>
        public void DeleteSipTrunkMapping(int id)
        {
            var mapping = SipTrunkMappingDA.LoadSipTrunkMapping(id, true);
            Domains.ICSFileBuilder.OnRegionVoiceServiceSipTrunkCreatedOrDeleted(mapping.RegionId);
            SipTrunkMappingDA.DeleteSipTrunkMapping(mapping);
            Update();
        }
    }

    /// <summary>
    /// The settings of a SIP trunk mapping that can change after it is created.
    /// </summary>
    public class SipTrunkMappingParams
    {
        public readonly int PrimarySipTrunkId;
        public readonly int? SecondarySipTrunkId;
        public readonly SipTrunkConnectionMode SipTrunkConnectionMode;
        public readonly SipTrunkRingGroup SipTrunkRingGroup;
        public readonly SipTrunkMrdSipSignallingMode MrdSipSignallingMode;

        public SipTrunkMappingParams(int primarySipTrunkId, int? secondarySipTrunkId, SipTrunkConnectionMode sipTrunkConnectionMode,
                                     SipTrunkRingGroup sipTrunkRingGroup, SipTrunkMrdSipSignallingMode mrdSipSignallingMode)
        {
            PrimarySipTrunkId = primarySipTrunkId;
            SecondarySipTrunkId = secondarySipTrunkId;
            SipTrunkConnectionMode = sipTrunkConnectionMode;
            SipTrunkRingGroup = sipTrunkRingGroup;
            MrdSipSignallingMode = mrdSipSignallingMode;
        }
    }

    /// <summary>
    /// A new SIP trunk mapping: the region and sub voice service it is for, and its settings.
    /// </summary>
    public class SipTrunkMappingCreateParams : SipTrunkMappingParams
    {
        public readonly int RegionId;
        public readonly int SubVoiceServiceId;

        public SipTrunkMappingCreateParams(int regionId, int subVoiceServiceId, int primarySipTrunkId, int? secondarySipTrunkId,
                                           SipTrunkConnectionMode sipTrunkConnectionMode, SipTrunkRingGroup sipTrunkRingGroup,
                                           SipTrunkMrdSipSignallingMode mrdSipSignallingMode)
            : base(primarySipTrunkId, secondarySipTrunkId, sipTrunkConnectionMode, sipTrunkRingGroup, mrdSipSignallingMode)
        {
            RegionId = regionId;
            SubVoiceServiceId = subVoiceServiceId;
        }
    }
}
