/*
 * Wraps one LAN channel row of a device's data set and exposes its fields to the business layer.
 * Related voice service objects are not loaded here: the channel raises AccessVoiceService or
 * AccessRegionVoiceService, a handler puts the object into the event args, and the channel caches
 * what comes back. Setting SbRtpLanEnabled writes the row and raises DeviceUpdate. That event
 * carries a comms tag whose {0} is replaced by the channel number.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class LanDeviceChannel : IPDeviceChannel, IDeviceUpdater
    {
        VoiceService _voiceService;
        RegionVoiceService _regionVoiceService;
        DeviceDataSet.LANChannelRow _LanChannelData;

        internal event EventHandler<SubVoiceServiceEventArgs> AccessVoiceService;
        internal event EventHandler<DeviceRegionVoiceServiceEventArgs> AccessRegionVoiceService;
        public event EventHandler<DeviceUpdateEventArgs> DeviceUpdate;

        internal LanDeviceChannel(DeviceDataSet.LANChannelRow lanChannelData) : base(null)
        {
            _LanChannelData = lanChannelData;
        }

        public int DeviceId
        {
            get { return _LanChannelData.DeviceID; }
        }

        public int SubVoiceServiceId
        {
            // A null column reads as 0, which this class treats as no sub voice service assigned.
            // With 0, OnAccessVoiceService returns null and the SbRtpLanEnabled setter ignores
            // every change.
            get { return _LanChannelData.IsSubVoiceServiceIDNull() ? 0 : _LanChannelData.SubVoiceServiceID; }
            set { _LanChannelData.SubVoiceServiceID = value; }
        }
        public int ChannelNumber
        {
            get { return _LanChannelData.ChannelNumber; }
        }

        [CommsElement("SBRTP_TRANSMIT_{0}")]
        public bool SbRtpLanEnabled
        {
            get { return _LanChannelData.SbRtpTransmit; }
            set
            {
                // A change is applied only if the value differs and a sub voice service is
                // assigned. Otherwise the row is left as it is and no DeviceUpdate is raised.
                if (value != _LanChannelData.SbRtpTransmit && this.SubVoiceServiceId > 0)
                {
                    _LanChannelData.SbRtpTransmit = value;
                    // OnDeviceUpdate fills the {0} placeholder with ChannelNumber, so channel 2
                    // gives the tag SBRTP_TRANSMIT_2. The explicit OnOffBool conversion supplies
                    // the string value the event needs.
                    OnDeviceUpdate("SBRTP_TRANSMIT_{0}", (OnOffBool)value);
                }
            }
        }

        public string RowVersion
        {
            get { return _LanChannelData.IsrvNull() ? string.Empty : BaseObject.ConvertRowVersionToString(_LanChannelData.rv); }
        }

        public VoiceService VoiceService
        {
            get
            {
                // The cached service is fetched again when its PrimarySubId no longer matches
                // SubVoiceServiceId, for example after the setter assigns a new id. A null result
                // is not cached, so each later read asks again.
                if (_voiceService == null || _voiceService.PrimarySubId != SubVoiceServiceId)
                    _voiceService = OnAccessVoiceService();
                return _voiceService;
            }
        }

        public RegionVoiceService RegionVoiceService
        {
            get
            {
                // Once loaded, the region service is kept even if SubVoiceServiceId changes later.
                // Only a null result makes the next read ask the handler again.
                if (_regionVoiceService == null)
                {
                    _regionVoiceService = OnAccessRegionVoiceService();
                }
                return _regionVoiceService;
            }
        }

        public void ResetData()
        {
            // RejectChanges returns the row to its last accepted values. The cached services stay,
            // but VoiceService fetches again if the restored id no longer matches.
            _LanChannelData.RejectChanges();
        }

        protected VoiceService OnAccessVoiceService()
        {
            // Without an assigned sub voice service or a subscribed handler there is nothing to
            // ask, so the result is null.
            if (this.SubVoiceServiceId != 0 && this.AccessVoiceService != null)
            {
                SubVoiceServiceEventArgs args = new SubVoiceServiceEventArgs(SubVoiceServiceId);
                // The result is whatever the handler leaves in args.VoiceService.
                AccessVoiceService(this, args);

                return args.VoiceService;
            }
            else
                return null;
        }

        protected RegionVoiceService OnAccessRegionVoiceService()
        {
            if (AccessRegionVoiceService != null)
            {
                // The handler receives both the device id and the sub voice service id. Unlike
                // OnAccessVoiceService, this call goes ahead even when SubVoiceServiceId is 0.
                DeviceRegionVoiceServiceEventArgs args = new DeviceRegionVoiceServiceEventArgs(_LanChannelData.DeviceID, SubVoiceServiceId);
                AccessRegionVoiceService(this, args);
                return args.RegionVoiceService;
            }
            return null;
        }

        protected void OnDeviceUpdate(string tag, string value)
        {
            // With no subscriber, nothing happens and the tag is never formatted.
            if (DeviceUpdate != null)
            {
                tag = string.Format(tag, ChannelNumber);

                DeviceUpdateEventArgs args = new DeviceUpdateEventArgs(this.DeviceId, tag, value);
                DeviceUpdate(this, args);
            }
        }
    }
}
