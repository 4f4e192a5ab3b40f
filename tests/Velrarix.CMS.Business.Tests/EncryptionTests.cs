using System.Security.Cryptography;
using System.Text;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessProcess;
using Xunit;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

namespace Velrarix.CMS.Business.Tests
{
    public class EncryptionTests
    {
        /// <summary>
        /// Stored passwords: AES-256 keyed by the table name with a per-row stamp, as the voice service
        /// model keeps its SIP authentication password.
        /// </summary>
        [Fact]
        public void AStoredPasswordIsKeptAes256EncryptedInItsRowAndReadBack()
        {
            var table = new VoiceServiceDataSet().VoiceService;
            VoiceServiceDataSet.VoiceServiceRow row = table.NewVoiceServiceRow();
            table.Rows.Add(row);
            var voiceService = new VoiceService(row, null);
            Assert.Equal(string.Empty, voiceService.AuthenticationPassword);

            voiceService.AuthenticationPassword = "s3cret-é";
            byte[] stamp = row.AuthenticationPasswordSecurityStamp;
            byte[] stored = row.AuthenticationPassword;
            Assert.Equal(16, stamp.Length);
            Assert.Equal(16, stored.Length);
            Assert.DoesNotContain("s3cret", Encoding.UTF8.GetString(stored));
            Assert.Equal("s3cret-é", voiceService.AuthenticationPassword);

            // A new password keeps the row's stamp; the key is the table's, whatever its case.
            voiceService.AuthenticationPassword = "other";
            Assert.Same(stamp, row.AuthenticationPasswordSecurityStamp);
            Assert.Equal("other", EncryptionHelper.DecryptAES256(row.AuthenticationPassword, EncryptionHelper.GenerateByteArrayFromString("VOICESERVICE"), stamp));

            // Another table's key does not read it.
            byte[] iv = new byte[16];
            byte[] cipher = EncryptionHelper.EncryptAES256("other", EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.VoiceServiceDataTableName), iv);
            Assert.ThrowsAny<CryptographicException>(() => EncryptionHelper.DecryptAES256(cipher, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.SNMPDataTableName), iv));
        }
    }
}
