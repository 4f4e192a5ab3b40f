using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;
using Xunit;
using Region = Velrarix.CMS.BusinessModel.Region;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

namespace Velrarix.CMS.Business.Tests
{
    /// <summary>
    /// The checks the business models make on the values they are given.
    /// </summary>
    public class BusinessRuleTests
    {
        [Fact]
        public void MacAddressRangesTakeAnySeparatorAndKeepTheCleanForm()
        {
            var data = new MacaddressRange();
            var range = new MACAddressRangeBusinessModel(data);

            range.StartAddress = "02-05-83-0a-1b-2c";
            range.EndAddress = "0205830A1BFF";
            Assert.Equal("0205830A1B2C", data.StartAddress);
            Assert.Equal("02:05:83:0A:1B:2C", range.StartAddress);
            Assert.Equal("02:05:83:0A:1B:FF", range.EndAddress);

            foreach (string invalid in new[] { "02:05:83:0A:1B", "02:05:83:0A:1B:2G", "02:05:83:0A:1B:2C:3D", "", null })
            {
                Assert.Throws<VelrarixException>(() => range.StartAddress = invalid);
            }
            Assert.Equal("0205830A1B2C", data.StartAddress);
        }

        [Fact]
        public void RegionAddressesAndRangesAreCheckedBeforeTheRowChanges()
        {
            var table = new RegionDataSet().Region;
            RegionDataSet.RegionRow row = table.NewRegionRow();
            row.Name = "North";
            row.MediaSbRTPID = 7;
            row.ControlChannelPort = 5000;
            row.MulticastPoolSize = 100;
            table.AddRegionRow(row);
            var region = new Region(row);
            var updates = new List<string>();
            region.RegionUpdate += (sender, e) => updates.Add(e.Tag + "=" + e.Value);

            region.ControlChannelAddress = IPAddress.Parse("239.1.2.3");
            region.ControlChannelPort = 1024;
            region.MulticastPoolStartAddress = IPAddress.Parse("ff15::1");
            region.MulticastPoolSize = 2500;
            Assert.Equal(new[] { "UI_ICS_MCC_DATA_ADDRESS=239.1.2.3", "UI_ICS_MCC_DATA_PORT=1024", "mcpsa=ff15::1", "mcps=2500" }, updates);

            Assert.Equal(Resources.InvalidMulticastAddress, Assert.Throws<ArgumentException>(() => region.ControlChannelAddress = IPAddress.Parse("10.1.2.3")).Message);
            Assert.Throws<ArgumentException>(() => region.ControlChannelAddress = IPAddress.Parse("ff15::1"));
            Assert.Throws<ArgumentException>(() => region.ControlChannelPort = 1023);
            Assert.Throws<ArgumentException>(() => region.ControlChannelPort = 65536);
            Assert.Equal(Resources.InvalidIp4OrIp6MulticastAddress, Assert.Throws<ArgumentException>(() => region.MulticastPoolStartAddress = IPAddress.Parse("2001:db8::1")).Message);
            Assert.Throws<ArgumentException>(() => region.MulticastPoolSize = 0);
            Assert.Throws<ArgumentException>(() => region.MulticastPoolSize = 2501);
            Assert.Equal(4, updates.Count);
            Assert.Equal("239.1.2.3", row.ControlChannelAddress);
            Assert.Equal(1024, row.ControlChannelPort);
            Assert.Equal(2500, row.MulticastPoolSize);

            region.ControlChannelAddress = null;
            Assert.True(row.IsControlChannelAddressNull());
            Assert.Equal("UI_ICS_MCC_DATA_ADDRESS=0.0.0.0", updates.Last());
        }

        [Fact]
        public void DialNumbersAreUpToFifteenDigitsWithAnOptionalPlus()
        {
            var table = new VoiceServiceDataSet().VoiceService;
            VoiceServiceDataSet.VoiceServiceRow row = table.NewVoiceServiceRow();
            table.Rows.Add(row);
            var voiceService = new VoiceService(row, null);
            var updates = new List<string>();
            voiceService.VoiceServiceUpdate += (sender, e) => updates.Add(e.Tag + "=" + e.Value);

            voiceService.DialNumber = "+44123456789012";
            Assert.Equal("+44123456789012", row.DialNumber);
            foreach (string invalid in new[] { "1234567890123456", "12-34", "+", "12 34", "0800ABC" })
            {
                Assert.Equal(Constants.InvalidDialNumber, Assert.Throws<ArgumentException>(() => voiceService.DialNumber = invalid).Message);
            }
            Assert.Equal("+44123456789012", voiceService.DialNumber);

            voiceService.DialNumber = "";
            Assert.True(row.IsDialNumberNull());
            Assert.Equal(string.Empty, voiceService.DialNumber);
            Assert.Equal(new[] { "vsdn=+44123456789012", "vsdn=" }, updates);
        }

        /// <summary>
        /// A voice service's mnemonic left out is kept and sent as an empty label.
        /// </summary>
        [Fact]
        public void AMnemonicLeftOutIsKeptAndSentEmpty()
        {
            var table = new VoiceServiceDataSet().VoiceService;
            VoiceServiceDataSet.VoiceServiceRow row = table.NewVoiceServiceRow();
            row.DefaultMnemonic = "HOOT1";
            table.Rows.Add(row);
            var voiceService = new VoiceService(row, null);
            var updates = new List<string>();
            voiceService.VoiceServiceUpdate += (sender, e) => updates.Add(e.Tag + "=" + e.Value);

            voiceService.DefaultMnemonic = null;
            Assert.Equal(string.Empty, voiceService.DefaultMnemonic);
            Assert.Equal(new[] { "CHANNEL_LABEL_{0}=" }, updates);
        }

