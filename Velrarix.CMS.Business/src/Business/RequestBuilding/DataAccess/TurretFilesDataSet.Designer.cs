using System;
using System.Data;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
    public partial class TurretFilesDataSet : DataSet
    {
        public TurretFilesDataSet()
        {
            DataSetName = "TurretFilesDataSet";
            Tables.Add(new PersonalDirectoryBuilderEntriesDataTable());
            Tables.Add(new PersonalDirectoryBuilderSubEntriesDataTable());
            Tables.Add(new CorporateDirectoryBuilderEntriesDataTable());
            Tables.Add(new CorporateDirectoryBuilderSubEntriesDataTable());
            Tables.Add(new ChannelBuilderDataTable());
            Tables.Add(new PbxBuilderDataTable());
            Tables.Add(new DialPlanBuilderDataTable());
            Tables.Add(new AppearanceBuilderDataTable());
            Tables.Add(new KeyEntryBuilderDataTable());
            Tables.Add(new SpeakerKeyBuilderDataTable());
            Tables.Add(new VoiceRecordingBuilderDataTable());
            Tables.Add(new GroupsBuilderDataTable());
            Tables.Add(new CallRegisterBuilderDataTable());
        }

        public PersonalDirectoryBuilderEntriesDataTable PersonalDirectoryBuilderEntries => (PersonalDirectoryBuilderEntriesDataTable)Tables["PersonalDirectoryBuilderEntries"];
        public PersonalDirectoryBuilderSubEntriesDataTable PersonalDirectoryBuilderSubEntries => (PersonalDirectoryBuilderSubEntriesDataTable)Tables["PersonalDirectoryBuilderSubEntries"];
        public CorporateDirectoryBuilderEntriesDataTable CorporateDirectoryBuilderEntries => (CorporateDirectoryBuilderEntriesDataTable)Tables["CorporateDirectoryBuilderEntries"];
        public CorporateDirectoryBuilderSubEntriesDataTable CorporateDirectoryBuilderSubEntries => (CorporateDirectoryBuilderSubEntriesDataTable)Tables["CorporateDirectoryBuilderSubEntries"];
        public ChannelBuilderDataTable ChannelBuilder => (ChannelBuilderDataTable)Tables["ChannelBuilder"];
        public PbxBuilderDataTable PbxBuilder => (PbxBuilderDataTable)Tables["PbxBuilder"];
        public DialPlanBuilderDataTable DialPlanBuilder => (DialPlanBuilderDataTable)Tables["DialPlanBuilder"];
        public AppearanceBuilderDataTable AppearanceBuilder => (AppearanceBuilderDataTable)Tables["AppearanceBuilder"];
        public KeyEntryBuilderDataTable KeyEntryBuilder => (KeyEntryBuilderDataTable)Tables["KeyEntryBuilder"];
        public SpeakerKeyBuilderDataTable SpeakerKeyBuilder => (SpeakerKeyBuilderDataTable)Tables["SpeakerKeyBuilder"];
        public VoiceRecordingBuilderDataTable VoiceRecordingBuilder => (VoiceRecordingBuilderDataTable)Tables["VoiceRecordingBuilder"];
        public GroupsBuilderDataTable GroupsBuilder => (GroupsBuilderDataTable)Tables["GroupsBuilder"];
        public CallRegisterBuilderDataTable CallRegisterBuilder => (CallRegisterBuilderDataTable)Tables["CallRegisterBuilder"];

        public partial class PersonalDirectoryBuilderEntriesDataTable : TypedTableBase<PersonalDirectoryBuilderEntriesRow>
        {
            public PersonalDirectoryBuilderEntriesDataTable()
            {
                TableName = "PersonalDirectoryBuilderEntries";
                Columns.Add("ExternalID", typeof(int));
            }

            protected override DataTable CreateInstance() => new PersonalDirectoryBuilderEntriesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PersonalDirectoryBuilderEntriesRow(builder);
            protected override Type GetRowType() => typeof(PersonalDirectoryBuilderEntriesRow);
        }

        public partial class PersonalDirectoryBuilderEntriesRow : TypedRowBase
        {
            internal PersonalDirectoryBuilderEntriesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ExternalID { get => GetValue<int>("ExternalID"); set => SetValue("ExternalID", value); }
        }

        public partial class PersonalDirectoryBuilderSubEntriesDataTable : TypedTableBase<PersonalDirectoryBuilderSubEntriesRow>
        {
            public PersonalDirectoryBuilderSubEntriesDataTable()
            {
                TableName = "PersonalDirectoryBuilderSubEntries";
            }

            protected override DataTable CreateInstance() => new PersonalDirectoryBuilderSubEntriesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PersonalDirectoryBuilderSubEntriesRow(builder);
            protected override Type GetRowType() => typeof(PersonalDirectoryBuilderSubEntriesRow);
        }

        public partial class PersonalDirectoryBuilderSubEntriesRow : TypedRowBase
        {
            internal PersonalDirectoryBuilderSubEntriesRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class CorporateDirectoryBuilderEntriesDataTable : TypedTableBase<CorporateDirectoryBuilderEntriesRow>
        {
            public CorporateDirectoryBuilderEntriesDataTable()
            {
                TableName = "CorporateDirectoryBuilderEntries";
            }

            protected override DataTable CreateInstance() => new CorporateDirectoryBuilderEntriesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CorporateDirectoryBuilderEntriesRow(builder);
            protected override Type GetRowType() => typeof(CorporateDirectoryBuilderEntriesRow);
        }

        public partial class CorporateDirectoryBuilderEntriesRow : TypedRowBase
        {
            internal CorporateDirectoryBuilderEntriesRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class CorporateDirectoryBuilderSubEntriesDataTable : TypedTableBase<CorporateDirectoryBuilderSubEntriesRow>
        {
            public CorporateDirectoryBuilderSubEntriesDataTable()
            {
                TableName = "CorporateDirectoryBuilderSubEntries";
            }

            protected override DataTable CreateInstance() => new CorporateDirectoryBuilderSubEntriesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CorporateDirectoryBuilderSubEntriesRow(builder);
            protected override Type GetRowType() => typeof(CorporateDirectoryBuilderSubEntriesRow);
        }

        public partial class CorporateDirectoryBuilderSubEntriesRow : TypedRowBase
        {
            internal CorporateDirectoryBuilderSubEntriesRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class ChannelBuilderDataTable : TypedTableBase<ChannelBuilderRow>
        {
            public ChannelBuilderDataTable()
            {
                TableName = "ChannelBuilder";
            }

            protected override DataTable CreateInstance() => new ChannelBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ChannelBuilderRow(builder);
            protected override Type GetRowType() => typeof(ChannelBuilderRow);
        }

        public partial class ChannelBuilderRow : TypedRowBase
        {
            internal ChannelBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class PbxBuilderDataTable : TypedTableBase<PbxBuilderRow>
        {
            public PbxBuilderDataTable()
            {
                TableName = "PbxBuilder";
            }

            protected override DataTable CreateInstance() => new PbxBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PbxBuilderRow(builder);
            protected override Type GetRowType() => typeof(PbxBuilderRow);
        }

        public partial class PbxBuilderRow : TypedRowBase
        {
            internal PbxBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class DialPlanBuilderDataTable : TypedTableBase<DialPlanBuilderRow>
        {
            public DialPlanBuilderDataTable()
            {
                TableName = "DialPlanBuilder";
            }

            protected override DataTable CreateInstance() => new DialPlanBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DialPlanBuilderRow(builder);
            protected override Type GetRowType() => typeof(DialPlanBuilderRow);
        }

        public partial class DialPlanBuilderRow : TypedRowBase
        {
            internal DialPlanBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class AppearanceBuilderDataTable : TypedTableBase<AppearanceBuilderRow>
        {
            public AppearanceBuilderDataTable()
            {
                TableName = "AppearanceBuilder";
            }

            protected override DataTable CreateInstance() => new AppearanceBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AppearanceBuilderRow(builder);
            protected override Type GetRowType() => typeof(AppearanceBuilderRow);
        }

        public partial class AppearanceBuilderRow : TypedRowBase
        {
            internal AppearanceBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class KeyEntryBuilderDataTable : TypedTableBase<KeyEntryBuilderRow>
        {
            public KeyEntryBuilderDataTable()
            {
                TableName = "KeyEntryBuilder";
            }

            protected override DataTable CreateInstance() => new KeyEntryBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KeyEntryBuilderRow(builder);
            protected override Type GetRowType() => typeof(KeyEntryBuilderRow);
        }

        public partial class KeyEntryBuilderRow : TypedRowBase
        {
            internal KeyEntryBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class SpeakerKeyBuilderDataTable : TypedTableBase<SpeakerKeyBuilderRow>
        {
            public SpeakerKeyBuilderDataTable()
            {
                TableName = "SpeakerKeyBuilder";
            }

            protected override DataTable CreateInstance() => new SpeakerKeyBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SpeakerKeyBuilderRow(builder);
            protected override Type GetRowType() => typeof(SpeakerKeyBuilderRow);
        }

        public partial class SpeakerKeyBuilderRow : TypedRowBase
        {
            internal SpeakerKeyBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class VoiceRecordingBuilderDataTable : TypedTableBase<VoiceRecordingBuilderRow>
        {
            public VoiceRecordingBuilderDataTable()
            {
                TableName = "VoiceRecordingBuilder";
            }

            protected override DataTable CreateInstance() => new VoiceRecordingBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VoiceRecordingBuilderRow(builder);
            protected override Type GetRowType() => typeof(VoiceRecordingBuilderRow);
        }

        public partial class VoiceRecordingBuilderRow : TypedRowBase
        {
            internal VoiceRecordingBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class GroupsBuilderDataTable : TypedTableBase<GroupsBuilderRow>
        {
            public GroupsBuilderDataTable()
            {
                TableName = "GroupsBuilder";
            }

            protected override DataTable CreateInstance() => new GroupsBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupsBuilderRow(builder);
            protected override Type GetRowType() => typeof(GroupsBuilderRow);
        }

        public partial class GroupsBuilderRow : TypedRowBase
        {
            internal GroupsBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class CallRegisterBuilderDataTable : TypedTableBase<CallRegisterBuilderRow>
        {
            public CallRegisterBuilderDataTable()
            {
                TableName = "CallRegisterBuilder";
                Columns.Add("EntryId", typeof(int));
                Columns.Add("EntryType", typeof(int));
            }

            protected override DataTable CreateInstance() => new CallRegisterBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CallRegisterBuilderRow(builder);
            protected override Type GetRowType() => typeof(CallRegisterBuilderRow);
        }

        public partial class CallRegisterBuilderRow : TypedRowBase
        {
            internal CallRegisterBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }
    }
}

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess.TurretFilesDataSetTableAdapters
{
    public partial class PersonalDirectoryBuilderEntriesTableAdapter : TableAdapterBase<TurretFilesDataSet.PersonalDirectoryBuilderEntriesDataTable>
    {
        protected override string TableName => "PersonalDirectoryBuilderEntries";

        public virtual int FillByUser(TurretFilesDataSet.PersonalDirectoryBuilderEntriesDataTable dataTable, int UserID) => FillBy(dataTable, "PersonalDirectoryBuilderEntriesSelectByUser", "@UserID", UserID);
    }

    public partial class PersonalDirectoryBuilderSubEntriesTableAdapter : TableAdapterBase<TurretFilesDataSet.PersonalDirectoryBuilderSubEntriesDataTable>
    {
        protected override string TableName => "PersonalDirectoryBuilderSubEntries";

        public virtual int FillByUser(TurretFilesDataSet.PersonalDirectoryBuilderSubEntriesDataTable dataTable, int UserID) => FillBy(dataTable, "PersonalDirectoryBuilderSubEntriesSelectByUser", "@UserID", UserID);
    }

    public partial class CorporateDirectoryBuilderEntriesTableAdapter : TableAdapterBase<TurretFilesDataSet.CorporateDirectoryBuilderEntriesDataTable>
    {
        protected override string TableName => "CorporateDirectoryBuilderEntries";

        public virtual int Fill(TurretFilesDataSet.CorporateDirectoryBuilderEntriesDataTable dataTable) => FillBy(dataTable, "CorporateDirectoryBuilderEntriesSelect");
    }

    public partial class CorporateDirectoryBuilderSubEntriesTableAdapter : TableAdapterBase<TurretFilesDataSet.CorporateDirectoryBuilderSubEntriesDataTable>
    {
        protected override string TableName => "CorporateDirectoryBuilderSubEntries";

        public virtual int Fill(TurretFilesDataSet.CorporateDirectoryBuilderSubEntriesDataTable dataTable) => FillBy(dataTable, "CorporateDirectoryBuilderSubEntriesSelect");
    }

    public partial class ChannelBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.ChannelBuilderDataTable>
    {
        protected override string TableName => "ChannelBuilder";

        public virtual TurretFilesDataSet.ChannelBuilderDataTable GetDataByDevice(int DeviceID) => GetDataBy("ChannelBuilderSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class PbxBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.PbxBuilderDataTable>
    {
        protected override string TableName => "PbxBuilder";

        public virtual TurretFilesDataSet.PbxBuilderDataTable GetDataByUser(int UserID) => GetDataBy("PbxBuilderSelectByUser", "@UserID", UserID);
    }

    public partial class DialPlanBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.DialPlanBuilderDataTable>
    {
        protected override string TableName => "DialPlanBuilder";

        public virtual TurretFilesDataSet.DialPlanBuilderDataTable GetDataByUser(int UserID) => GetDataBy("DialPlanBuilderSelectByUser", "@UserID", UserID);
    }

    public partial class AppearanceBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.AppearanceBuilderDataTable>
    {
        protected override string TableName => "AppearanceBuilder";

        public virtual TurretFilesDataSet.AppearanceBuilderDataTable GetDataByUser(int UserID, bool GenerateMasterAppearance) => GetDataBy("AppearanceBuilderSelectByUser", "@UserID", UserID, "@GenerateMasterAppearance", GenerateMasterAppearance);
    }

    public partial class KeyEntryBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.KeyEntryBuilderDataTable>
    {
        protected override string TableName => "KeyEntryBuilder";

        public virtual TurretFilesDataSet.KeyEntryBuilderDataTable GetDataByFixedKeys(int UserID, int DeviceID) => GetDataBy("KeyEntryBuilderSelectByFixedKeys", "@UserID", UserID, "@DeviceID", DeviceID);
        public virtual TurretFilesDataSet.KeyEntryBuilderDataTable GetDataByPagedKeys(int UserID, int DeviceID) => GetDataBy("KeyEntryBuilderSelectByPagedKeys", "@UserID", UserID, "@DeviceID", DeviceID);
        public virtual TurretFilesDataSet.KeyEntryBuilderDataTable GetDataByLegacyPagedKeys(int UserID, int DeviceID) => GetDataBy("KeyEntryBuilderSelectByLegacyPagedKeys", "@UserID", UserID, "@DeviceID", DeviceID);
    }

    public partial class SpeakerKeyBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.SpeakerKeyBuilderDataTable>
    {
        protected override string TableName => "SpeakerKeyBuilder";

        public virtual TurretFilesDataSet.SpeakerKeyBuilderDataTable GetDataByUser(int UserID) => GetDataBy("SpeakerKeyBuilderSelectByUser", "@UserID", UserID);
    }

    public partial class VoiceRecordingBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.VoiceRecordingBuilderDataTable>
    {
        protected override string TableName => "VoiceRecordingBuilder";

        public virtual TurretFilesDataSet.VoiceRecordingBuilderDataTable GetDataByDevice(int DeviceID) => GetDataBy("VoiceRecordingBuilderSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class GroupsBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.GroupsBuilderDataTable>
    {
        protected override string TableName => "GroupsBuilder";

        public virtual TurretFilesDataSet.GroupsBuilderDataTable GetDataByUser(int UserID) => GetDataBy("GroupsBuilderSelectByUser", "@UserID", UserID);
    }

    public partial class CallRegisterBuilderTableAdapter : TableAdapterBase<TurretFilesDataSet.CallRegisterBuilderDataTable>
    {
        protected override string TableName => "CallRegisterBuilder";

        public virtual TurretFilesDataSet.CallRegisterBuilderDataTable GetDataByUser(int UserID) => GetDataBy("CallRegisterBuilderSelectByUser", "@UserID", UserID);
    }
}
