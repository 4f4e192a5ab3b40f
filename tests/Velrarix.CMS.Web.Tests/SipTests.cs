using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.SipPolicies;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the SIP and SIP policies screens that need no database.</summary>
    public class SipTests
    {
        [Fact]
        public void GridIdCarriesPolicyTypeAndRecordId()
        {
            string gridId = SipPoliciesContentHelper.GetGridIdForSipPolicy(SipPolicyType.MediaRtpSip, 45);

            Assert.Equal("0345", gridId);
            Assert.Equal(SipPolicyType.MediaRtpSip, SipPoliciesContentHelper.GetTypeFromGridId(gridId));
            Assert.Equal(45, SipPoliciesContentHelper.GetRecordIdFromGridId(gridId));
        }

        [Theory]
        [InlineData(SipPolicyType.SipTrunk, CMSRecordType.SipTrunkPolicy)]
        [InlineData(SipPolicyType.VelrarixSipTrunk, CMSRecordType.SpeakerSipTrunkPolicy)]
        [InlineData(SipPolicyType.MediaRtpSip, CMSRecordType.SipPolicy_MediaRtpSip)]
        [InlineData(SipPolicyType.SNMP, CMSRecordType.SipPolicy_Snmp)]
        public void PolicyTypeMapsToItsRecordTypeAndBack(SipPolicyType policyType, CMSRecordType recordType)
        {
            Assert.Equal(recordType, SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(policyType));
            Assert.Equal(policyType, SipPoliciesContentHelper.ConvertCMSRecordTypeToSipPolicyType(recordType));
        }

        [Fact]
        public void SnmpElementRecordsBelongToTheSnmpPolicy()
        {
            Assert.Equal(SipPolicyType.SNMP,
                SipPoliciesContentHelper.ConvertCMSRecordTypeToSipPolicyType(CMSRecordType.SnmpPolicy_SnmpPolicyElement_SnmpPolicyField));
        }

        [Fact]
        public void UnknownTypesAreRefused()
        {
            Assert.Throws<BadLogicException>(() => SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType((SipPolicyType)0));
            Assert.Throws<BadLogicException>(() => SipPoliciesContentHelper.ConvertCMSRecordTypeToSipPolicyType(CMSRecordType.PBX));
        }

        [Fact]
        public void OnlyTrunkPoliciesHaveATrunkColumn()
        {
            Assert.Equal("siptrunk.[SipTrunkPolicyID]", SipPoliciesContentHelper.GetSipTrunkTableColumnForSipPolicy(SipPolicyType.VelrarixSipTrunk));
            Assert.Throws<BadLogicException>(() => SipPoliciesContentHelper.GetSipTrunkTableColumnForSipPolicy(SipPolicyType.MediaRtpSip));
        }

        [Fact]
        public void RtpConnectionKeepsTheVoiceServiceAndAddressChosen()
        {
            // posted back after another administrator has added a record that lists first
            Assert.Equal(new[] { "5", "7" }, WebSiteTests.Hosted.Value.SelectedAfterPostBack("~/SIP/RTPConnectionsDataEntry.ascx",
                new[] { "ddlVoiceService", "ddlRTPConnectionAddress" }, new[] { "5", "7" }));
        }

        [Theory]
        [InlineData("validRegistrarAddress")]
        [InlineData("validServerAddress")]
        public void DefaultPbxSettingsRefuseAnAddressThatIsNoIPv4(string validator)
        {
            Assert.False(WebSiteTests.Hosted.Value.Validates("~/SIP/DefaultPBXSettings.ascx", validator, "10.1.2"));
        }
    }
}
