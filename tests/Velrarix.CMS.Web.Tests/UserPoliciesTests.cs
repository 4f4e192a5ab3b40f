using System;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.UserPolicies;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the user policies screens that need no database.</summary>
    public class UserPoliciesTests
    {
        [Fact]
        public void GridIdCarriesPolicyTypeAndRecordId()
        {
            string gridId = UserPoliciesContentHelper.GetGridIdForUserPolicy(UserPolicyType.Voicemail, 42);

            Assert.Equal("0342", gridId);
            Assert.Equal(UserPolicyType.Voicemail, UserPoliciesContentHelper.GetTypeFromGridId(gridId));
            Assert.Equal(42, UserPoliciesContentHelper.GetRecordIdFromGridId(gridId));
        }

        [Theory]
        [InlineData(UserPolicyType.TurretRecording, CMSRecordType.TurretUserRecording)]
        [InlineData(UserPolicyType.SE708Recording, CMSRecordType.SE708UserRecording)]
        [InlineData(UserPolicyType.ID704Recording, CMSRecordType.ID704UserRecording)]
        public void RecordingPolicyTypeMapsToItsRecordTypeAndBack(UserPolicyType policyType, CMSRecordType recordType)
        {
            Assert.Equal(recordType, UserPoliciesContentHelper.ConvertUserPolicyTypeToCMSRecordType(policyType));
            Assert.Equal(policyType, UserPoliciesContentHelper.ConvertCMSRecordTypeToUserPolicyType(recordType));
        }

        /// <summary>The turret recording settings with the on-demand list as Page_Load fills it.</summary>
        private class TurretRecording : TurretRecordingSettings
        {
            public RecordOnDemandMode? Load(RecordOnDemandMode mode)
            {
                ddlRecordOnDemand = new CMSDropDownList();
                Page_Load(this, EventArgs.Empty);
                RecordOnDemandMode = mode;
                return RecordOnDemandMode;
            }
        }

        [Fact]
        public void TurretPolicyShowsItsStoredOnDemandMode()
        {
            Assert.Equal(RecordOnDemandMode.RecordOnDemand_DefaultOn, new TurretRecording().Load(RecordOnDemandMode.RecordOnDemand_DefaultOn));
        }

        [Theory]
        [InlineData("22:00", "05:00", true)]
        [InlineData("22:00", "03:00", false)]
        [InlineData("01:00", "07:00", true)]
        [InlineData("08:00", "13:59", false)]
        public void NightScreenSaverNeedsSixHours(string start, string end, bool valid)
        {
            DateTime day = new DateTime(2020, 1, 1);
            Assert.Equal(valid, ScreenSaverTimeComparer.HasMinimumOfSixHoursDifference(day + TimeSpan.Parse(start), day + TimeSpan.Parse(end)));
        }
    }
}
