/*
 * Wraps one SIP trunk mapping data model for a region and sub voice service pair. Each settable
 * property writes to the model only when the value changes and then raises
 * RegionVoiceServiceSipTrunkUpdate. That event carries just the two IDs, so listeners read the new
 * values back from this object.
 */
using System;

using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessModel
{
    public class SipTrunkMappingModel :

        IRegionVoiceServiceSipTrunkUpdater
    {
        /// <summary>
        /// Held by reference, so setters change the caller's model directly.
        /// </summary>
        private SipTrunkMappings _dataModel;

        public SipTrunkMappingModel(SipTrunkMappings dataModel)
        {
            _dataModel = dataModel;
        }

        public int ID { get { return _dataModel.Id; } }

        public int RegionId { get { return _dataModel.RegionId; } }

        public int SubVoiceServiceId { get { return _dataModel.SubVoiceServiceId; } }

        public int PrimarySipTrunkId
        {
            get { return _dataModel.PrimarySipTrunkId; }
            set
            {
                // Comparing first means assigning the current trunk again neither writes nor
                // raises the event.
                if (PrimarySipTrunkId != value)
                {
                    _dataModel.PrimarySipTrunkId = value;
                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        public int? SecondarySipTrunkId
        {
            get { return _dataModel.SecondarySipTrunkId; }
            set
            {
                // The nullable comparison treats null and any ID as different, so clearing or
                // setting the secondary trunk raises the event, while null to null does not.
                if (SecondarySipTrunkId != value)
                {
                    _dataModel.SecondarySipTrunkId = value;
                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        public SipTrunkConnectionMode SipTrunkConnectionMode
        {
            // The enum properties store the integer value and cast it back on read with no range
            // check, so an unknown number reads as an unnamed enum value.
            get => (SipTrunkConnectionMode)_dataModel.SipTrunkConnectionMode;
            set
            {
                if (SipTrunkConnectionMode != value)
                {
                    _dataModel.SipTrunkConnectionMode = (int)value;
                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        public SipTrunkRingGroup SipTrunkRingGroup
        {
            get => (SipTrunkRingGroup)_dataModel.SipTrunkRingGroup;
            set
            {
                if (SipTrunkRingGroup != value)
                {
                    _dataModel.SipTrunkRingGroup = (int)value;
                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        public SipTrunkMrdSipSignallingMode MrdSipSignallingMode
        {
            get => (SipTrunkMrdSipSignallingMode)_dataModel.MrdSipSignallingMode;
            set
            {
                if (MrdSipSignallingMode != value)
                {
                    _dataModel.MrdSipSignallingMode = (int)value;
                    OnRegionVoiceServiceSIPTrunkUpdate();
                }
            }
        }

        /// <summary>
        /// Uses the static conversion on BaseObject because this class does not derive from it.
        /// </summary>
        public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_dataModel.Rv); } }

        public event EventHandler<RegionVoiceServiceSipTrunkUpdateEventArgs> RegionVoiceServiceSipTrunkUpdate;

        protected void OnRegionVoiceServiceSIPTrunkUpdate()
        {
            // No args are built when nobody listens; RegionId and SubVoiceServiceId come from the
            // model, letting a handler tell which mapping changed.
            if (RegionVoiceServiceSipTrunkUpdate != null)
            {
                RegionVoiceServiceSipTrunkUpdateEventArgs args = new RegionVoiceServiceSipTrunkUpdateEventArgs(SubVoiceServiceId, RegionId);
                RegionVoiceServiceSipTrunkUpdate(this, args);
            }
        }
    }
}
