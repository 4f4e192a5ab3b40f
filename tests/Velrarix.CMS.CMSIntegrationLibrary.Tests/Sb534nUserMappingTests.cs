using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Migrators;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records;
using Xunit;

namespace Velrarix.CMS.CMSIntegrationLibrary.Tests
{
    /// <summary>
    /// 534N users compared with CMS users, on rows as the two users loaders return them.
    /// </summary>
    public class Sb534nUserMappingTests
    {
        private const string Inserted = "2020-01-01T00:00:00";

        [Fact]
        public void UsersAreInsertedDeletedUpdatedOrLeftInSync()
        {
            DataTable sb534n = Sb534nUsers();
            sb534n.Rows.Add(1, "Alice", Inserted, "", "", 3, "-1", "1001", "1234");
            sb534n.Rows.Add(2, "Bob", Inserted, "", "", 3, "2002", "1002", "");
            sb534n.Rows.Add(4, "Dan", Inserted, "", "", 3, "4004", "1004", "9999");
            sb534n.Rows.Add(5, "Eve", Inserted, "", "", 3, "5005", "1005", "");

            DataTable cms = CmsUsers();
            // A 534N dial number of -1 is no dial number, and the PIN is kept as its MD5 hash.
            cms.Rows.Add(11, "Alice", 1, Inserted, 3, DBNull.Value, "1001", Md5("1234"), DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
            cms.Rows.Add(13, "Carol", 3, Inserted, 3, "3003", "1003", DBNull.Value, DBNull.Value, DBNull.Value, false, false, false, false);
            cms.Rows.Add(14, "Dan", 4, Inserted, 3, "4004", "1004", Md5("1234"), DBNull.Value, DBNull.Value, false, false, false, false);
            cms.Rows.Add(15, "Eve", 5, Inserted, 3, "5005", "1005", DBNull.Value, DBNull.Value, DBNull.Value, false, true, false, false);

            IRecordStore store = new UserStore();
            store.Initialise(cms, sb534n);
            store.CompareData();
            Dictionary<int, PushStatus> status = store.GetData().ToDictionary(record => record.Id, record => record.Status);

            Assert.Equal(PushStatus.InSync, status[1]);
            Assert.Equal(PushStatus.ToBeInserted, status[2]);
            Assert.Equal(PushStatus.ToBeDeleted, status[3]);
            Assert.Equal(PushStatus.ToBeUpdated, status[4]);
            // Eve's speed dials diverged in CMS: her record is in sync, her diverge data is not.
            Assert.Equal(PushStatus.ToBeUpdated, status[5]);
            Assert.Equal(PushStatus.InSync, store.GetRecordData().Single(data => data.Sb534nId == 5).Status);
            Assert.Equal(PushStatus.ToBeUpdated, store.GetDivergeData().Single(data => data.Sb534nId == 5).Status);
        }

        [Fact]
        public void NewUsersAreSentToCmsWithTheirConvertedValues()
        {
            DataTable sb534n = Sb534nUsers();
            sb534n.Rows.Add(2, "Bob & Co", Inserted, "desk 4", "", 3, "-1", "1002", "1234");

            IRecordStore store = new UserStore();
            store.Initialise(CmsUsers(), sb534n);
            store.CompareData();

            string xml = new InsertXml().For(store.GetRecordData());

            Assert.Equal("<records><user sb534nId='2' sb534nInserted='" + Inserted + "' name='Bob &amp; Co' sb534nSiteId='3' dialNumber='' logonId='1002' "
                + "logonPin='" + BitConverter.ToString(Md5("1234")).Replace("-", "") + "' additionalInformationOne='desk 4' additionalInformationTwo=''  /></records>", xml);
        }

        private sealed class InsertXml : CmsUsersMigrator
        {
            public string For(IEnumerable<IRecordData> data)
            {
                StringBuilder builder = new StringBuilder();
                GetDataForInsert(data, ref builder);
                return builder.ToString();
            }
        }

        private static byte[] Md5(string pin)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.Default.GetBytes(pin));
            }
        }

        private static DataTable Sb534nUsers()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Inserted", typeof(string));
            table.Columns.Add("Comments", typeof(string));
            table.Columns.Add("ExtraComments", typeof(string));
            table.Columns.Add("SiteID", typeof(int));
            table.Columns.Add("DialNumber", typeof(string));
            table.Columns.Add("LogonID", typeof(string));
            table.Columns.Add("LogonPIN", typeof(string));
            return table;
        }

        private static DataTable CmsUsers()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("SB534N_ID", typeof(int));
            table.Columns.Add("SB534N_Inserted", typeof(string));
            table.Columns.Add("SB534N_SiteID", typeof(int));
            table.Columns.Add("DialNumber", typeof(string));
            table.Columns.Add("LogonID", typeof(string));
            table.Columns.Add("LogonPIN", typeof(byte[]));
            table.Columns.Add("AdditionalInformationOne", typeof(string));
            table.Columns.Add("AdditionalInformationTwo", typeof(string));
            table.Columns.Add("PrivateDirectorySync", typeof(bool));
            table.Columns.Add("SpeedDialSync", typeof(bool));
            table.Columns.Add("SpeakerChannelSync", typeof(bool));
            table.Columns.Add("UserSettingsSync", typeof(bool));
            return table;
        }
    }
}
