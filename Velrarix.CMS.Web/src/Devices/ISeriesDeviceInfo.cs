/*
 * Extends DeviceInfo with a gateway mode and six independent feature-key flags: hoot, ringdown,
 * gateway, relay, G723 and one channel. The constructor passes the shared fields to the base class
 * and then assigns the mode and each flag through its public property. Every value here can be
 * changed later through its setter. Nothing in this class ties the flags to the gateway mode or to
 * each other.
 */
using Velrarix.CMS.BusinessModel;
using System;

namespace Velrarix.CMS.Web.Devices
{
    [Serializable]
    public class ISeriesDeviceInfo: DeviceInfo
    {
        /// <summary>
        /// Each feature-key flag is a separate bool, and no combination of them is checked or
        /// rejected here.
        /// </summary>
        private bool _featureKeyHoot;
        private bool _featureKeyRingdown;
        private bool _featureKeyGateway;
        private bool _featureKeyRelay;
        private bool _featureKeyG723;
        private bool _featureKeyOneChannel;

        /// <summary>
        /// GatewayMode is stored as given, with no check against the FeatureKeyGateway flag.
        /// </summary>
        private GatewayMode _gatewayMode;

        public bool FeatureKeyHoot
        {
            get { return _featureKeyHoot; }
            set { _featureKeyHoot = value; }
        }

        public bool FeatureKeyRingdown
        {
            get { return _featureKeyRingdown; }
            set { _featureKeyRingdown = value; }
        }

        public bool FeatureKeyGateway
        {
            get { return _featureKeyGateway; }
            set { _featureKeyGateway = value; }
        }

        public bool FeatureKeyRelay
        {
            get { return _featureKeyRelay; }
            set { _featureKeyRelay = value; }
        }

        public bool FeatureKeyG723
        {
            get { return _featureKeyG723; }
            set { _featureKeyG723 = value; }
        }

        public bool FeatureKeyOneChannel
        {
            get { return _featureKeyOneChannel; }
            set { _featureKeyOneChannel = value; }
        }

        public GatewayMode GatewayMode
        {
            get { return _gatewayMode; }
            set { _gatewayMode = value; }
        }

        /// <summary>
        /// Gateway mode comes before the flags, and the six flags follow in the order Hoot,
        /// Ringdown, Gateway, Relay, G723, OneChannel. Because they are all bools, swapping two
        /// arguments still compiles, so callers must keep this order exactly.
        /// </summary>
        public ISeriesDeviceInfo(int id, int? siteId, int? regionId, DeviceType type, string unitName, string firmwareVersion,
                GatewayMode gatewayMode, bool FKHoot, bool FKRingdown, bool FKGateway, bool FKRelay, bool FKG723, bool FKOneChannel)
                :
                base(id, siteId, regionId, type, unitName, firmwareVersion)
        {
            GatewayMode = gatewayMode;
            FeatureKeyHoot = FKHoot;
            FeatureKeyRingdown = FKRingdown;
            FeatureKeyGateway = FKGateway;
            FeatureKeyRelay = FKRelay;
            FeatureKeyG723 = FKG723;
            FeatureKeyOneChannel = FKOneChannel;
        }
    }
}
