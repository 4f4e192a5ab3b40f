using System;
using System.IO;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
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

        /// <summary>The settings controls register these scripts through string.Format with this many arguments.</summary>
        [Theory]
        [InlineData("SnmpSettings.js", 12)]
        [InlineData("EthernetSettings.js", 3)]
        [InlineData("callLoggingSettings.js", 3)]
        public void SettingsScriptFormatsWithItsArguments(string script, int argumentCount)
        {
            string text = File.ReadAllText(Path.Combine(ScriptsFolder(), script));
            object[] args = new object[argumentCount];
            for (int i = 0; i < argumentCount; i++)
            {
                args[i] = "arg" + i;
            }

            string formatted = string.Format(text, args);

            Assert.Contains("arg" + (argumentCount - 1), formatted);
        }

        /// <summary>The Scripts folder of the site the build laid out (see WebSiteTests).</summary>
        internal static string ScriptsFolder()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                foreach (string candidate in new[] { Path.Combine(dir.FullName, "115_VelrarixCMSWeb", "Site", "Scripts"),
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