        /// <summary>
        /// Every change to an SNMP policy's fields is announced, so the devices using it are sent it.
        /// </summary>
        [Fact]
        public void EverySnmpPolicyChangeIsAnnounced()
        {
            var table = new DevicePoliciesDataSet().Snmp;
            DevicePoliciesDataSet.SnmpRow row = table.NewSnmpRow();
            row.Contact = "noc@example.com";
            table.AddSnmpRow(row);
            var policy = new SnmpPolicy(row, new Dictionary<int, DevicePoliciesDataSet.SNMPAddressLinksRow>());
            var updated = new List<int>();
            ((ISnmpPolicyUpdater)policy).SnmpPolicyUpdate += (sender, e) => updated.Add(e.Id);

            policy.Contact = "ops@example.com";
            policy.Version = SNMPVersion.V2;
            Assert.Equal("ops@example.com", row.Contact);
            Assert.Equal(new[] { row.Id, row.Id }, updated);
        }

        /// <summary>
        /// A new WebRTC gateway address is announced, so the ICSs whose PBXs use it are flagged.
        /// </summary>
        [Fact]
        public void AChangedWebRTCGatewayAddressIsAnnounced()
        {
            var dataSet = new NetworkServicesDataSet();
            NetworkServicesDataSet.WebRTCGatewayRow gatewayRow = dataSet.WebRTCGateway.NewWebRTCGatewayRow();
            gatewayRow.Name = "Edge";
            dataSet.WebRTCGateway.AddWebRTCGatewayRow(gatewayRow);
            NetworkServicesDataSet.WebRTCGatewayAddressRow row = dataSet.WebRTCGatewayAddress.NewWebRTCGatewayAddressRow();
            row.WebRTCGatewayID = gatewayRow.ID;
            row.Type = (short)AddressType.Public;
            dataSet.WebRTCGatewayAddress.AddWebRTCGatewayAddressRow(row);
            var address = new WebRTCGatewayAddress(row);
            var updated = new List<int>();
            ((INetworkServiceAddressUpdater)address).NetworkServiceAddressUpdate += (sender, e) => updated.Add(e.AddressId);

            address.Address = "192.0.2.10";
            address.Address = "192.0.2.10";
            Assert.Equal("192.0.2.10", row.Address);
            Assert.Equal(new[] { row.ID }, updated);
        }

        /// <summary>
        /// Every enum value the business layer describes has its text in the library's resources.
        /// </summary>
        [Fact]
        public void EveryUIDescriptionNamesAResourceText()
        {
            var missing = new List<string>();
            int described = 0;
            foreach (Type enumType in typeof(UIDescriptionAttribute).Assembly.GetTypes().Where(type => type.IsEnum))
            {
                foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (field.IsDefined(typeof(UIDescriptionAttribute), false))
                    {
                        described++;
                        var value = (Enum)field.GetValue(null);
                        if (value.ToString() == field.Name && string.IsNullOrWhiteSpace(UIDescriptionAttribute.GetString(value)))
                        {
                            missing.Add(enumType.Name + "." + field.Name);
                        }
                    }
                }
            }
            Assert.True(described > 900, described.ToString());
            Assert.Empty(missing);
            Assert.Equal(Resources.ResourceManager.GetString("DeviceICB"), UIDescriptionAttribute.GetString(DeviceType.ICB));
            Assert.Equal("ICBDAFS", UIDescriptionAttribute.GetString(DeviceType.ICBDAFS));
        }

        /// <summary>
        /// The tag contributors only let through the comms tags their checker lists, whole or as the
        /// prefix of a per-channel tag, for the device kinds they know.
        /// </summary>
        [Fact]
        public void ContributorsOnlySendTheTagsTheirDeviceKindTakes()
        {
            Assert.True(MediaSbRtpTagContributor.IsValidTag("UI_SBRTP_PAYLOAD_CODE", DeviceType.ID808));
            Assert.False(MediaSbRtpTagContributor.IsValidTag("UI_SBRTP_PAYLOAD_CODE", DeviceType.ID114));
            Assert.True(MediaSbRtpTagContributor.IsValidTag("RTP_PAYLOAD_CODE", DeviceType.ID114));
            Assert.False(MediaSbRtpTagContributor.IsValidTag(null, DeviceType.ID712));
            Assert.True(MediaSbRtpTagContributor.IsValidTag("CT_SB_RTCP_MUX", DeviceType.ICB));
            Assert.Throws<BadLogicException>(() => MediaSbRtpTagContributor.IsValidTag("CT_SB_RTCP_MUX", DeviceType.IDUCX));
            Assert.Throws<BadLogicException>(() => new MediaSbRtpTagContributor("SBRTP_VAD", "ON", DeviceType.ID808));

            var sent = new List<string>();
            new DigitalChannelTagContributor("CT_T1E1_TX_VOL_{0}", "-3", 7).Build((tag, value) => sent.Add(tag + "=" + value));
            Assert.Equal(new[] { "CT_T1E1_TX_VOL_7=-3" }, sent);
            Assert.Throws<BadLogicException>(() => new DigitalChannelTagContributor("CT_T1E1_TX_GAIN_{0}", "-3", 7));
        }
    }
}
