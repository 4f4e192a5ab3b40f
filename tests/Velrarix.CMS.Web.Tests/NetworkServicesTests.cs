using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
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
        [InlineData("cti-server", true)]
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
    }
}
