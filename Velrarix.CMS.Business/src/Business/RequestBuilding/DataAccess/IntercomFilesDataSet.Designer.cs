using System;
using System.Data;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
    public partial class IntercomFilesDataSet : DataSet
    {
        public IntercomFilesDataSet()
        {
            DataSetName = "IntercomFilesDataSet";
            Tables.Add(new IntercomAppearanceBuilderDataTable());
            Tables.Add(new IntercomChannelsBuilderDataTable());
            Tables.Add(new IntercomDialPlanBuilderDataTable());
            Tables.Add(new IntercomGroupsBuilderDataTable());
            Tables.Add(new IntercomPbxBuilderDataTable());
            Tables.Add(new IntercomSitesBuilderDataTable());
            Tables.Add(new IntercomVoiceRecordingBuilderDataTable());
            Tables.Add(new IntercomPrivateDirectoryBuilderDataTable());
            Tables.Add(new IntercomSpeakersBuilderDataTable());
            Tables.Add(new IntercomSpeedDialsBuilderDataTable());
            Tables.Add(new IntercomGlobalDirectoryBuilderDataTable());
            Tables.Add(new SE708DialPlanBuilderDataTable());
            Tables.Add(new SE708PbxsBuilderDataTable());
            Tables.Add(new SE708AppearancesBuilderDataTable());
            Tables.Add(new SE708VoiceRecordingBuilderDataTable());
            Tables.Add(new ID704IntercomSpeakersBuilderDataTable());
            Tables.Add(new ID704VoiceRecordingBuilderDataTable());
        }

        public IntercomAppearanceBuilderDataTable IntercomAppearanceBuilder => (IntercomAppearanceBuilderDataTable)Tables["IntercomAppearanceBuilder"];
        public IntercomChannelsBuilderDataTable IntercomChannelsBuilder => (IntercomChannelsBuilderDataTable)Tables["IntercomChannelsBuilder"];
        public IntercomDialPlanBuilderDataTable IntercomDialPlanBuilder => (IntercomDialPlanBuilderDataTable)Tables["IntercomDialPlanBuilder"];
        public IntercomGroupsBuilderDataTable IntercomGroupsBuilder => (IntercomGroupsBuilderDataTable)Tables["IntercomGroupsBuilder"];
        public IntercomPbxBuilderDataTable IntercomPbxBuilder => (IntercomPbxBuilderDataTable)Tables["IntercomPbxBuilder"];
        public IntercomSitesBuilderDataTable IntercomSitesBuilder => (IntercomSitesBuilderDataTable)Tables["IntercomSitesBuilder"];
        public IntercomVoiceRecordingBuilderDataTable IntercomVoiceRecordingBuilder => (IntercomVoiceRecordingBuilderDataTable)Tables["IntercomVoiceRecordingBuilder"];
        public IntercomPrivateDirectoryBuilderDataTable IntercomPrivateDirectoryBuilder => (IntercomPrivateDirectoryBuilderDataTable)Tables["IntercomPrivateDirectoryBuilder"];
        public IntercomSpeakersBuilderDataTable IntercomSpeakersBuilder => (IntercomSpeakersBuilderDataTable)Tables["IntercomSpeakersBuilder"];
        public IntercomSpeedDialsBuilderDataTable IntercomSpeedDialsBuilder => (IntercomSpeedDialsBuilderDataTable)Tables["IntercomSpeedDialsBuilder"];
        public IntercomGlobalDirectoryBuilderDataTable IntercomGlobalDirectoryBuilder => (IntercomGlobalDirectoryBuilderDataTable)Tables["IntercomGlobalDirectoryBuilder"];
        public SE708DialPlanBuilderDataTable SE708DialPlanBuilder => (SE708DialPlanBuilderDataTable)Tables["SE708DialPlanBuilder"];
        public SE708PbxsBuilderDataTable SE708PbxsBuilder => (SE708PbxsBuilderDataTable)Tables["SE708PbxsBuilder"];
        public SE708AppearancesBuilderDataTable SE708AppearancesBuilder => (SE708AppearancesBuilderDataTable)Tables["SE708AppearancesBuilder"];
        public SE708VoiceRecordingBuilderDataTable SE708VoiceRecordingBuilder => (SE708VoiceRecordingBuilderDataTable)Tables["SE708VoiceRecordingBuilder"];
        public ID704IntercomSpeakersBuilderDataTable ID704IntercomSpeakersBuilder => (ID704IntercomSpeakersBuilderDataTable)Tables["ID704IntercomSpeakersBuilder"];
        public ID704VoiceRecordingBuilderDataTable ID704VoiceRecordingBuilder => (ID704VoiceRecordingBuilderDataTable)Tables["ID704VoiceRecordingBuilder"];

        public partial class IntercomAppearanceBuilderDataTable : TypedTableBase<IntercomAppearanceBuilderRow>
        {
            public IntercomAppearanceBuilderDataTable()
            {
                TableName = "IntercomAppearanceBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomAppearanceBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomAppearanceBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomAppearanceBuilderRow);
        }

        public partial class IntercomAppearanceBuilderRow : TypedRowBase
        {
            internal IntercomAppearanceBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomChannelsBuilderDataTable : TypedTableBase<IntercomChannelsBuilderRow>
        {
            public IntercomChannelsBuilderDataTable()
            {
                TableName = "IntercomChannelsBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomChannelsBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomChannelsBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomChannelsBuilderRow);
        }

        public partial class IntercomChannelsBuilderRow : TypedRowBase
        {
            internal IntercomChannelsBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomDialPlanBuilderDataTable : TypedTableBase<IntercomDialPlanBuilderRow>
        {
            public IntercomDialPlanBuilderDataTable()
            {
                TableName = "IntercomDialPlanBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomDialPlanBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomDialPlanBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomDialPlanBuilderRow);
        }

        public partial class IntercomDialPlanBuilderRow : TypedRowBase
        {
            internal IntercomDialPlanBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomGroupsBuilderDataTable : TypedTableBase<IntercomGroupsBuilderRow>
        {
            public IntercomGroupsBuilderDataTable()
            {
                TableName = "IntercomGroupsBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomGroupsBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomGroupsBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomGroupsBuilderRow);
        }

        public partial class IntercomGroupsBuilderRow : TypedRowBase
        {
            internal IntercomGroupsBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomPbxBuilderDataTable : TypedTableBase<IntercomPbxBuilderRow>
        {
            public IntercomPbxBuilderDataTable()
            {
                TableName = "IntercomPbxBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomPbxBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomPbxBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomPbxBuilderRow);
        }

        public partial class IntercomPbxBuilderRow : TypedRowBase
        {
            internal IntercomPbxBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomSitesBuilderDataTable : TypedTableBase<IntercomSitesBuilderRow>
        {
            public IntercomSitesBuilderDataTable()
            {
                TableName = "IntercomSitesBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomSitesBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomSitesBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomSitesBuilderRow);
        }

        public partial class IntercomSitesBuilderRow : TypedRowBase
        {
            internal IntercomSitesBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomVoiceRecordingBuilderDataTable : TypedTableBase<IntercomVoiceRecordingBuilderRow>
        {
            public IntercomVoiceRecordingBuilderDataTable()
            {
                TableName = "IntercomVoiceRecordingBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomVoiceRecordingBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomVoiceRecordingBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomVoiceRecordingBuilderRow);
        }

        public partial class IntercomVoiceRecordingBuilderRow : TypedRowBase
        {
            internal IntercomVoiceRecordingBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomPrivateDirectoryBuilderDataTable : TypedTableBase<IntercomPrivateDirectoryBuilderRow>
        {
            public IntercomPrivateDirectoryBuilderDataTable()
            {
                TableName = "IntercomPrivateDirectoryBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomPrivateDirectoryBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomPrivateDirectoryBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomPrivateDirectoryBuilderRow);
        }

        public partial class IntercomPrivateDirectoryBuilderRow : TypedRowBase
        {
            internal IntercomPrivateDirectoryBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomSpeakersBuilderDataTable : TypedTableBase<IntercomSpeakersBuilderRow>
        {
            public IntercomSpeakersBuilderDataTable()
            {
                TableName = "IntercomSpeakersBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomSpeakersBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomSpeakersBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomSpeakersBuilderRow);
        }

        public partial class IntercomSpeakersBuilderRow : TypedRowBase
        {
            internal IntercomSpeakersBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomSpeedDialsBuilderDataTable : TypedTableBase<IntercomSpeedDialsBuilderRow>
        {
            public IntercomSpeedDialsBuilderDataTable()
            {
                TableName = "IntercomSpeedDialsBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomSpeedDialsBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomSpeedDialsBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomSpeedDialsBuilderRow);
        }

        public partial class IntercomSpeedDialsBuilderRow : TypedRowBase
        {
            internal IntercomSpeedDialsBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class IntercomGlobalDirectoryBuilderDataTable : TypedTableBase<IntercomGlobalDirectoryBuilderRow>
        {
            public IntercomGlobalDirectoryBuilderDataTable()
            {
                TableName = "IntercomGlobalDirectoryBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomGlobalDirectoryBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomGlobalDirectoryBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomGlobalDirectoryBuilderRow);
        }

        public partial class IntercomGlobalDirectoryBuilderRow : TypedRowBase
        {
            internal IntercomGlobalDirectoryBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class SE708DialPlanBuilderDataTable : TypedTableBase<SE708DialPlanBuilderRow>
        {
            public SE708DialPlanBuilderDataTable()
            {
                TableName = "SE708DialPlanBuilder";
            }

            protected override DataTable CreateInstance() => new SE708DialPlanBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SE708DialPlanBuilderRow(builder);
            protected override Type GetRowType() => typeof(SE708DialPlanBuilderRow);
        }

        public partial class SE708DialPlanBuilderRow : TypedRowBase
        {
            internal SE708DialPlanBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class SE708PbxsBuilderDataTable : TypedTableBase<SE708PbxsBuilderRow>
        {
            public SE708PbxsBuilderDataTable()
            {
                TableName = "SE708PbxsBuilder";
            }

            protected override DataTable CreateInstance() => new SE708PbxsBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SE708PbxsBuilderRow(builder);
            protected override Type GetRowType() => typeof(SE708PbxsBuilderRow);
        }

        public partial class SE708PbxsBuilderRow : TypedRowBase
        {
            internal SE708PbxsBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class SE708AppearancesBuilderDataTable : TypedTableBase<SE708AppearancesBuilderRow>
        {
            public SE708AppearancesBuilderDataTable()
            {
                TableName = "SE708AppearancesBuilder";
            }

            protected override DataTable CreateInstance() => new SE708AppearancesBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SE708AppearancesBuilderRow(builder);
            protected override Type GetRowType() => typeof(SE708AppearancesBuilderRow);
        }

        public partial class SE708AppearancesBuilderRow : TypedRowBase
        {
            internal SE708AppearancesBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class SE708VoiceRecordingBuilderDataTable : TypedTableBase<SE708VoiceRecordingBuilderRow>
        {
            public SE708VoiceRecordingBuilderDataTable()
            {
                TableName = "SE708VoiceRecordingBuilder";
            }

            protected override DataTable CreateInstance() => new SE708VoiceRecordingBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SE708VoiceRecordingBuilderRow(builder);
            protected override Type GetRowType() => typeof(SE708VoiceRecordingBuilderRow);
        }

        public partial class SE708VoiceRecordingBuilderRow : TypedRowBase
        {
            internal SE708VoiceRecordingBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class ID704IntercomSpeakersBuilderDataTable : TypedTableBase<ID704IntercomSpeakersBuilderRow>
        {
            public ID704IntercomSpeakersBuilderDataTable()
            {
                TableName = "ID704IntercomSpeakersBuilder";
            }

            protected override DataTable CreateInstance() => new ID704IntercomSpeakersBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ID704IntercomSpeakersBuilderRow(builder);
            protected override Type GetRowType() => typeof(ID704IntercomSpeakersBuilderRow);
        }

        public partial class ID704IntercomSpeakersBuilderRow : TypedRowBase
        {
            internal ID704IntercomSpeakersBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class ID704VoiceRecordingBuilderDataTable : TypedTableBase<ID704VoiceRecordingBuilderRow>
        {
            public ID704VoiceRecordingBuilderDataTable()
            {
                TableName = "ID704VoiceRecordingBuilder";
            }

            protected override DataTable CreateInstance() => new ID704VoiceRecordingBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ID704VoiceRecordingBuilderRow(builder);
            protected override Type GetRowType() => typeof(ID704VoiceRecordingBuilderRow);
        }

        public partial class ID704VoiceRecordingBuilderRow : TypedRowBase
        {
            internal ID704VoiceRecordingBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }
    }
}

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess.IntercomFilesDataSetTableAdapters
{
    public partial class IntercomAppearanceBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomAppearanceBuilderDataTable>
    {
        protected override string TableName => "IntercomAppearanceBuilder";

        public virtual IntercomFilesDataSet.IntercomAppearanceBuilderDataTable GetData(int UserID, int DeviceID) => GetDataBy("IntercomAppearanceBuilderSelect", "@UserID", UserID, "@DeviceID", DeviceID);
    }

    public partial class IntercomChannelsBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomChannelsBuilderDataTable>
    {
        protected override string TableName => "IntercomChannelsBuilder";

        public virtual IntercomFilesDataSet.IntercomChannelsBuilderDataTable GetData(int UserID, int DeviceID) => GetDataBy("IntercomChannelsBuilderSelect", "@UserID", UserID, "@DeviceID", DeviceID);
    }

    public partial class IntercomDialPlanBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomDialPlanBuilderDataTable>
    {
        protected override string TableName => "IntercomDialPlanBuilder";

        public virtual IntercomFilesDataSet.IntercomDialPlanBuilderDataTable GetData(int DeviceID) => GetDataBy("IntercomDialPlanBuilderSelect", "@DeviceID", DeviceID);
    }

    public partial class IntercomGroupsBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomGroupsBuilderDataTable>
    {
        protected override string TableName => "IntercomGroupsBuilder";

        public virtual IntercomFilesDataSet.IntercomGroupsBuilderDataTable GetData(int UserID) => GetDataBy("IntercomGroupsBuilderSelect", "@UserID", UserID);
    }

    public partial class IntercomPbxBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomPbxBuilderDataTable>
    {
        protected override string TableName => "IntercomPbxBuilder";

        public virtual IntercomFilesDataSet.IntercomPbxBuilderDataTable GetData(int DeviceID) => GetDataBy("IntercomPbxBuilderSelect", "@DeviceID", DeviceID);
    }

    public partial class IntercomSitesBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomSitesBuilderDataTable>
    {
        protected override string TableName => "IntercomSitesBuilder";

        public virtual IntercomFilesDataSet.IntercomSitesBuilderDataTable GetData() => GetDataBy("IntercomSitesBuilderSelect");
    }

    public partial class IntercomVoiceRecordingBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomVoiceRecordingBuilderDataTable>
    {
        protected override string TableName => "IntercomVoiceRecordingBuilder";

        public virtual IntercomFilesDataSet.IntercomVoiceRecordingBuilderDataTable GetData(int DeviceID) => GetDataBy("IntercomVoiceRecordingBuilderSelect", "@DeviceID", DeviceID);
    }

    public partial class IntercomPrivateDirectoryBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomPrivateDirectoryBuilderDataTable>
    {
        protected override string TableName => "IntercomPrivateDirectoryBuilder";

        public virtual IntercomFilesDataSet.IntercomPrivateDirectoryBuilderDataTable GetData(int UserID) => GetDataBy("IntercomPrivateDirectoryBuilderSelect", "@UserID", UserID);
    }

    public partial class IntercomSpeakersBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomSpeakersBuilderDataTable>
    {
        protected override string TableName => "IntercomSpeakersBuilder";

        public virtual IntercomFilesDataSet.IntercomSpeakersBuilderDataTable GetData(int UserID) => GetDataBy("IntercomSpeakersBuilderSelect", "@UserID", UserID);
    }

    public partial class IntercomSpeedDialsBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomSpeedDialsBuilderDataTable>
    {
        protected override string TableName => "IntercomSpeedDialsBuilder";

        public virtual IntercomFilesDataSet.IntercomSpeedDialsBuilderDataTable GetData(int UserID) => GetDataBy("IntercomSpeedDialsBuilderSelect", "@UserID", UserID);
    }

    public partial class IntercomGlobalDirectoryBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.IntercomGlobalDirectoryBuilderDataTable>
    {
        protected override string TableName => "IntercomGlobalDirectoryBuilder";

        public virtual IntercomFilesDataSet.IntercomGlobalDirectoryBuilderDataTable GetData(bool NoDomain) => GetDataBy("IntercomGlobalDirectoryBuilderSelect", "@NoDomain", NoDomain);
        public virtual IntercomFilesDataSet.IntercomGlobalDirectoryBuilderDataTable GetDataByDomain(int? DomainID) => GetDataBy("IntercomGlobalDirectoryBuilderSelectByDomain", "@DomainID", DomainID);
        public virtual object GetUsersActiveDomain(int UserID) => Scalar("IntercomGlobalDirectoryBuilderGetUsersActiveDomain", "@UserID", UserID);
    }

    public partial class SE708DialPlanBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.SE708DialPlanBuilderDataTable>
    {
        protected override string TableName => "SE708DialPlanBuilder";

        public virtual IntercomFilesDataSet.SE708DialPlanBuilderDataTable GetDataByUser(int UserID) => GetDataBy("SE708DialPlanBuilderSelectByUser", "@UserID", UserID);
    }

    public partial class SE708PbxsBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.SE708PbxsBuilderDataTable>
    {
        protected override string TableName => "SE708PbxsBuilder";

        public virtual IntercomFilesDataSet.SE708PbxsBuilderDataTable GetDataByUser(int UserID) => GetDataBy("SE708PbxsBuilderSelectByUser", "@UserID", UserID);
    }

    public partial class SE708AppearancesBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.SE708AppearancesBuilderDataTable>
    {
        protected override string TableName => "SE708AppearancesBuilder";

        public virtual IntercomFilesDataSet.SE708AppearancesBuilderDataTable GetDataByUser(int UserID) => GetDataBy("SE708AppearancesBuilderSelectByUser", "@UserID", UserID);
    }

    public partial class SE708VoiceRecordingBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.SE708VoiceRecordingBuilderDataTable>
    {
        protected override string TableName => "SE708VoiceRecordingBuilder";

        public virtual IntercomFilesDataSet.SE708VoiceRecordingBuilderDataTable GetDataByDevice(int DeviceID) => GetDataBy("SE708VoiceRecordingBuilderSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class ID704IntercomSpeakersBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.ID704IntercomSpeakersBuilderDataTable>
    {
        protected override string TableName => "ID704IntercomSpeakersBuilder";

        public virtual IntercomFilesDataSet.ID704IntercomSpeakersBuilderDataTable GetData(int UserID) => GetDataBy("ID704IntercomSpeakersBuilderSelect", "@UserID", UserID);
    }

    public partial class ID704VoiceRecordingBuilderTableAdapter : TableAdapterBase<IntercomFilesDataSet.ID704VoiceRecordingBuilderDataTable>
    {
        protected override string TableName => "ID704VoiceRecordingBuilder";

        public virtual IntercomFilesDataSet.ID704VoiceRecordingBuilderDataTable GetDataByDevice(int DeviceID) => GetDataBy("ID704VoiceRecordingBuilderSelectByDevice", "@DeviceID", DeviceID);
    }
}
