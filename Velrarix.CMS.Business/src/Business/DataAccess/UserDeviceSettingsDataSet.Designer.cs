using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class UserDeviceSettingsDataSet : DataSet
    {
        public UserDeviceSettingsDataSet()
        {
            DataSetName = "UserDeviceSettingsDataSet";
            Tables.Add(new UserDeviceSettingsDataTable());
        }

        public UserDeviceSettingsDataTable UserDeviceSettings => (UserDeviceSettingsDataTable)Tables["UserDeviceSettings"];

        public partial class UserDeviceSettingsDataTable : TypedTableBase<UserDeviceSettingsRow>
        {
            public UserDeviceSettingsDataTable()
            {
                TableName = "UserDeviceSettings";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn deskstationDeviceID = Columns.Add("DeskstationDeviceID", typeof(int));
                Columns.Add("SpeakerAttenuation", typeof(int));
                Columns.Add("MicAttenuation", typeof(int));
                Columns.Add("HandsetMicAttenuation", typeof(int));
                Columns.Add("MicSquelch", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("VoiceSwitching", typeof(bool));
                Columns.Add("Handset1SpeakerLevel", typeof(int));
                Columns.Add("Handset2SpeakerLevel", typeof(int));
                Columns.Add("MicrophoneType", typeof(int));
                Columns.Add("SpeakerType", typeof(int));
                Columns.Add("P2PCallVolumeLevel", typeof(int));
                Columns.Add("GroupCallVolumeLevel", typeof(int));
                Columns.Add("HootVolumeLevel", typeof(int));
                Columns.Add("AnnounceToneVolumeLevel", typeof(int));
                Columns.Add("AcousticShockProtection", typeof(bool));
                Columns.Add("HandsetVolumeLevel", typeof(int));
                Columns.Add("HandsFreeMicrophoneType", typeof(int));
                Columns.Add("IntercomRingVolume", typeof(int));
                Columns.Add("TelephonyMicrophoneType", typeof(int));
                Columns.Add("HeadsetMicPreferred", typeof(bool));
                Columns.Add("HeadsetHandsetAssociation", typeof(int));
                Columns.Add("AyreScreenBrightness", typeof(int));
                Columns.Add("MonoSpeakersEnabled", typeof(bool));
                PrimaryKey = new[] { userID, deskstationDeviceID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn DeskstationDeviceIDColumn => Columns["DeskstationDeviceID"];
            public DataColumn SpeakerAttenuationColumn => Columns["SpeakerAttenuation"];
            public DataColumn MicAttenuationColumn => Columns["MicAttenuation"];
            public DataColumn HandsetMicAttenuationColumn => Columns["HandsetMicAttenuation"];
            public DataColumn MicSquelchColumn => Columns["MicSquelch"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn VoiceSwitchingColumn => Columns["VoiceSwitching"];
            public DataColumn Handset1SpeakerLevelColumn => Columns["Handset1SpeakerLevel"];
            public DataColumn Handset2SpeakerLevelColumn => Columns["Handset2SpeakerLevel"];
            public DataColumn MicrophoneTypeColumn => Columns["MicrophoneType"];
            public DataColumn SpeakerTypeColumn => Columns["SpeakerType"];
            public DataColumn P2PCallVolumeLevelColumn => Columns["P2PCallVolumeLevel"];
            public DataColumn GroupCallVolumeLevelColumn => Columns["GroupCallVolumeLevel"];
            public DataColumn HootVolumeLevelColumn => Columns["HootVolumeLevel"];
            public DataColumn AnnounceToneVolumeLevelColumn => Columns["AnnounceToneVolumeLevel"];
            public DataColumn AcousticShockProtectionColumn => Columns["AcousticShockProtection"];
            public DataColumn HandsetVolumeLevelColumn => Columns["HandsetVolumeLevel"];
            public DataColumn HandsFreeMicrophoneTypeColumn => Columns["HandsFreeMicrophoneType"];
            public DataColumn IntercomRingVolumeColumn => Columns["IntercomRingVolume"];
            public DataColumn TelephonyMicrophoneTypeColumn => Columns["TelephonyMicrophoneType"];
            public DataColumn HeadsetMicPreferredColumn => Columns["HeadsetMicPreferred"];
            public DataColumn HeadsetHandsetAssociationColumn => Columns["HeadsetHandsetAssociation"];
            public DataColumn AyreScreenBrightnessColumn => Columns["AyreScreenBrightness"];
            public DataColumn MonoSpeakersEnabledColumn => Columns["MonoSpeakersEnabled"];
            public UserDeviceSettingsRow this[int index] => (UserDeviceSettingsRow)Rows[index];
            public UserDeviceSettingsRow NewUserDeviceSettingsRow() => (UserDeviceSettingsRow)NewRow();
            public void AddUserDeviceSettingsRow(UserDeviceSettingsRow row) => Rows.Add(row);
            public UserDeviceSettingsRow FindByUserIDDeskstationDeviceID(int UserID, int DeskstationDeviceID) => (UserDeviceSettingsRow)Rows.Find(new object[] { UserID, DeskstationDeviceID });
            protected override DataTable CreateInstance() => new UserDeviceSettingsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserDeviceSettingsRow(builder);
            protected override Type GetRowType() => typeof(UserDeviceSettingsRow);
        }

        public partial class UserDeviceSettingsRow : TypedRowBase
        {
            internal UserDeviceSettingsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int DeskstationDeviceID { get => GetValue<int>("DeskstationDeviceID"); set => SetValue("DeskstationDeviceID", value); }
            public int SpeakerAttenuation { get => GetValue<int>("SpeakerAttenuation"); set => SetValue("SpeakerAttenuation", value); }
            public int MicAttenuation { get => GetValue<int>("MicAttenuation"); set => SetValue("MicAttenuation", value); }
            public int HandsetMicAttenuation { get => GetValue<int>("HandsetMicAttenuation"); set => SetValue("HandsetMicAttenuation", value); }
            public int MicSquelch { get => GetValue<int>("MicSquelch"); set => SetValue("MicSquelch", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool VoiceSwitching { get => GetValue<bool>("VoiceSwitching"); set => SetValue("VoiceSwitching", value); }
            public int Handset1SpeakerLevel { get => GetValue<int>("Handset1SpeakerLevel"); set => SetValue("Handset1SpeakerLevel", value); }
            public int Handset2SpeakerLevel { get => GetValue<int>("Handset2SpeakerLevel"); set => SetValue("Handset2SpeakerLevel", value); }
            public int MicrophoneType { get => GetValue<int>("MicrophoneType"); set => SetValue("MicrophoneType", value); }
            public int SpeakerType { get => GetValue<int>("SpeakerType"); set => SetValue("SpeakerType", value); }
            public int P2PCallVolumeLevel { get => GetValue<int>("P2PCallVolumeLevel"); set => SetValue("P2PCallVolumeLevel", value); }
            public int GroupCallVolumeLevel { get => GetValue<int>("GroupCallVolumeLevel"); set => SetValue("GroupCallVolumeLevel", value); }
            public int HootVolumeLevel { get => GetValue<int>("HootVolumeLevel"); set => SetValue("HootVolumeLevel", value); }
            public int AnnounceToneVolumeLevel { get => GetValue<int>("AnnounceToneVolumeLevel"); set => SetValue("AnnounceToneVolumeLevel", value); }
            public bool AcousticShockProtection { get => GetValue<bool>("AcousticShockProtection"); set => SetValue("AcousticShockProtection", value); }
            public int HandsetVolumeLevel { get => GetValue<int>("HandsetVolumeLevel"); set => SetValue("HandsetVolumeLevel", value); }
            public int HandsFreeMicrophoneType { get => GetValue<int>("HandsFreeMicrophoneType"); set => SetValue("HandsFreeMicrophoneType", value); }
            public int IntercomRingVolume { get => GetValue<int>("IntercomRingVolume"); set => SetValue("IntercomRingVolume", value); }
            public int TelephonyMicrophoneType { get => GetValue<int>("TelephonyMicrophoneType"); set => SetValue("TelephonyMicrophoneType", value); }
            public bool HeadsetMicPreferred { get => GetValue<bool>("HeadsetMicPreferred"); set => SetValue("HeadsetMicPreferred", value); }
            public int HeadsetHandsetAssociation { get => GetValue<int>("HeadsetHandsetAssociation"); set => SetValue("HeadsetHandsetAssociation", value); }
            public int AyreScreenBrightness { get => GetValue<int>("AyreScreenBrightness"); set => SetValue("AyreScreenBrightness", value); }
            public bool MonoSpeakersEnabled { get => GetValue<bool>("MonoSpeakersEnabled"); set => SetValue("MonoSpeakersEnabled", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.UserDeviceSettingsDataSetTableAdapters
{
    public partial class UserDeviceSettingsTableAdapter : TableAdapterBase<UserDeviceSettingsDataSet.UserDeviceSettingsDataTable>
    {
        protected override string TableName => "UserDeviceSettings";

        public virtual int FillByUserDevice(UserDeviceSettingsDataSet.UserDeviceSettingsDataTable dataTable, int UserID, int DeskstationDeviceID, int DeviceType) => FillBy(dataTable, "UserDeviceSettingsSelectByUserDevice", "@UserID", UserID, "@DeskstationDeviceID", DeskstationDeviceID, "@DeviceType", DeviceType);
    }
}
