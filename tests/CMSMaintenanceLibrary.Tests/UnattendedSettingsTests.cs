using System.IO;
using Velrarix.CMS.Common;
using Velrarix.CMS.Maintenance;
using Xunit;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Tests
{
    /// <summary>
    /// The settings an unattended run of the maintenance tool reads from its INI file, read as
    /// Program reads them.
    /// </summary>
    public class UnattendedSettingsTests
    {
        [Fact]
        public void SampleFileGivesTheConnectionActionAndPrincipals()
        {
            string file = "Unattended.sample.ini";

            Assert.Equal("127.0.0.1", Utils.ReadIniFileStringValue(file, "SQLSERVER_CONNECTION", "Server"));
            Assert.False(Utils.ReadIniFileBooleanValue(file, "SQLSERVER_CONNECTION", "IntegratedSecurity", true));
            Assert.Equal(eCommandType.Create, (eCommandType)Utils.ReadIniFileIntValue(file, "ACTION", "ActionType", (int)eCommandType.ExecuteAllScripts));
            Assert.Equal(eSecurityType.StandardWindows, (eSecurityType)Utils.ReadIniFileIntValue(file, "MAINTENANCESERVER_SECURITY", "SecurityType", (int)eSecurityType.None));
            Assert.Equal(@".\CMSMaintenance", Utils.ReadIniFileStringValue(file, "MAINTENANCESERVER_SECURITY", "Username"));
        }

        [Fact]
        public void MissingKeysGiveTheDefaultsAndNamesMatchInAnyCase()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file,
                "; comment\r\n" +
                "[sqlserver_connection]\r\n" +
                "  server = db host \r\n" +
                "Encrypt=1\r\n" +
                "[OPTIONS]\r\n" +
                "StopOnFirstError=false\r\n");
            try
            {
                Assert.Equal("db host", Utils.ReadIniFileStringValue(file, "SQLSERVER_CONNECTION", "Server"));
                Assert.True(Utils.ReadIniFileBooleanValue(file, "SQLSERVER_CONNECTION", "Encrypt", false));
                Assert.False(Utils.ReadIniFileBooleanValue(file, "OPTIONS", "StopOnFirstError", true));
                Assert.True(Utils.ReadIniFileBooleanValue(file, "OPTIONS", "ConfigureSecurityPrincipals", true));
                Assert.Equal((int)eCommandType.ExecuteAllScripts, Utils.ReadIniFileIntValue(file, "ACTION", "ActionType", (int)eCommandType.ExecuteAllScripts));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
