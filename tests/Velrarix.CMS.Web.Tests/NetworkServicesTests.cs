using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.NetworkServices;
using Velrarix.CMS.Web.VoiceServices;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the voice service and network service screens that need no database.</summary>
    public class NetworkServicesTests
    {
        private class ComITServer : ComITServerSettings
        {
            public bool Check(string address)
            {
                ServerValidateEventArgs args = new ServerValidateEventArgs(address, true);
                validAddress_ServerValidate(this, args);
                return args.IsValid;
            }
        }

        [Theory]
        [InlineData("cti.example.com", true)]
        [InlineData("10.1.2.3", false)]
        [InlineData("bad name", false)]
        [InlineData("", false)]
        public void ComITServerAddressIsAHostName(string address, bool valid)
        {
            Assert.Equal(valid, new ComITServer().Check(address));
        }

        [Theory]
        [InlineData(ProvisioningProtocol.DMVS, ExternalConnection.SIPTrunk, "sip:trunk@example.com")]
        [InlineData(ProvisioningProtocol.SIP, ExternalConnection.SIPTrunk, null)]
        [InlineData(ProvisioningProtocol.DMVS, ExternalConnection.Gateway, null)]
        public void SipTrunkAddressIsKeptOnlyForDmvsOverASipTrunk(ProvisioningProtocol protocol, ExternalConnection connection, string expected)
        {
            TextBox address = new TextBox { Text = "sip:trunk@example.com" };

            Assert.Equal(expected, VoiceServicesContentHelper.ResetWhenNoDmvs(protocol, connection, address));
        }

        /// <summary>A text box holding the given text (its inner box made here instead of by its markup).</summary>
        private class Box : CMSTextBox
        {
            public Box(string text)
            {
                cmsTB = new RadTextBox { Text = text };
            }
        }

        private static bool Valid(ServerValidateEventHandler validate, string value = "")
        {
            ServerValidateEventArgs args = new ServerValidateEventArgs(value, true);
            validate(null, args);
            return args.IsValid;
        }

        private class NTPServer : NTPServerSettings
        {
            public bool Addresses(string privateAddress, string publicAddress, string ip6Address)
            {
                txtPrivateAddress = new Box(privateAddress);
                txtPublicAddress = new Box(publicAddress);
                txtIP6Address = new Box(ip6Address);
                return Valid(validOneOrMoreAddress_ServerValidate);
            }

            public bool Address(string address)
            {
                return Valid(validAddress_ServerValidate, address);
            }
        }

        private class TFTPServer : TFTPServerSettings
        {
            public bool Addresses(string privateAddress, string publicAddress, string ip6Address)
            {
                txtPrivateIPAddress = new Box(privateAddress);
                txtPublicIPAddress = new Box(publicAddress);
                txtIP6Address = new Box(ip6Address);
                return Valid(valRequiredIPAddress_ServerValidate);
            }
        }

        [Theory]
        [InlineData("10.0.0.1", "", "", true)]
        [InlineData("", " ntp.example.com ", "", true)]
        [InlineData("", "", "fe80::1", true)]
        [InlineData(" ", "", "", false)]
        public void NTPServerNeedsAnAddressOfAnyType(string privateAddress, string publicAddress, string ip6Address, bool valid)
        {
            Assert.Equal(valid, new NTPServer().Addresses(privateAddress, publicAddress, ip6Address));
        }

        [Theory]
        [InlineData("ntp.example.com", true)]
        [InlineData("10.0.0.1", true)]
        [InlineData("bad name", false)]
        public void NTPServerAddressIsAHostNameOrIPAddress(string address, bool valid)
        {
            Assert.Equal(valid, new NTPServer().Address(address));
        }

        [Theory]
        [InlineData("10.0.0.1", "", "", true)]
        [InlineData("", "192.0.2.7", "", true)]
        [InlineData("", "", "fe80::1", false)]
        public void TFTPServerNeedsAPrivateOrPublicAddress(string privateAddress, string publicAddress, string ip6Address, bool valid)
        {
            Assert.Equal(valid, new TFTPServer().Addresses(privateAddress, publicAddress, ip6Address));
        }

        [Theory]
        [InlineData("valRegexPrivateIPAddress", "10.0.0.1", true)]
        [InlineData("valRegexPublicIPAddress", "192.0.2.7", true)]
        [InlineData("valRegexPublicIPAddress", "192.0.2", false)]
        [InlineData("valRegexIP6Address", "2001:db8::7", true)]
        [InlineData("valRegexIP6Address", "10.0.0.1", false)]
        public void CMSCommunicationsServerAddressesAreCheckedByFamily(string validator, string address, bool valid)
        {
            Assert.Equal(valid, WebSiteTests.Hosted.Value.ValidatesTyped("~/NetworkServices/CMSCommunicationsServerSettings.ascx", validator, address));
        }

        [Theory]
        [InlineData("2001:db8::7", true)]
        [InlineData("fe80:0:0:0:0:0:0:1", true)]
        [InlineData("2001:db8::7::1", false)]
        public void SoftClientWebServerIP6AddressIsAnIPv6Address(string address, bool valid)
        {
            Assert.Equal(valid, WebSiteTests.Hosted.Value.ValidatesTyped("~/NetworkServices/SoftClientWebServerSettings.ascx", "valRegexIP6Address", address));
        }

        [Theory]
        [InlineData("~/NetworkServices/DNSServerSettings.ascx", "valRegexPrivateIPAddress", "10.0.0.1")]
        [InlineData("~/NetworkServices/TFTPServerSettings.ascx", "valRegexPublicIPAddress", "192.0.2.7")]
        [InlineData("~/NetworkServices/SNMPManagerSettings.ascx", "valRegexIP6Address", "2001:db8::7")]
        [InlineData("~/NetworkServices/SNMPRelaySettings.ascx", "valRegexPrivateIPAddress", "10.0.0.1")]
        [InlineData("~/NetworkServices/NTPServerSettings.ascx", "valRegexIP6Address", "2001:db8::7")]
        [InlineData("~/NetworkServices/RTPConnectionSettings.ascx", "valRegexIP6Address", "2001:db8::7")]
        [InlineData("~/NetworkServices/SystemLogServerSettings.ascx", "valRegexIP6Address", "2001:db8::7")]
        [InlineData("~/NetworkServices/CDSServerSettings.ascx", "valRegexIP6Address", "2001:db8::7")]
        [InlineData("~/NetworkServices/SFTPServerSettings.ascx", "valRegexIP6Address", "2001:db8::7")]
        [InlineData("~/NetworkServices/VoiceRecorderSettings.ascx", "valRegexIP6Address", "2001:db8::7")]
        [InlineData("~/NetworkServices/WebRTCGatewaySettings.ascx", "valRegexIP6Address", "2001:db8::7")]
        [InlineData("~/NetworkServices/DefaultGatewaySettings.ascx", "valRegexIPAddress", "192.0.2.1")]
        [InlineData("~/Devices/IPSettingsDataEntry.ascx", "validRegexSubnetMask", "255.255.255.0")]
        [InlineData("~/Devices/Gateways/RedundancyDataEntry.ascx", "validRegexSharedIP6Address", "2001:db8::7")]
        [InlineData("~/SIP/CiscoPBXSettings.ascx", "validRegexTFTP_IP6Server", "2001:db8::7")]
        public void TypedAddressPassesItsAddressCheck(string path, string validator, string address)
        {
            Assert.True(WebSiteTests.Hosted.Value.ValidatesTyped(path, validator, address));
        }

        private class NumberBox : CMSNumericTextBox
        {
            public NumberBox(string text)
            {
                cmsNTB = new RadNumericTextBox { Text = text };
            }
        }

        /// <summary>The validity of every address and port pairing check of a CDS server, with the given
        /// address and port typed in one row (0 private, 1 public, 2 IPv6) and the other rows blank.</summary>
        private class CDSServer : CDSServerSettings
        {
            public bool[] Pairing(int row, string address, string port)
            {
                txtPrivateAddress = new Box(row == 0 ? address : "");
                txtPrivatePort = new NumberBox(row == 0 ? port : "");
                txtPublicAddress = new Box(row == 1 ? address : "");
                txtPublicPort = new NumberBox(row == 1 ? port : "");
                txtIP6Address = new Box(row == 2 ? address : "");
                txtIP6Port = new NumberBox(row == 2 ? port : "");
                return new[] { Valid(valRequiredPrivateAddress_ServerValidate), Valid(valRequiredPrivatePort_ServerValidate),
                    Valid(valRequiredPublicAddress_ServerValidate), Valid(valRequiredPublicPort_ServerValidate),
                    Valid(valRequiredIP6Address_ServerValidate), Valid(valRequiredIP6Port_ServerValidate) };
            }
        }

        /// <summary>As CDSServer, for a translation service (0 private, 1 public).</summary>
        private class TranslationService : TranslationServiceSettings
        {
            public bool[] Pairing(int row, string address, string port)
            {
                txtPrivateAddress = new Box(row == 0 ? address : "");
                txtPrivatePort = new NumberBox(row == 0 ? port : "");
                txtPublicAddress = new Box(row == 1 ? address : "");
                txtPublicPort = new NumberBox(row == 1 ? port : "");
                return new[] { Valid(valRequiredPrivateAddress_ServerValidate), Valid(valRequiredPrivatePort_ServerValidate),
                    Valid(valRequiredPublicAddress_ServerValidate), Valid(valRequiredPublicPort_ServerValidate) };
            }
        }

        /// <summary>All checks valid but the given one (-1: none).</summary>
        private static bool[] AllValidBut(int count, int failing)
        {
            return Enumerable.Range(0, count).Select(i => i != failing).ToArray();
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void CDSServerAddressAndPortComeInPairs(int row)
        {
            Assert.Equal(AllValidBut(6, 2 * row + 1), new CDSServer().Pairing(row, "10.0.0.1", ""));
            Assert.Equal(AllValidBut(6, 2 * row), new CDSServer().Pairing(row, "  ", "5000"));
            Assert.Equal(AllValidBut(6, -1), new CDSServer().Pairing(row, "10.0.0.1", "5000"));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void TranslationServiceAddressAndPortComeInPairs(int row)
        {
            Assert.Equal(AllValidBut(4, 2 * row + 1), new TranslationService().Pairing(row, "10.0.0.1", ""));
            Assert.Equal(AllValidBut(4, 2 * row), new TranslationService().Pairing(row, "", "5000"));
            Assert.Equal(AllValidBut(4, -1), new TranslationService().Pairing(row, "10.0.0.1", "5000"));
        }

        private class SFTPServer : SFTPServerSettings
        {
            public bool Credentials(bool newServer, string username, string password)
            {
                txtUsername = new Box(username);
                txtPassword = new Box(password);
                trPassword = new HtmlTableRow { Visible = newServer };
                return Valid(ValidateSFTPCredentials);
            }
        }

        [Fact]
        public void SFTPServerNeedsAUserNameAndANewServerItsPassword()
        {
            Assert.True(new SFTPServer().Credentials(true, "admin", "secret"));
            Assert.False(new SFTPServer().Credentials(true, " ", "secret"));
            Assert.False(new SFTPServer().Credentials(true, "admin", ""));
            Assert.True(new SFTPServer().Credentials(false, "admin", ""));
        }

        /// <summary>A selected grid row: a primary member on the private address, or a member of nothing; never a
        /// backup member.</summary>
        private static CMSGridRowData MembershipRow(bool primaryMember)
        {
            return new CMSGridRowData(new List<CMSGridDataItem> { new CMSGridDataItem("ID", 1),
                new CMSGridDataItem("IsMember", primaryMember ? (object)1 : DBNull.Value),
                new CMSGridDataItem("MemberType", primaryMember ? (object)(int)AddressType.Private : DBNull.Value),
                new CMSGridDataItem("IsBackupMember", DBNull.Value), new CMSGridDataItem("BackupMemberType", DBNull.Value) },
                "ID", "Name", "RowVersion");
        }

        /// <summary>A service's cloud base collections screen with one collection selected.</summary>
        private class CollectionsScreen : CloudBaseCollections
        {
            public CollectionsScreen(NetworkServiceType type, bool primaryMember)
            {
                ((NetworkServicesContentHelper)DomainContentHelper).NetworkServiceType = type;
                PrivateAddressID = 5;
                CloudBaseCollectionsGrid = new CMSGrid();
                CloudBaseCollectionsGrid.SelectedRows.Add(MembershipRow(primaryMember));
                AssignButton = new ToolbarButton(); AssignPrivateAddressButton = new ToolbarButton();
                AssignPublicAddressButton = new ToolbarButton(); AssignIP6AddressButton = new ToolbarButton();
                AssignPrivateAddressToBackupButton = new ToolbarButton(); AssignPublicAddressToBackupButton = new ToolbarButton();
                AssignIP6AddressToBackupButton = new ToolbarButton();
            }

            public bool PrivateBackupAssignable()
            {
                GridRowSelectionChanged();
                return AssignPrivateAddressToBackupButton.Enabled;
            }
        }

        /// <summary>A service's devices screen with one device selected.</summary>
        private class DevicesScreen : NetworkServices.Devices
        {
            public DevicesScreen(NetworkServiceType type, bool primaryMember)
            {
                ((NetworkServicesContentHelper)DomainContentHelper).NetworkServiceType = type;
                PrivateAddressID = 5;
                DevicesGrid = new CMSGrid();
                DevicesGrid.SelectedRows.Add(MembershipRow(primaryMember));
                AssignButton = new ToolbarButton(); AssignPrivateAddressButton = new ToolbarButton();
                AssignPublicAddressButton = new ToolbarButton(); AssignIP6AddressButton = new ToolbarButton();
                AssignPrivateAddressToBackupButton = new ToolbarButton(); AssignPublicAddressToBackupButton = new ToolbarButton();
                AssignIP6AddressToBackupButton = new ToolbarButton();
            }

            public bool PrivateBackupAssignable()
            {
                GridRowSelectionChanged();
                return AssignPrivateAddressToBackupButton.Enabled;
            }
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void BackupCanFirstBeAssignedToAPrimaryMember(bool primaryMember, bool backupAssignable)
        {
            Assert.Equal(backupAssignable, new CollectionsScreen(NetworkServiceType.UDPMulticast, primaryMember).PrivateBackupAssignable());
            Assert.Equal(backupAssignable, new DevicesScreen(NetworkServiceType.NTPServer, primaryMember).PrivateBackupAssignable());
        }

        [Fact]
        public void DevicesScreenAcceptsATrafficShaper()
        {
            // its address row and assign button are handled as a VLAN's (grid id: the type's two digits, then the id)
            new DevicesScreen(NetworkServiceType.TrafficShaper, false).ValidateInitialisationArguments(
                new NavigationCommand("NetworkServiceDevices?NetworkServiceID=" + (int)NetworkServiceType.TrafficShaper + "4"));
        }

        /// <summary>Runs in the site's own application domain (as WebSiteTests.Host, over its own copy of the
        /// site), where the voice service data entry loads its settings controls.</summary>
        public class Host : MarshalByRefObject
        {
            /// <summary>Changes the mode of a voice service being added to each of the given modes in turn;
            /// after each, the code-behind class of the settings control in the panel ("" for none).</summary>
            public List<string> SettingsForModes(string[] modes)
            {
                HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
                try
                {
                    System.Web.UI.Page page = new System.Web.UI.Page();
                    VoiceServicesDataEntry entry = (VoiceServicesDataEntry)page.LoadControl("~/VoiceServices/VoiceServicesDataEntry.ascx");
                    page.Controls.Add(entry);
                    CMSDropDownList ddlMode = (CMSDropDownList)Field("ddlMode").GetValue(entry);
                    Panel panel = (Panel)Field("vsSettingsPanel").GetValue(entry);
                    List<string> loaded = new List<string>();
                    foreach (string mode in modes)
                    {
                        eVoiceServiceMode value = (eVoiceServiceMode)Enum.Parse(typeof(eVoiceServiceMode), mode);
                        ddlMode.Items.Clear();
                        ddlMode.AddItem(mode, ((int)value).ToString());
                        try
                        {
                            typeof(VoiceServicesDataEntry).GetMethod("ddlMode_SelectedIndexChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(entry, new object[] { ddlMode, EventArgs.Empty });
                        }
                        catch (TargetInvocationException ex) when (ex.InnerException is SqlException)
                        {
                            // a group call's settings then read its next free precedence from the database
                        }
                        loaded.Add(panel.Controls.Count == 0 ? "" : string.Join(",", panel.Controls.Cast<Control>().Select(c => c.GetType().BaseType.Name)));
                    }
                    return loaded;
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }

            private static FieldInfo Field(string name)
            {
                return typeof(VoiceServicesDataEntry).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            }
        }

        private static readonly Lazy<Host> Hosted = new Lazy<Host>(() =>
        {
            string site = (string)typeof(WebSiteTests).GetMethod("SiteFolder", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            string copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site-voice");
            if (Directory.Exists(copy)) Directory.Delete(copy, true);
            foreach (string file in Directory.GetFiles(site, "*", SearchOption.AllDirectories))
            {
                string target = copy + file.Substring(site.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            File.Copy(typeof(Host).Assembly.Location, Path.Combine(copy, "bin", Path.GetFileName(typeof(Host).Assembly.Location)));
            return (Host)System.Web.Hosting.ApplicationHost.CreateApplicationHost(typeof(Host), "/", copy);
        });

        [Fact]
        public void VoiceServiceModeLoadsItsSettingsControl()
        {
            string[] modes = { "Hoot", "StandardGroup", "AudioFeed", "MixingGroup", "ARD", "AnswerbackGroup", "MRD", "None" };
            string[] expected = { "DefaultVoiceServiceSettings", "GroupCallVoiceServiceSettings", "DefaultVoiceServiceSettings",
                "GroupCallVoiceServiceSettings", "DefaultVoiceServiceSettings", "GroupCallVoiceServiceSettings", "DefaultVoiceServiceSettings", "" };

            Assert.Equal(expected, Hosted.Value.SettingsForModes(modes));
        }
    }
}
