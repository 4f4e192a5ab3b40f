using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the device screens that need no database.</summary>
    public class DevicesTests
    {
        [Theory]
        [InlineData(DeviceClass.Deskstation, ContentUrl.Deskstations)]
        [InlineData(DeviceClass.Gateway, ContentUrl.Gateways)]
        public void DeviceClassAndItsScreenMapBothWays(DeviceClass deviceClass, ContentUrl screen)
        {
            Assert.Equal(screen, DevicesContentHelperBase.GetContentUrlForDeviceClass(deviceClass));
            Assert.Equal(deviceClass, DevicesContentHelperBase.GetDeviceClassContentUrl(screen));
        }

        [Fact]
        public void ServerClassHasNoDeviceScreen()
        {
            Assert.Throws<BadLogicException>(() => DevicesContentHelperBase.GetContentUrlForDeviceClass(DeviceClass.Server));
            Assert.Throws<BadLogicException>(() => DevicesContentHelperBase.GetDeviceClassContentUrl(ContentUrl.Sites));
        }

        /// <summary>The gateways screen with the given grid rows selected ("IG330 iCMS OutOfService|IG124 …").</summary>
        private class GatewaysScreen : Gateways
        {
            public GatewaysScreen(string selection)
            {
                GatewaysGrid = new CMSGrid();
                string[] rows = selection.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < rows.Length; i++)
                {
                    string[] parts = rows[i].Split(' ');
                    List<CMSGridDataItem> items = new List<CMSGridDataItem> { new CMSGridDataItem("ID", i),
                        new CMSGridDataItem("Type", (int)Enum.Parse(typeof(DeviceType), parts[0])),
                        new CMSGridDataItem("OutOfService", parts.Contains("OutOfService")) };
                    if (parts.Length > 1 && parts[1] != "OutOfService")
                    {
                        items.Add(new CMSGridDataItem("ConfigurationMode", (int)Enum.Parse(typeof(eiG330ConfigMode), parts[1])));
                    }
                    GatewaysGrid.SelectedRows.Add(new CMSGridRowData(items, "ID", "Name", "RowVersion"));
                }
            }

            public bool[] Buttons()
            {
                return new[] { ShouldFirmwareButtonBeEnabled(), ShouldSynchroniseButtonBeEnabled(), ShouldLogUploadButtonBeEnabled() };
            }
        }

        [Theory]
        [InlineData("", false, false, false)]
        [InlineData("IG330 iCMS", true, true, true)]
        [InlineData("IG330 DeviceWebPage", false, false, false)]
        [InlineData("IG124 iCMS", true, true, false)]
        [InlineData("IG330 iCMS OutOfService", false, true, false)]
        public void GatewayButtonsFollowTheIG330Mode(string selection, bool firmware, bool synchronise, bool logUpload)
        {
            Assert.Equal(new[] { firmware, synchronise, logUpload }, new GatewaysScreen(selection).Buttons());
        }

        /// <summary>Runs a window's ValidateSFTPCredentials with the file server chosen from the list
        /// ("id,protocol") or, for null, typed in with the given protocol.</summary>
        private static bool SftpCredentials(Type window, string listedServer, DeviceFileTransferProtocol typedProtocol, string credential)
        {
            object page = Activator.CreateInstance(window);
            FileServerAddressDropDownList servers = new FileServerAddressDropDownList { EnableNoSelectionItem = true };
            servers.AddItem("sftp.example.com", "12," + (int)DeviceFileTransferProtocol.SFTP);
            servers.AddItem("tftp.example.com", "13," + (int)DeviceFileTransferProtocol.TFTP);
            if (listedServer != null)
            {
                servers.SelectedValue = listedServer;
            }
            DeviceFileTransferProtocolDropDownList protocols = new DeviceFileTransferProtocolDropDownList();
            protocols.AddItem("TFTP", ((int)DeviceFileTransferProtocol.TFTP).ToString());
            protocols.AddItem("SFTP", ((int)DeviceFileTransferProtocol.SFTP).ToString());
            protocols.SelectedValue = ((int)typedProtocol).ToString();
            window.GetField("ddlFileServer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, servers);
            window.GetField("ddlFileServerProtocol", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, protocols);

            ServerValidateEventArgs args = new ServerValidateEventArgs(credential, true);
            window.GetMethod("ValidateSFTPCredentials", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, args });
            return args.IsValid;
        }

        [Theory]
        [InlineData(typeof(FirmwareDownloadWindow))]
        [InlineData(typeof(LogUploadWindow))]
        [InlineData(typeof(CertificateDownloadWindow))]
        public void FileServerWindowsNeedCredentialsOnlyForSftp(Type window)
        {
            Assert.False(SftpCredentials(window, null, DeviceFileTransferProtocol.SFTP, ""));
            Assert.True(SftpCredentials(window, null, DeviceFileTransferProtocol.SFTP, "admin"));
            // a listed server's own protocol counts, not the one chosen for a typed-in server
            Assert.True(SftpCredentials(window, "13,1", DeviceFileTransferProtocol.SFTP, ""));
        }

        private class Redundancy : RedundancyDataEntry
        {
            public Redundancy()
            {
                ddlPairedDevice = new CMSDropDownList { EnableNoSelectionItem = true };
                ddlPairedDevice.AddItem("backup", "7");
                validRequiredPort = new RequiredFieldValidator();
                validRangePort = new RangeValidator();
                validRegexSharedIPAddress = new RegularExpressionValidator();
                validRegexSharedIP6Address = new RegularExpressionValidator();
            }

            public bool[] Checks(bool paired)
            {
                ddlPairedDevice.SelectedValue = paired ? "7" : ddlPairedDevice.NoSelectionItemValue;
                InitialiseOptionalValidators();
                return new[] { validRequiredPort.Enabled, validRangePort.Enabled, validRegexSharedIPAddress.Enabled, validRegexSharedIP6Address.Enabled };
            }
        }

        [Fact]
        public void RedundancyPortAndSharedAddressesAreCheckedOnlyWhenPaired()
        {
            Redundancy redundancy = new Redundancy();

            Assert.Equal(new[] { false, false, false, false }, redundancy.Checks(false));
            Assert.Equal(new[] { true, true, true, true }, redundancy.Checks(true));
        }

        private class IPSettings : IPSettingsDataEntry
        {
            public IPSettings()
            {
                chkUseDHCP = new CMSCheckBox();
                chkDHCPObtainLocalDomain = new CMSCheckBox();
                chkUsePublicAddress = new CMSCheckBox();
                trIPv6Address = new HtmlTableRow();
                trPrefixLength = new HtmlTableRow { Visible = false };
                validRequiredDHCPTimeout = new RequiredFieldValidator();
                validRangeDHCPTimeout = new RangeValidator();
                validRequiredIPAddress = new RequiredFieldValidator();
                validRegexIPAddress = new RegularExpressionValidator();
                validRegexSubnetMask = new RegularExpressionValidator();
                validRegexIPv6Address = new RegularExpressionValidator();
                validRangePrefixLength = new RangeValidator();
                validLocalDomain = new RegularExpressionValidator();
                validRegexPublicAddress = new RegularExpressionValidator();
            }

            /// <summary>Which checks are on: DHCP timeout, static IPv4 address and mask, static IPv6 address
            /// (its row shown) and prefix length (its row hidden), typed domain, public address.</summary>
            public bool[] Checks(bool dhcp, bool domainFromDhcp, bool usePublicAddress)
            {
                chkUseDHCP.Checked = dhcp;
                chkDHCPObtainLocalDomain.Checked = domainFromDhcp;
                chkUsePublicAddress.Checked = usePublicAddress;
                InitialiseOptionalValidators();
                return new[] { validRequiredDHCPTimeout.Enabled && validRangeDHCPTimeout.Enabled,
                    validRequiredIPAddress.Enabled && validRegexIPAddress.Enabled && validRegexSubnetMask.Enabled,
                    validRegexIPv6Address.Enabled, validRangePrefixLength.Enabled, validLocalDomain.Enabled, validRegexPublicAddress.Enabled };
            }
        }

        [Fact]
        public void IPSettingsCheckTheDhcpOrTheStaticFields()
        {
            IPSettings settings = new IPSettings();

            Assert.Equal(new[] { true, false, false, false, false, true }, settings.Checks(true, true, true));
            Assert.Equal(new[] { false, true, true, false, true, false }, settings.Checks(false, false, false));
        }

        /// <summary>The deskstation form's lists as Page_Load fills them on the first request.</summary>
        private class Deskstation : DeskstationDataEntry
        {
            public Deskstation()
            {
                ddlHandsetType = new CMSDropDownList();
                ddlAudioTypePort1 = new CMSDropDownList();
                ddlAudioTypePort2 = new CMSDropDownList();
                ddlEnvironment = new CMSDropDownList();
                Page_Load(null, EventArgs.Empty);
            }

            /// <summary>Chooses the last profile as a postback posts it, then loads the form again.</summary>
            public string[] ChosenAndKeptProfile()
            {
                string chosen = ddlEnvironment.Items[ddlEnvironment.Items.Count - 1].Value;
                ddlEnvironment.SelectedValue = chosen;
                Page_Load(null, EventArgs.Empty);
                return new[] { chosen, ddlEnvironment.SelectedValue };
            }
        }

        [Fact]
        public void DeskstationKeepsThePostedEnvironmentProfile()
        {
            string[] profile = new Deskstation().ChosenAndKeptProfile();

            Assert.Equal(profile[0], profile[1]);
        }

        /// <summary>The device data entries and the device policies' settings controls register these scripts through
        /// string.Format with this many arguments.</summary>
        [Theory]
        [InlineData("RtpChannels.js", 10)]
        [InlineData("ConnectionDataEntry.js", 6)]
        [InlineData("DestinationDataEntry.js", 2)]
        [InlineData("ISeriesGatewayDataEntry.js", 2)]
        [InlineData("IG330GatewayDataEntry.js", 9)]
        [InlineData("DiagnosticsIG330.js", 2)]
        [InlineData("DiagnosticsNGen.js", 10)]
        [InlineData("SnmpSettings.js", 12)]
        [InlineData("EthernetSettings.js", 3)]
        [InlineData("callLoggingSettings.js", 3)]
        public void DeviceScriptFormatsWithItsArguments(string script, int argumentCount)
        {
            string text = System.IO.File.ReadAllText(System.IO.Path.Combine(DevicePoliciesTests.ScriptsFolder(), script));
            object[] args = new object[argumentCount];
            for (int i = 0; i < argumentCount; i++)
            {
                args[i] = "arg" + i;
            }

            string formatted = string.Format(text, args);

            Assert.Contains("arg" + (argumentCount - 1), formatted);
        }
    }
}
