using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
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
    }
}
