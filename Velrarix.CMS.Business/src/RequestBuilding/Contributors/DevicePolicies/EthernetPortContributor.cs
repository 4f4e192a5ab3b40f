/*
 * Turns one Ethernet policy port into tags: an ENET_MODE tag for each contributor, plus
 * ENET_TYPE_2 when the port object is port 2. The mode tag's name depends on the device type, the
 * port object's own number, and the position number from EthernetContributor. These last two can
 * differ on ID924. The mode value comes from operation, negotiation, speed and duplex; the type
 * value comes from mode, spanning tree, device type and firmware.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class EthernetPortContributor : IContributor
    {
        private BusinessModel.DevicePolicies.EthernetPort _ethernetPort;
        private int _portNumber;

        private DeviceType _deviceType;
        private string _deviceFirmwareVersion;

        /// <summary>
        /// These two strings replace the enum strings only for an ID808 whose firmware passes the
        /// STP check while spanning tree is off.
        /// </summary>
        private const string kLoopFailoverCommsValue = "LOOP_FAILOVER";
        private const string kFailoverCommsValue = "FAILOVER";

        private bool _spanningTreeEnabled;

        public EthernetPortContributor(BusinessModel.DevicePolicies.EthernetPort ethernetPort, int portNumber, DeviceType deviceType, string deviceFirmwareVersion, bool spanningTreeEnabled)
        {
            _spanningTreeEnabled = spanningTreeEnabled;
            _ethernetPort = ethernetPort;
            _portNumber = portNumber;
            _deviceType = deviceType;
            _deviceFirmwareVersion = deviceFirmwareVersion;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(GetEthernetModeTag(_ethernetPort, _portNumber, _deviceType), GetEthernetModeValue(_ethernetPort));

            // The check uses the port object's own PortNumber, not _portNumber, so it follows
            // which port object was passed in.
            if (_ethernetPort.PortNumber == 2)
            {
                builder(GetEthernetTypeTag(_ethernetPort), GetCommsValueForEthernetType(_ethernetPort, _deviceType, _deviceFirmwareVersion, _spanningTreeEnabled));
            }
        }

        /// <summary>
        /// The checks run in order. IG330 always gets the numbered form, even ENET_MODE_1 for port
        /// 1. An ID924 at position 2 gets ENET_MODE_2 whatever port it holds. Otherwise port 1 is
        /// the bare ENET_MODE and other ports are numbered, e.g. ENET_MODE_2.
        /// </summary>
        private static string GetEthernetModeTag(BusinessModel.DevicePolicies.EthernetPort ethernetPort, int portNumber, DeviceType deviceType)
        {
            if (deviceType == DeviceType.IG330)
            {
                return string.Format("ENET_MODE_{0}", ethernetPort.PortNumber);
            }
            if (deviceType == DeviceType.ID924 && portNumber == 2)
            {
                return string.Format("ENET_MODE_{0}", 2);
            }
            if (ethernetPort.PortNumber == 1)
            {
                return "ENET_MODE";
            }
            return string.Format("ENET_MODE_{0}", ethernetPort.PortNumber);
        }

        private static string GetEthernetModeValue(BusinessModel.DevicePolicies.EthernetPort ethernetPort)
        {
            // The checks run in priority order: Disabled beats everything, then auto-negotiation,
            // then a fixed speed with duplex. For example, a port with Mode Disabled and Auto
            // negotiation still gives the Disabled value.
            if (ethernetPort.Mode == EthernetOperation.Disabled) return EthernetMode.Disabled.GetString();
            if (ethernetPort.AutoNegotiate == EthernetNegotiation.Auto) return EthernetMode.Auto.GetString();
            if (ethernetPort.Speed == NetworkSpeed.Hundred)
            {
                return ethernetPort.DuplexMode == DuplexMode.Full ? EthernetMode.HundredFull.GetString() : EthernetMode.HundredHalf.GetString();
            }
            if (ethernetPort.Speed == NetworkSpeed.Ten)
            {
                return ethernetPort.DuplexMode == DuplexMode.Full ? EthernetMode.TenFull.GetString() : EthernetMode.TenHalf.GetString();
            }
            // Under manual negotiation, a speed other than Hundred or Ten falls back to the
            // Disabled value.
            return EthernetMode.Disabled.GetString();
        }
        
        private static string GetEthernetTypeTag(BusinessModel.DevicePolicies.EthernetPort ethernetPort)
        {
            // Build only calls this after its own port-2 check, so this throw fires only if that
            // check changes.
            if (ethernetPort.PortNumber != 2)
            {
                throw new ArgumentException("Only Ethernet Port 2 has a type");
            }
            return string.Format("ENET_TYPE_{0}", ethernetPort.PortNumber);
        }

        /// <summary>
        /// For example, an ID808 with STP-capable firmware, spanning tree off and Redundancy mode
        /// gives FAILOVER. The same port with spanning tree on gives Redundancy's GetString value
        /// instead.
        /// </summary>
        internal static string GetCommsValueForEthernetType(BusinessModel.DevicePolicies.EthernetPort ethernetPort, DeviceType deviceType, string deviceFirmwareVersion, bool spanningTreeEnabled)
        {
            if (ethernetPort.Mode == EthernetOperation.Redundancy)
            {
                if(!spanningTreeEnabled && deviceType == DeviceType.ID808 && FirmwareCompatability.DoesID808SupportSTP(deviceType, deviceFirmwareVersion))
                {
                    return kFailoverCommsValue;
                }
                return EthernetOperation.Redundancy.GetString();
            }
            else
            {
                if(!spanningTreeEnabled && deviceType == DeviceType.ID808 && FirmwareCompatability.DoesID808SupportSTP(deviceType, deviceFirmwareVersion))
                {
                    return kLoopFailoverCommsValue;
                }
                return EthernetOperation.LoopThrough.GetString();
            }
        }
        
    }
}
