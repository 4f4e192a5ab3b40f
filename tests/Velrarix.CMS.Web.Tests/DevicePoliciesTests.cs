using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.DevicePolicies;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the device policies screens that need no database.</summary>
    public class DevicePoliciesTests
    {
        [Fact]
        public void GridIdCarriesPolicyTypeAndRecordId()
        {
            string gridId = DevicePoliciesContentHelper.GetGridIdForDevicePolicy(DevicePolicyType.TurretEthernet, 123);

            Assert.Equal("05123", gridId);
            Assert.Equal(DevicePolicyType.TurretEthernet, DevicePoliciesContentHelper.GetTypeFromGridId(gridId));
            Assert.Equal(123, DevicePoliciesContentHelper.GetRecordIdFromGridId(gridId));
        }

        [Theory]
        [InlineData(DevicePolicyType.MediaSIPRTP, CMSRecordType.MediaRTPSIP)]
        [InlineData(DevicePolicyType.Ethernet, CMSRecordType.IntercomEthernet)]
        [InlineData(DevicePolicyType.MACAddressRange, CMSRecordType.MacAddressRange)]
        public void PolicyTypeMapsToItsRecordTypeAndBack(DevicePolicyType policyType, CMSRecordType recordType)
        {
            Assert.Equal(recordType, DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(policyType));
            Assert.Equal(policyType, DevicePoliciesContentHelper.ConvertCMSRecordTypeToDevicePolicyType(recordType));
        }

        [Fact]
        public void PolicyTypeWithNoRecordTypeIsRefused()
        {
            Assert.Throws<BadLogicException>(() => DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(DevicePolicyType.Speaker));
        }

        private class MediaGateway : MediaRTPGatewaySettings
        {
            public MediaGateway()
            {
                ddlTxCodec = new CMSDropDownList();
                ddlPacketSize = new CMSDropDownList();
                ddliG330TxCodec = new CMSDropDownList();
                ddliG330PacketSize = new CMSDropDownList();
            }

            /// <summary>The packet sizes offered after the codec is changed to the given one, and the size
            /// then selected.</summary>
            public string[] ChangeCodec(bool ig330, AudioCodingMode codec, out string selected)
            {
                CMSDropDownList codecs = ig330 ? ddliG330TxCodec : ddlTxCodec, sizes = ig330 ? ddliG330PacketSize : ddlPacketSize;
                codecs.Items.Clear();
                codecs.AddItem(codec.ToString(), ((int)codec).ToString());
                if (ig330)
                {
                    ddlIG330TxAudioCodec_SelectedIndexChanged(codecs, EventArgs.Empty);
                }
                else
                {
                    ddlTxCodec_SelectedIndexChanged(codecs, EventArgs.Empty);
                }
                selected = sizes.SelectedValue;
                return sizes.Items.Cast<ListItem>().Select(item => item.Value).ToArray();
            }

            public void SelectSize(string size)
            {
                ddlPacketSize.SelectedValue = size;
            }
        }

        [Fact]
        public void GatewayPacketSizesAreThoseItsCodecAllows()
        {
            string[] tenToSixty = { "10", "20", "30", "40", "50", "60" };
            string[] g723 = Enumerable.Range(1, 16).Select(i => (i * 30).ToString()).ToArray();
            MediaGateway gateway = new MediaGateway();
            string selected;

            Assert.Equal(tenToSixty, gateway.ChangeCodec(false, AudioCodingMode.G729, out selected));
            gateway.SelectSize("60");
            Assert.Equal(g723, gateway.ChangeCodec(false, AudioCodingMode.G723, out selected));
            Assert.Equal("60", selected); // a size the new codec still allows stays selected
            Assert.Equal(g723, gateway.ChangeCodec(true, AudioCodingMode.G723, out selected));
            Assert.Equal(tenToSixty, gateway.ChangeCodec(true, AudioCodingMode.G711_A_Law, out selected));
        }

        [Fact]
        public void EachPolicyTypeLoadsItsOwnSettingsControl()
        {
            Dictionary<DevicePolicyType, Type> settings = new Dictionary<DevicePolicyType, Type>
            {
                { DevicePolicyType.MediaSbRTP, typeof(MediaSbRTPSettings) },
                { DevicePolicyType.MediaSIPRTP, typeof(MediaRTPSIPSettings) },
                { DevicePolicyType.MediaGatewayRTP, typeof(MediaRTPGatewaySettings) },
                { DevicePolicyType.CMSConnection, typeof(CMSConnectionSettings) },
                { DevicePolicyType.TurretEthernet, typeof(TurretEthernetPortsSettings) },
                { DevicePolicyType.Ethernet, typeof(IntercomEthernetPortsSettings) },
                { DevicePolicyType.VLAN, typeof(VLANSettings) },
                { DevicePolicyType.T1_Trunk, typeof(T1_TrunkSettings) },
                { DevicePolicyType.E1_Trunk, typeof(E1_TrunkSettings) },
                { DevicePolicyType.CAS_Signalling, typeof(CAS_SignallingSettings) },
                { DevicePolicyType.CallLogging, typeof(CallLoggingSettings) },
                { DevicePolicyType.CustomTurretAudio, typeof(CustomTurretAudioSettings) },
                { DevicePolicyType.Snmp, typeof(SnmpSettings) },
                { DevicePolicyType.CustomID712Audio, typeof(CustomID712AudioSettings) },
                { DevicePolicyType.DeviceRecording, typeof(DeviceRecordingSettings) },
                { DevicePolicyType.LogoffSchedule, typeof(LogoffScheduleSettings) },
            };
            MethodInfo controlPath = typeof(DevicePoliciesDataEntry).GetMethod("GetPolicySettingsControlPath", BindingFlags.Static | BindingFlags.NonPublic);

            foreach (DevicePolicyType type in Enum.GetValues(typeof(DevicePolicyType)))
            {
                string path = (string)controlPath.Invoke(null, new object[] { type });
                if (!settings.ContainsKey(type))
                {
                    Assert.True(path == string.Empty, type + " has no settings control but gives " + path);
                    continue;
                }
                // the class the site's LoadControl makes for that path
                Type loaded = typeof(Global).Assembly.GetType(WebSiteTests.Hosted.Value.CompiledType(path));
                Assert.True(settings[type].IsAssignableFrom(loaded), type + " loads " + path + " (" + loaded + ")");
            }
        }

        private class EthernetPortEntry : EthernetPortDataEntry
        {
            public EthernetPortEntry()
            {
                ddlFunction = new CMSDropDownList();
                ddlAutoNegotiate = new CMSDropDownList();
                ddlNetworkSpeed = new CMSDropDownList();
                ddlDuplex = new CMSDropDownList();
            }

            /// <summary>A new port loaded, then the given choices made (none: the port as loaded).</summary>
            public EthernetPortParams Save(params Enum[] choices)
            {
                LoadData(null);
                foreach (Enum choice in choices)
                {
                    CMSDropDownList list = choice is EthernetOperation ? ddlFunction : choice is EthernetNegotiation ? ddlAutoNegotiate
                        : choice is NetworkSpeed ? (CMSDropDownList)ddlNetworkSpeed : ddlDuplex;
                    list.SelectedValue = Convert.ToInt32(choice).ToString();
                }
                return GetData();
            }
        }

        [Fact]
        public void EthernetPortDataCarriesEachChosenSetting()
        {
            EthernetPortEntry entry = new EthernetPortEntry { PortNumber = 2 };

            EthernetPortParams loaded = entry.Save();
            Assert.Equal(new object[] { 2, EthernetOperation.Redundancy, EthernetNegotiation.Auto, NetworkSpeed.Hundred, DuplexMode.Full, null },
                new object[] { loaded.PortNumber, loaded.Mode, loaded.AutoNegotiate, loaded.Speed, loaded.DuplexMode, loaded.RowVersion });

            EthernetPortParams chosen = entry.Save(EthernetOperation.LoopThrough, EthernetNegotiation.Manual, NetworkSpeed.Ten, DuplexMode.Half);
            Assert.Equal(new object[] { 2, EthernetOperation.LoopThrough, EthernetNegotiation.Manual, NetworkSpeed.Ten, DuplexMode.Half },
                new object[] { chosen.PortNumber, chosen.Mode, chosen.AutoNegotiate, chosen.Speed, chosen.DuplexMode });
        }

        /// <summary>The Scripts folder of the site the build laid out (see WebSiteTests).</summary>
        internal static string ScriptsFolder()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                foreach (string candidate in new[] { Path.Combine(dir.FullName, "Velrarix.CMS.Web", "Site", "Scripts"),
                    Path.Combine(dir.FullName, "Velrarix.CMS.Web", "debug", "site", "Scripts"),
                    Path.Combine(dir.FullName, "Velrarix.CMS.Web", "release", "site", "Scripts") })
                {
                    if (Directory.Exists(candidate))
                    {
                        return candidate;
                    }
                }
            }
            throw new DirectoryNotFoundException("No site Scripts folder above " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
