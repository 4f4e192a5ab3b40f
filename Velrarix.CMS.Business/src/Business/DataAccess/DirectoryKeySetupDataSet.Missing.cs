using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class DirectoryKeySetupDataSet : DataSet
    {
        public DirectoryKeySetupDataSet()
        {
            DataSetName = "DirectoryKeySetupDataSet";
            Tables.Add(new CorporateDirectoryDataTable());
            Tables.Add(new CorporateDirectorySubEntryDataTable());
            Tables.Add(new PersonalDirectoryDataTable());
            Tables.Add(new PersonalDirectorySubEntryDataTable());
            Tables.Add(new KeyEntryDataTable());
            Tables.Add(new KeyPositionDataTable());
            Tables.Add(new PDKeyEntry_LinkDataTable());
            Tables.Add(new CDKeyEntry_LinkDataTable());
            Tables.Add(new PBXAppKeyEntry_LinkDataTable());
            Tables.Add(new VoiceServiceKeyEntry_LinkDataTable());
            Tables.Add(new SpeakerKeyDataTable());
            Tables.Add(new SpeakerKeyAssociatedKeyDataTable());
            Tables.Add(new SpeakerKeyLinkedAppearanceDataTable());
            Tables.Add(new SpeakerGroupDataTable());
            Tables.Add(new AlertDataTable());
            Tables.Add(new PageDataTable());
            Tables.Add(new SpeakerPageDataTable());
            Tables.Add(new KeyEntryDefaultsDataTable());
            Relations.Add("FK_KeyPosition_KeyEntry", KeyEntry.IDColumn, KeyPosition.KeyEntryIDColumn, false);
            KeyPosition.Constraints.Add(new ForeignKeyConstraint("FK_KeyPosition_KeyEntry", KeyEntry.IDColumn, KeyPosition.KeyEntryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_PDKeyEntry_Link_KeyEntry", KeyEntry.IDColumn, PDKeyEntry_Link.KeyEntryIDColumn, false);
            PDKeyEntry_Link.Constraints.Add(new ForeignKeyConstraint("FK_PDKeyEntry_Link_KeyEntry", KeyEntry.IDColumn, PDKeyEntry_Link.KeyEntryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_CDKeyEntry_Link_KeyEntry", KeyEntry.IDColumn, CDKeyEntry_Link.KeyEntryIDColumn, false);
            CDKeyEntry_Link.Constraints.Add(new ForeignKeyConstraint("FK_CDKeyEntry_Link_KeyEntry", KeyEntry.IDColumn, CDKeyEntry_Link.KeyEntryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_PBXAppKeyEntry_Link_KeyEntry", KeyEntry.IDColumn, PBXAppKeyEntry_Link.KeyEntryIDColumn, false);
            PBXAppKeyEntry_Link.Constraints.Add(new ForeignKeyConstraint("FK_PBXAppKeyEntry_Link_KeyEntry", KeyEntry.IDColumn, PBXAppKeyEntry_Link.KeyEntryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_VoiceServiceKeyEntry_Link_KeyEntry", KeyEntry.IDColumn, VoiceServiceKeyEntry_Link.KeyEntryIDColumn, false);
            VoiceServiceKeyEntry_Link.Constraints.Add(new ForeignKeyConstraint("FK_VoiceServiceKeyEntry_Link_KeyEntry", KeyEntry.IDColumn, VoiceServiceKeyEntry_Link.KeyEntryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_SpeakerKey_KeyEntry", KeyEntry.IDColumn, SpeakerKey.KeyEntryIDColumn, false);
            SpeakerKey.Constraints.Add(new ForeignKeyConstraint("FK_SpeakerKey_KeyEntry", KeyEntry.IDColumn, SpeakerKey.KeyEntryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_SpeakerKeyAssociatedKey_KeyEntry", KeyEntry.IDColumn, SpeakerKeyAssociatedKey.KeyEntryIDColumn, false);
            SpeakerKeyAssociatedKey.Constraints.Add(new ForeignKeyConstraint("FK_SpeakerKeyAssociatedKey_KeyEntry", KeyEntry.IDColumn, SpeakerKeyAssociatedKey.KeyEntryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_SpeakerGroup_KeyEntry", KeyEntry.IDColumn, SpeakerGroup.KeyEntryIDColumn, false);
            SpeakerGroup.Constraints.Add(new ForeignKeyConstraint("FK_SpeakerGroup_KeyEntry", KeyEntry.IDColumn, SpeakerGroup.KeyEntryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_CorporateDirectorySubEntry_CorporateDirectory", CorporateDirectory.IDColumn, CorporateDirectorySubEntry.CorporateDirectoryIDColumn, false).Nested = true;
            CorporateDirectorySubEntry.Constraints.Add(new ForeignKeyConstraint("FK_CorporateDirectorySubEntry_CorporateDirectory", CorporateDirectory.IDColumn, CorporateDirectorySubEntry.CorporateDirectoryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_PersonalDirectorySubEntry_PersonalDirectory", PersonalDirectory.IDColumn, PersonalDirectorySubEntry.PersonalDirectoryIDColumn, false).Nested = true;
            PersonalDirectorySubEntry.Constraints.Add(new ForeignKeyConstraint("FK_PersonalDirectorySubEntry_PersonalDirectory", PersonalDirectory.IDColumn, PersonalDirectorySubEntry.PersonalDirectoryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_CDKeyEntry_Link_CorporateDirectory", CorporateDirectory.IDColumn, CDKeyEntry_Link.CorporateDirectoryIDColumn, false);
            CDKeyEntry_Link.Constraints.Add(new ForeignKeyConstraint("FK_CDKeyEntry_Link_CorporateDirectory", CorporateDirectory.IDColumn, CDKeyEntry_Link.CorporateDirectoryIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_PDKeyEntry_Link_PersonalDirectory", PersonalDirectory.IDColumn, PDKeyEntry_Link.PersonalDirectoryIDColumn, false);
            PDKeyEntry_Link.Constraints.Add(new ForeignKeyConstraint("FK_PDKeyEntry_Link_PersonalDirectory", PersonalDirectory.IDColumn, PDKeyEntry_Link.PersonalDirectoryIDColumn) { DeleteRule = Rule.None });
            EnforceConstraints = false;
        }

        public CorporateDirectoryDataTable CorporateDirectory => (CorporateDirectoryDataTable)Tables["CorporateDirectory"];
        public CorporateDirectorySubEntryDataTable CorporateDirectorySubEntry => (CorporateDirectorySubEntryDataTable)Tables["CorporateDirectorySubEntry"];
        public PersonalDirectoryDataTable PersonalDirectory => (PersonalDirectoryDataTable)Tables["PersonalDirectory"];
        public PersonalDirectorySubEntryDataTable PersonalDirectorySubEntry => (PersonalDirectorySubEntryDataTable)Tables["PersonalDirectorySubEntry"];
        public KeyEntryDataTable KeyEntry => (KeyEntryDataTable)Tables["KeyEntry"];
        public KeyPositionDataTable KeyPosition => (KeyPositionDataTable)Tables["KeyPosition"];
        public PDKeyEntry_LinkDataTable PDKeyEntry_Link => (PDKeyEntry_LinkDataTable)Tables["PDKeyEntry_Link"];
        public CDKeyEntry_LinkDataTable CDKeyEntry_Link => (CDKeyEntry_LinkDataTable)Tables["CDKeyEntry_Link"];
        public PBXAppKeyEntry_LinkDataTable PBXAppKeyEntry_Link => (PBXAppKeyEntry_LinkDataTable)Tables["PBXAppKeyEntry_Link"];
        public VoiceServiceKeyEntry_LinkDataTable VoiceServiceKeyEntry_Link => (VoiceServiceKeyEntry_LinkDataTable)Tables["VoiceServiceKeyEntry_Link"];
        public SpeakerKeyDataTable SpeakerKey => (SpeakerKeyDataTable)Tables["SpeakerKey"];
        public SpeakerKeyAssociatedKeyDataTable SpeakerKeyAssociatedKey => (SpeakerKeyAssociatedKeyDataTable)Tables["SpeakerKeyAssociatedKey"];
        public SpeakerKeyLinkedAppearanceDataTable SpeakerKeyLinkedAppearance => (SpeakerKeyLinkedAppearanceDataTable)Tables["SpeakerKeyLinkedAppearance"];
        public SpeakerGroupDataTable SpeakerGroup => (SpeakerGroupDataTable)Tables["SpeakerGroup"];
        public AlertDataTable Alert => (AlertDataTable)Tables["Alert"];
        public PageDataTable Page => (PageDataTable)Tables["Page"];
        public SpeakerPageDataTable SpeakerPage => (SpeakerPageDataTable)Tables["SpeakerPage"];
        public KeyEntryDefaultsDataTable KeyEntryDefaults => (KeyEntryDefaultsDataTable)Tables["KeyEntryDefaults"];

        public class VoiceServiceKeyEntry_LinkRowChangeEvent : EventArgs
        {
            public VoiceServiceKeyEntry_LinkRowChangeEvent(VoiceServiceKeyEntry_LinkRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public VoiceServiceKeyEntry_LinkRow Row { get; }
            public DataRowAction Action { get; }
        }

        public partial class CorporateDirectoryDataTable : TypedTableBase<CorporateDirectoryRow>
        {
            public CorporateDirectoryDataTable()
            {
                TableName = "CorporateDirectory";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("ExternalID", typeof(int));
                Columns.Add("GuID", typeof(Guid));
                Columns.Add("ShortLabel", typeof(string)).MaxLength = 20;
                Columns.Add("PendingDeletion", typeof(bool));
                Columns.Add("LDAPSourceName", typeof(string)).MaxLength = 50;
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("DefaultSubEntryID", typeof(int));
                Columns.Add("LongLabel", typeof(string)).MaxLength = 40;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn ExternalIDColumn => Columns["ExternalID"];
            public DataColumn GuIDColumn => Columns["GuID"];
            public DataColumn ShortLabelColumn => Columns["ShortLabel"];
            public DataColumn PendingDeletionColumn => Columns["PendingDeletion"];
            public DataColumn LDAPSourceNameColumn => Columns["LDAPSourceName"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn DefaultSubEntryIDColumn => Columns["DefaultSubEntryID"];
            public DataColumn LongLabelColumn => Columns["LongLabel"];
            public CorporateDirectoryRow this[int index] => (CorporateDirectoryRow)Rows[index];
            public CorporateDirectoryRow NewCorporateDirectoryRow() => (CorporateDirectoryRow)NewRow();
            public void AddCorporateDirectoryRow(CorporateDirectoryRow row) => Rows.Add(row);
            public CorporateDirectoryRow FindByID(int ID) => (CorporateDirectoryRow)Rows.Find(ID);
            public int Count => Rows.Count;
            protected override DataTable CreateInstance() => new CorporateDirectoryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CorporateDirectoryRow(builder);
            protected override Type GetRowType() => typeof(CorporateDirectoryRow);
        }

        public partial class CorporateDirectoryRow : TypedRowBase
        {
            internal CorporateDirectoryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int ExternalID { get => GetValue<int>("ExternalID"); set => SetValue("ExternalID", value); }
            public Guid GuID { get => GetValue<Guid>("GuID"); set => SetValue("GuID", value); }
            public bool IsGuIDNull() => IsNull("GuID");
            public void SetGuIDNull() => SetValue("GuID", null);
            public string ShortLabel { get => GetValue<string>("ShortLabel"); set => SetValue("ShortLabel", value); }
            public bool PendingDeletion { get => GetValue<bool>("PendingDeletion"); set => SetValue("PendingDeletion", value); }
            public string LDAPSourceName { get => GetValue<string>("LDAPSourceName"); set => SetValue("LDAPSourceName", value); }
            public bool IsLDAPSourceNameNull() => IsNull("LDAPSourceName");
            public void SetLDAPSourceNameNull() => SetValue("LDAPSourceName", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
            public int DefaultSubEntryID { get => GetValue<int>("DefaultSubEntryID"); set => SetValue("DefaultSubEntryID", value); }
            public string LongLabel { get => GetValue<string>("LongLabel"); set => SetValue("LongLabel", value); }
        }

        public partial class CorporateDirectorySubEntryDataTable : TypedTableBase<CorporateDirectorySubEntryRow>
        {
            public CorporateDirectorySubEntryDataTable()
            {
                TableName = "CorporateDirectorySubEntry";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("ExternalID", typeof(int));
                Columns.Add("LDAPSource", typeof(bool));
                Columns.Add("CorporateDirectoryID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("Address", typeof(string)).MaxLength = 255;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn ExternalIDColumn => Columns["ExternalID"];
            public DataColumn LDAPSourceColumn => Columns["LDAPSource"];
            public DataColumn CorporateDirectoryIDColumn => Columns["CorporateDirectoryID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn AddressColumn => Columns["Address"];
            public CorporateDirectorySubEntryRow this[int index] => (CorporateDirectorySubEntryRow)Rows[index];
            public CorporateDirectorySubEntryRow NewCorporateDirectorySubEntryRow() => (CorporateDirectorySubEntryRow)NewRow();
            public void AddCorporateDirectorySubEntryRow(CorporateDirectorySubEntryRow row) => Rows.Add(row);
            public CorporateDirectorySubEntryRow FindByID(int ID) => (CorporateDirectorySubEntryRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CorporateDirectorySubEntryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CorporateDirectorySubEntryRow(builder);
            protected override Type GetRowType() => typeof(CorporateDirectorySubEntryRow);
        }

        public partial class CorporateDirectorySubEntryRow : TypedRowBase
        {
            internal CorporateDirectorySubEntryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int ExternalID { get => GetValue<int>("ExternalID"); set => SetValue("ExternalID", value); }
            public bool LDAPSource { get => GetValue<bool>("LDAPSource"); set => SetValue("LDAPSource", value); }
            public int CorporateDirectoryID { get => GetValue<int>("CorporateDirectoryID"); set => SetValue("CorporateDirectoryID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
        }

        public partial class PersonalDirectoryDataTable : TypedTableBase<PersonalDirectoryRow>
        {
            public PersonalDirectoryDataTable()
            {
                TableName = "PersonalDirectory";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("UserID", typeof(int));
                Columns.Add("EntryID", typeof(int));
                Columns.Add("TidyUpFlag", typeof(bool));
                Columns.Add("ExternalID", typeof(int));
                Columns.Add("LongLabel", typeof(string)).MaxLength = 40;
                Columns.Add("ShortLabel", typeof(string)).MaxLength = 20;
                Columns.Add("DefaultSubEntryID", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn EntryIDColumn => Columns["EntryID"];
            public DataColumn TidyUpFlagColumn => Columns["TidyUpFlag"];
            public DataColumn ExternalIDColumn => Columns["ExternalID"];
            public DataColumn LongLabelColumn => Columns["LongLabel"];
            public DataColumn ShortLabelColumn => Columns["ShortLabel"];
            public DataColumn DefaultSubEntryIDColumn => Columns["DefaultSubEntryID"];
            public DataColumn rvColumn => Columns["rv"];
            public PersonalDirectoryRow this[int index] => (PersonalDirectoryRow)Rows[index];
            public PersonalDirectoryRow NewPersonalDirectoryRow() => (PersonalDirectoryRow)NewRow();
            public void AddPersonalDirectoryRow(PersonalDirectoryRow row) => Rows.Add(row);
            public PersonalDirectoryRow FindByID(int ID) => (PersonalDirectoryRow)Rows.Find(ID);
            public int Count => Rows.Count;
            protected override DataTable CreateInstance() => new PersonalDirectoryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PersonalDirectoryRow(builder);
            protected override Type GetRowType() => typeof(PersonalDirectoryRow);
        }

        public partial class PersonalDirectoryRow : TypedRowBase
        {
            internal PersonalDirectoryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int EntryID { get => GetValue<int>("EntryID"); set => SetValue("EntryID", value); }
            public bool TidyUpFlag { get => GetValue<bool>("TidyUpFlag"); set => SetValue("TidyUpFlag", value); }
            public int ExternalID { get => GetValue<int>("ExternalID"); set => SetValue("ExternalID", value); }
            public string LongLabel { get => GetValue<string>("LongLabel"); set => SetValue("LongLabel", value); }
            public string ShortLabel { get => GetValue<string>("ShortLabel"); set => SetValue("ShortLabel", value); }
            public int DefaultSubEntryID { get => GetValue<int>("DefaultSubEntryID"); set => SetValue("DefaultSubEntryID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class PersonalDirectorySubEntryDataTable : TypedTableBase<PersonalDirectorySubEntryRow>
        {
            public PersonalDirectorySubEntryDataTable()
            {
                TableName = "PersonalDirectorySubEntry";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("PersonalDirectoryID", typeof(int));
                Columns.Add("Address", typeof(string)).MaxLength = 255;
                Columns.Add("Type", typeof(int));
                Columns.Add("EntryID", typeof(int));
                Columns.Add("ExternalID", typeof(int));
                Columns.Add("TidyUpFlag", typeof(bool));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn PersonalDirectoryIDColumn => Columns["PersonalDirectoryID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn EntryIDColumn => Columns["EntryID"];
            public DataColumn ExternalIDColumn => Columns["ExternalID"];
            public DataColumn TidyUpFlagColumn => Columns["TidyUpFlag"];
            public DataColumn rvColumn => Columns["rv"];
            public PersonalDirectorySubEntryRow this[int index] => (PersonalDirectorySubEntryRow)Rows[index];
            public PersonalDirectorySubEntryRow NewPersonalDirectorySubEntryRow() => (PersonalDirectorySubEntryRow)NewRow();
            public void AddPersonalDirectorySubEntryRow(PersonalDirectorySubEntryRow row) => Rows.Add(row);
            public PersonalDirectorySubEntryRow FindByID(int ID) => (PersonalDirectorySubEntryRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PersonalDirectorySubEntryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PersonalDirectorySubEntryRow(builder);
            protected override Type GetRowType() => typeof(PersonalDirectorySubEntryRow);
        }

        public partial class PersonalDirectorySubEntryRow : TypedRowBase
        {
            internal PersonalDirectorySubEntryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int PersonalDirectoryID { get => GetValue<int>("PersonalDirectoryID"); set => SetValue("PersonalDirectoryID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public int EntryID { get => GetValue<int>("EntryID"); set => SetValue("EntryID", value); }
            public int ExternalID { get => GetValue<int>("ExternalID"); set => SetValue("ExternalID", value); }
            public bool TidyUpFlag { get => GetValue<bool>("TidyUpFlag"); set => SetValue("TidyUpFlag", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class KeyEntryDataTable : TypedTableBase<KeyEntryRow>
        {
            public KeyEntryDataTable()
            {
                TableName = "KeyEntry";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("LinkType", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("UserID", typeof(int));
                Columns.Add("KeyPageID", typeof(int));
                Columns.Add("KeyLayoutID", typeof(int));
                Columns.Add("PolicyKeyID", typeof(int));
                Columns.Add("AlertNumber", typeof(short));
                Columns.Add("EntryType", typeof(int));
                Columns.Add("LineMode", typeof(int));
                Columns.Add("ReadOnly", typeof(bool));
                Columns.Add("SubEntry", typeof(int));
                Columns.Add("PageShortcut", typeof(short));
                Columns.Add("PresenceMode", typeof(bool));
                Columns.Add("AlertEnabled", typeof(bool));
                Columns.Add("Style", typeof(int));
                Columns.Add("PagedKeyIdentity", typeof(short));
                Columns.Add("ImmediateTransfer", typeof(bool)).DefaultValue = false;
                Columns.Add("IntercomAppearanceNumber", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn LinkTypeColumn => Columns["LinkType"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn KeyPageIDColumn => Columns["KeyPageID"];
            public DataColumn KeyLayoutIDColumn => Columns["KeyLayoutID"];
            public DataColumn PolicyKeyIDColumn => Columns["PolicyKeyID"];
            public DataColumn AlertNumberColumn => Columns["AlertNumber"];
            public DataColumn EntryTypeColumn => Columns["EntryType"];
            public DataColumn LineModeColumn => Columns["LineMode"];
            public DataColumn ReadOnlyColumn => Columns["ReadOnly"];
            public DataColumn SubEntryColumn => Columns["SubEntry"];
            public DataColumn PageShortcutColumn => Columns["PageShortcut"];
            public DataColumn PresenceModeColumn => Columns["PresenceMode"];
            public DataColumn AlertEnabledColumn => Columns["AlertEnabled"];
            public DataColumn StyleColumn => Columns["Style"];
            public DataColumn PagedKeyIdentityColumn => Columns["PagedKeyIdentity"];
            public DataColumn ImmediateTransferColumn => Columns["ImmediateTransfer"];
            public DataColumn IntercomAppearanceNumberColumn => Columns["IntercomAppearanceNumber"];
            public KeyEntryRow this[int index] => (KeyEntryRow)Rows[index];
            public KeyEntryRow NewKeyEntryRow() => (KeyEntryRow)NewRow();
            public void AddKeyEntryRow(KeyEntryRow row) => Rows.Add(row);
            public KeyEntryRow FindByID(int ID) => (KeyEntryRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new KeyEntryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KeyEntryRow(builder);
            protected override Type GetRowType() => typeof(KeyEntryRow);
        }

        public partial class KeyEntryRow : TypedRowBase
        {
            internal KeyEntryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int LinkType { get => GetValue<int>("LinkType"); set => SetValue("LinkType", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public bool IsUserIDNull() => IsNull("UserID");
            public void SetUserIDNull() => SetValue("UserID", null);
            public int KeyPageID { get => GetValue<int>("KeyPageID"); set => SetValue("KeyPageID", value); }
            public bool IsKeyPageIDNull() => IsNull("KeyPageID");
            public void SetKeyPageIDNull() => SetValue("KeyPageID", null);
            public int KeyLayoutID { get => GetValue<int>("KeyLayoutID"); set => SetValue("KeyLayoutID", value); }
            public bool IsKeyLayoutIDNull() => IsNull("KeyLayoutID");
            public void SetKeyLayoutIDNull() => SetValue("KeyLayoutID", null);
            public int PolicyKeyID { get => GetValue<int>("PolicyKeyID"); set => SetValue("PolicyKeyID", value); }
            public bool IsPolicyKeyIDNull() => IsNull("PolicyKeyID");
            public void SetPolicyKeyIDNull() => SetValue("PolicyKeyID", null);
            public short AlertNumber { get => GetValue<short>("AlertNumber"); set => SetValue("AlertNumber", value); }
            public int EntryType { get => GetValue<int>("EntryType"); set => SetValue("EntryType", value); }
            public int LineMode { get => GetValue<int>("LineMode"); set => SetValue("LineMode", value); }
            public bool ReadOnly { get => GetValue<bool>("ReadOnly"); set => SetValue("ReadOnly", value); }
            public int SubEntry { get => GetValue<int>("SubEntry"); set => SetValue("SubEntry", value); }
            public short PageShortcut { get => GetValue<short>("PageShortcut"); set => SetValue("PageShortcut", value); }
            public bool PresenceMode { get => GetValue<bool>("PresenceMode"); set => SetValue("PresenceMode", value); }
            public bool AlertEnabled { get => GetValue<bool>("AlertEnabled"); set => SetValue("AlertEnabled", value); }
            public int Style { get => GetValue<int>("Style"); set => SetValue("Style", value); }
            public short PagedKeyIdentity { get => GetValue<short>("PagedKeyIdentity"); set => SetValue("PagedKeyIdentity", value); }
            public bool ImmediateTransfer { get => GetValue<bool>("ImmediateTransfer"); set => SetValue("ImmediateTransfer", value); }
            public int IntercomAppearanceNumber { get => GetValue<int>("IntercomAppearanceNumber"); set => SetValue("IntercomAppearanceNumber", value); }
            public bool IsIntercomAppearanceNumberNull() => IsNull("IntercomAppearanceNumber");
            public void SetIntercomAppearanceNumberNull() => SetValue("IntercomAppearanceNumber", null);
            public KeyPositionRow[] GetKeyPositionRows() => (KeyPositionRow[])GetChildRows("FK_KeyPosition_KeyEntry");
        }

        public partial class KeyPositionDataTable : TypedTableBase<KeyPositionRow>
        {
            public KeyPositionDataTable()
            {
                TableName = "KeyPosition";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("KeyEntryID", typeof(int));
                Columns.Add("Page", typeof(short));
                Columns.Add("OnKeyPagePolicy", typeof(bool));
                Columns.Add("KeyIndex", typeof(short));
                Columns.Add("SubIndex", typeof(short));
                Columns.Add("ARIAClickKeyPosition", typeof(short));
                Columns.Add("TileX", typeof(short));
                Columns.Add("TileY", typeof(short));
                Columns.Add("TileHeight", typeof(short));
                Columns.Add("TileWidth", typeof(short));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn PageColumn => Columns["Page"];
            public DataColumn OnKeyPagePolicyColumn => Columns["OnKeyPagePolicy"];
            public DataColumn KeyIndexColumn => Columns["KeyIndex"];
            public DataColumn SubIndexColumn => Columns["SubIndex"];
            public DataColumn ARIAClickKeyPositionColumn => Columns["ARIAClickKeyPosition"];
            public DataColumn TileXColumn => Columns["TileX"];
            public DataColumn TileYColumn => Columns["TileY"];
            public DataColumn TileHeightColumn => Columns["TileHeight"];
            public DataColumn TileWidthColumn => Columns["TileWidth"];
            public DataColumn rvColumn => Columns["rv"];
            public KeyPositionRow this[int index] => (KeyPositionRow)Rows[index];
            public KeyPositionRow NewKeyPositionRow() => (KeyPositionRow)NewRow();
            public void AddKeyPositionRow(KeyPositionRow row) => Rows.Add(row);
            public KeyPositionRow FindByID(int ID) => (KeyPositionRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new KeyPositionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KeyPositionRow(builder);
            protected override Type GetRowType() => typeof(KeyPositionRow);
        }

        public partial class KeyPositionRow : TypedRowBase
        {
            internal KeyPositionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public short Page { get => GetValue<short>("Page"); set => SetValue("Page", value); }
            public bool OnKeyPagePolicy { get => GetValue<bool>("OnKeyPagePolicy"); set => SetValue("OnKeyPagePolicy", value); }
            public short KeyIndex { get => GetValue<short>("KeyIndex"); set => SetValue("KeyIndex", value); }
            public short SubIndex { get => GetValue<short>("SubIndex"); set => SetValue("SubIndex", value); }
            public bool IsSubIndexNull() => IsNull("SubIndex");
            public void SetSubIndexNull() => SetValue("SubIndex", null);
            public short ARIAClickKeyPosition { get => GetValue<short>("ARIAClickKeyPosition"); set => SetValue("ARIAClickKeyPosition", value); }
            public bool IsARIAClickKeyPositionNull() => IsNull("ARIAClickKeyPosition");
            public void SetARIAClickKeyPositionNull() => SetValue("ARIAClickKeyPosition", null);
            public short TileX { get => GetValue<short>("TileX"); set => SetValue("TileX", value); }
            public bool IsTileXNull() => IsNull("TileX");
            public void SetTileXNull() => SetValue("TileX", null);
            public short TileY { get => GetValue<short>("TileY"); set => SetValue("TileY", value); }
            public bool IsTileYNull() => IsNull("TileY");
            public void SetTileYNull() => SetValue("TileY", null);
            public short TileHeight { get => GetValue<short>("TileHeight"); set => SetValue("TileHeight", value); }
            public bool IsTileHeightNull() => IsNull("TileHeight");
            public void SetTileHeightNull() => SetValue("TileHeight", null);
            public short TileWidth { get => GetValue<short>("TileWidth"); set => SetValue("TileWidth", value); }
            public bool IsTileWidthNull() => IsNull("TileWidth");
            public void SetTileWidthNull() => SetValue("TileWidth", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class PDKeyEntry_LinkDataTable : TypedTableBase<PDKeyEntry_LinkRow>
        {
            public PDKeyEntry_LinkDataTable()
            {
                TableName = "PDKeyEntry_Link";
                DataColumn keyEntryID = Columns.Add("KeyEntryID", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("PersonalDirectoryID", typeof(int));
                PrimaryKey = new[] { keyEntryID };
            }

            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn PersonalDirectoryIDColumn => Columns["PersonalDirectoryID"];
            public PDKeyEntry_LinkRow this[int index] => (PDKeyEntry_LinkRow)Rows[index];
            public PDKeyEntry_LinkRow NewPDKeyEntry_LinkRow() => (PDKeyEntry_LinkRow)NewRow();
            public void AddPDKeyEntry_LinkRow(PDKeyEntry_LinkRow row) => Rows.Add(row);
            public PDKeyEntry_LinkRow FindByKeyEntryID(int KeyEntryID) => (PDKeyEntry_LinkRow)Rows.Find(KeyEntryID);
            protected override DataTable CreateInstance() => new PDKeyEntry_LinkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PDKeyEntry_LinkRow(builder);
            protected override Type GetRowType() => typeof(PDKeyEntry_LinkRow);
        }

        public partial class PDKeyEntry_LinkRow : TypedRowBase
        {
            internal PDKeyEntry_LinkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int PersonalDirectoryID { get => GetValue<int>("PersonalDirectoryID"); set => SetValue("PersonalDirectoryID", value); }
        }

        public partial class CDKeyEntry_LinkDataTable : TypedTableBase<CDKeyEntry_LinkRow>
        {
            public CDKeyEntry_LinkDataTable()
            {
                TableName = "CDKeyEntry_Link";
                DataColumn keyEntryID = Columns.Add("KeyEntryID", typeof(int));
                Columns.Add("CorporateDirectoryID", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { keyEntryID };
            }

            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn CorporateDirectoryIDColumn => Columns["CorporateDirectoryID"];
            public DataColumn rvColumn => Columns["rv"];
            public CDKeyEntry_LinkRow this[int index] => (CDKeyEntry_LinkRow)Rows[index];
            public CDKeyEntry_LinkRow NewCDKeyEntry_LinkRow() => (CDKeyEntry_LinkRow)NewRow();
            public void AddCDKeyEntry_LinkRow(CDKeyEntry_LinkRow row) => Rows.Add(row);
            public CDKeyEntry_LinkRow FindByKeyEntryID(int KeyEntryID) => (CDKeyEntry_LinkRow)Rows.Find(KeyEntryID);
            protected override DataTable CreateInstance() => new CDKeyEntry_LinkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CDKeyEntry_LinkRow(builder);
            protected override Type GetRowType() => typeof(CDKeyEntry_LinkRow);
        }

        public partial class CDKeyEntry_LinkRow : TypedRowBase
        {
            internal CDKeyEntry_LinkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public int CorporateDirectoryID { get => GetValue<int>("CorporateDirectoryID"); set => SetValue("CorporateDirectoryID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class PBXAppKeyEntry_LinkDataTable : TypedTableBase<PBXAppKeyEntry_LinkRow>
        {
            public PBXAppKeyEntry_LinkDataTable()
            {
                TableName = "PBXAppKeyEntry_Link";
                DataColumn keyEntryID = Columns.Add("KeyEntryID", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("PBXAppearanceID", typeof(int));
                Columns.Add("AppearanceNo", typeof(short));
                PrimaryKey = new[] { keyEntryID };
            }

            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn PBXAppearanceIDColumn => Columns["PBXAppearanceID"];
            public DataColumn AppearanceNoColumn => Columns["AppearanceNo"];
            public PBXAppKeyEntry_LinkRow this[int index] => (PBXAppKeyEntry_LinkRow)Rows[index];
            public PBXAppKeyEntry_LinkRow NewPBXAppKeyEntry_LinkRow() => (PBXAppKeyEntry_LinkRow)NewRow();
            public void AddPBXAppKeyEntry_LinkRow(PBXAppKeyEntry_LinkRow row) => Rows.Add(row);
            public PBXAppKeyEntry_LinkRow FindByKeyEntryID(int KeyEntryID) => (PBXAppKeyEntry_LinkRow)Rows.Find(KeyEntryID);
            protected override DataTable CreateInstance() => new PBXAppKeyEntry_LinkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PBXAppKeyEntry_LinkRow(builder);
            protected override Type GetRowType() => typeof(PBXAppKeyEntry_LinkRow);
        }

        public partial class PBXAppKeyEntry_LinkRow : TypedRowBase
        {
            internal PBXAppKeyEntry_LinkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public int PBXAppearanceID { get => GetValue<int>("PBXAppearanceID"); set => SetValue("PBXAppearanceID", value); }
            public short AppearanceNo { get => GetValue<short>("AppearanceNo"); set => SetValue("AppearanceNo", value); }
        }

        public partial class VoiceServiceKeyEntry_LinkDataTable : TypedTableBase<VoiceServiceKeyEntry_LinkRow>
        {
            public VoiceServiceKeyEntry_LinkDataTable()
            {
                TableName = "VoiceServiceKeyEntry_Link";
                DataColumn keyEntryID = Columns.Add("KeyEntryID", typeof(int));
                Columns.Add("VoiceServiceID", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { keyEntryID };
            }

            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn rvColumn => Columns["rv"];
            public VoiceServiceKeyEntry_LinkRow this[int index] => (VoiceServiceKeyEntry_LinkRow)Rows[index];
            public VoiceServiceKeyEntry_LinkRow NewVoiceServiceKeyEntry_LinkRow() => (VoiceServiceKeyEntry_LinkRow)NewRow();
            public void AddVoiceServiceKeyEntry_LinkRow(VoiceServiceKeyEntry_LinkRow row) => Rows.Add(row);
            public VoiceServiceKeyEntry_LinkRow FindByKeyEntryID(int KeyEntryID) => (VoiceServiceKeyEntry_LinkRow)Rows.Find(KeyEntryID);
            protected override DataTable CreateInstance() => new VoiceServiceKeyEntry_LinkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VoiceServiceKeyEntry_LinkRow(builder);
            protected override Type GetRowType() => typeof(VoiceServiceKeyEntry_LinkRow);
        }

        public partial class VoiceServiceKeyEntry_LinkRow : TypedRowBase
        {
            internal VoiceServiceKeyEntry_LinkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SpeakerKeyDataTable : TypedTableBase<SpeakerKeyRow>
        {
            public SpeakerKeyDataTable()
            {
                TableName = "SpeakerKey";
                DataColumn keyEntryID = Columns.Add("KeyEntryID", typeof(int));
                Columns.Add("LatchingEnabled", typeof(bool));
                Columns.Add("AllowPaging", typeof(bool));
                Columns.Add("AutoAnswer", typeof(bool));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { keyEntryID };
            }

            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn LatchingEnabledColumn => Columns["LatchingEnabled"];
            public DataColumn AllowPagingColumn => Columns["AllowPaging"];
            public DataColumn AutoAnswerColumn => Columns["AutoAnswer"];
            public DataColumn rvColumn => Columns["rv"];
            public SpeakerKeyRow this[int index] => (SpeakerKeyRow)Rows[index];
            public SpeakerKeyRow NewSpeakerKeyRow() => (SpeakerKeyRow)NewRow();
            public void AddSpeakerKeyRow(SpeakerKeyRow row) => Rows.Add(row);
            public SpeakerKeyRow FindByKeyEntryID(int KeyEntryID) => (SpeakerKeyRow)Rows.Find(KeyEntryID);
            protected override DataTable CreateInstance() => new SpeakerKeyDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SpeakerKeyRow(builder);
            protected override Type GetRowType() => typeof(SpeakerKeyRow);
        }

        public partial class SpeakerKeyRow : TypedRowBase
        {
            internal SpeakerKeyRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public bool LatchingEnabled { get => GetValue<bool>("LatchingEnabled"); set => SetValue("LatchingEnabled", value); }
            public bool AllowPaging { get => GetValue<bool>("AllowPaging"); set => SetValue("AllowPaging", value); }
            public bool AutoAnswer { get => GetValue<bool>("AutoAnswer"); set => SetValue("AutoAnswer", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SpeakerKeyAssociatedKeyDataTable : TypedTableBase<SpeakerKeyAssociatedKeyRow>
        {
            public SpeakerKeyAssociatedKeyDataTable()
            {
                TableName = "SpeakerKeyAssociatedKey";
                DataColumn keyEntryID = Columns.Add("KeyEntryID", typeof(int));
                DataColumn speakerPage = Columns.Add("SpeakerPage", typeof(int));
                Columns.Add("Priority", typeof(int));
                Columns.Add("AutomaticLevelReduction", typeof(int));
                Columns.Add("AssociatedKey", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { keyEntryID, speakerPage };
            }

            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn SpeakerPageColumn => Columns["SpeakerPage"];
            public DataColumn PriorityColumn => Columns["Priority"];
            public DataColumn AutomaticLevelReductionColumn => Columns["AutomaticLevelReduction"];
            public DataColumn AssociatedKeyColumn => Columns["AssociatedKey"];
            public DataColumn rvColumn => Columns["rv"];
            public SpeakerKeyAssociatedKeyRow this[int index] => (SpeakerKeyAssociatedKeyRow)Rows[index];
            public SpeakerKeyAssociatedKeyRow NewSpeakerKeyAssociatedKeyRow() => (SpeakerKeyAssociatedKeyRow)NewRow();
            public void AddSpeakerKeyAssociatedKeyRow(SpeakerKeyAssociatedKeyRow row) => Rows.Add(row);
            public SpeakerKeyAssociatedKeyRow FindByKeyEntryIDSpeakerPage(int KeyEntryID, int SpeakerPage) => (SpeakerKeyAssociatedKeyRow)Rows.Find(new object[] { KeyEntryID, SpeakerPage });
            protected override DataTable CreateInstance() => new SpeakerKeyAssociatedKeyDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SpeakerKeyAssociatedKeyRow(builder);
            protected override Type GetRowType() => typeof(SpeakerKeyAssociatedKeyRow);
        }

        public partial class SpeakerKeyAssociatedKeyRow : TypedRowBase
        {
            internal SpeakerKeyAssociatedKeyRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public int SpeakerPage { get => GetValue<int>("SpeakerPage"); set => SetValue("SpeakerPage", value); }
            public int Priority { get => GetValue<int>("Priority"); set => SetValue("Priority", value); }
            public int AutomaticLevelReduction { get => GetValue<int>("AutomaticLevelReduction"); set => SetValue("AutomaticLevelReduction", value); }
            public int AssociatedKey { get => GetValue<int>("AssociatedKey"); set => SetValue("AssociatedKey", value); }
            public bool IsAssociatedKeyNull() => IsNull("AssociatedKey");
            public void SetAssociatedKeyNull() => SetValue("AssociatedKey", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SpeakerKeyLinkedAppearanceDataTable : TypedTableBase<SpeakerKeyLinkedAppearanceRow>
        {
            public SpeakerKeyLinkedAppearanceDataTable()
            {
                TableName = "SpeakerKeyLinkedAppearance";
                Columns.Add("KeyEntryID", typeof(int));
                Columns.Add("EntryType", typeof(int));
                Columns.Add("NameArgs2", typeof(int));
                Columns.Add("NameArgs1", typeof(string));
            }

            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn EntryTypeColumn => Columns["EntryType"];
            public DataColumn NameArgs2Column => Columns["NameArgs2"];
            public DataColumn NameArgs1Column => Columns["NameArgs1"];
            public SpeakerKeyLinkedAppearanceRow this[int index] => (SpeakerKeyLinkedAppearanceRow)Rows[index];
            public SpeakerKeyLinkedAppearanceRow NewSpeakerKeyLinkedAppearanceRow() => (SpeakerKeyLinkedAppearanceRow)NewRow();
            public void AddSpeakerKeyLinkedAppearanceRow(SpeakerKeyLinkedAppearanceRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new SpeakerKeyLinkedAppearanceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SpeakerKeyLinkedAppearanceRow(builder);
            protected override Type GetRowType() => typeof(SpeakerKeyLinkedAppearanceRow);
        }

        public partial class SpeakerKeyLinkedAppearanceRow : TypedRowBase
        {
            internal SpeakerKeyLinkedAppearanceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public int EntryType { get => GetValue<int>("EntryType"); set => SetValue("EntryType", value); }
            public int NameArgs2 { get => GetValue<int>("NameArgs2"); set => SetValue("NameArgs2", value); }
            public string NameArgs1 { get => GetValue<string>("NameArgs1"); set => SetValue("NameArgs1", value); }
        }

        public partial class SpeakerGroupDataTable : TypedTableBase<SpeakerGroupRow>
        {
            public SpeakerGroupDataTable()
            {
                TableName = "SpeakerGroup";
                DataColumn keyEntryID = Columns.Add("KeyEntryID", typeof(int));
                DataColumn group = Columns.Add("Group", typeof(int));
                PrimaryKey = new[] { keyEntryID, group };
            }

            public DataColumn KeyEntryIDColumn => Columns["KeyEntryID"];
            public DataColumn GroupColumn => Columns["Group"];
            public SpeakerGroupRow this[int index] => (SpeakerGroupRow)Rows[index];
            public SpeakerGroupRow NewSpeakerGroupRow() => (SpeakerGroupRow)NewRow();
            public void AddSpeakerGroupRow(SpeakerGroupRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new SpeakerGroupDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SpeakerGroupRow(builder);
            protected override Type GetRowType() => typeof(SpeakerGroupRow);
        }

        public partial class SpeakerGroupRow : TypedRowBase
        {
            internal SpeakerGroupRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int KeyEntryID { get => GetValue<int>("KeyEntryID"); set => SetValue("KeyEntryID", value); }
            public int Group { get => GetValue<int>("Group"); set => SetValue("Group", value); }
        }

        public partial class AlertDataTable : TypedTableBase<AlertRow>
        {
            public AlertDataTable()
            {
                TableName = "Alert";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("UserID", typeof(int));
                Columns.Add("AlertNumber", typeof(short));
                Columns.Add("Priority", typeof(int));
                Columns.Add("AlertMode", typeof(int));
                Columns.Add("Volume", typeof(int));
                Columns.Add("Ringtone", typeof(int));
                Columns.Add("Style", typeof(int));
                Columns.Add("Title", typeof(string)).MaxLength = 32;
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn AlertNumberColumn => Columns["AlertNumber"];
            public DataColumn PriorityColumn => Columns["Priority"];
            public DataColumn AlertModeColumn => Columns["AlertMode"];
            public DataColumn VolumeColumn => Columns["Volume"];
            public DataColumn RingtoneColumn => Columns["Ringtone"];
            public DataColumn StyleColumn => Columns["Style"];
            public DataColumn TitleColumn => Columns["Title"];
            public DataColumn rvColumn => Columns["rv"];
            public AlertRow this[int index] => (AlertRow)Rows[index];
            public AlertRow NewAlertRow() => (AlertRow)NewRow();
            public void AddAlertRow(AlertRow row) => Rows.Add(row);
            public AlertRow FindByID(int ID) => (AlertRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new AlertDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AlertRow(builder);
            protected override Type GetRowType() => typeof(AlertRow);
        }

        public partial class AlertRow : TypedRowBase
        {
            internal AlertRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public short AlertNumber { get => GetValue<short>("AlertNumber"); set => SetValue("AlertNumber", value); }
            public int Priority { get => GetValue<int>("Priority"); set => SetValue("Priority", value); }
            public int AlertMode { get => GetValue<int>("AlertMode"); set => SetValue("AlertMode", value); }
            public int Volume { get => GetValue<int>("Volume"); set => SetValue("Volume", value); }
            public int Ringtone { get => GetValue<int>("Ringtone"); set => SetValue("Ringtone", value); }
            public int Style { get => GetValue<int>("Style"); set => SetValue("Style", value); }
            public string Title { get => GetValue<string>("Title"); set => SetValue("Title", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class PageDataTable : TypedTableBase<PageRow>
        {
            public PageDataTable()
            {
                TableName = "Page";
                DataColumn pageNumber = Columns.Add("PageNumber", typeof(short));
                DataColumn userID = Columns.Add("UserID", typeof(int));
                Columns.Add("PageName", typeof(string)).MaxLength = 39;
                Columns.Add("ReadOnly", typeof(bool));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { pageNumber, userID };
            }

            public DataColumn PageNumberColumn => Columns["PageNumber"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn PageNameColumn => Columns["PageName"];
            public DataColumn ReadOnlyColumn => Columns["ReadOnly"];
            public DataColumn rvColumn => Columns["rv"];
            public PageRow this[int index] => (PageRow)Rows[index];
            public PageRow NewPageRow() => (PageRow)NewRow();
            public void AddPageRow(PageRow row) => Rows.Add(row);
            public PageRow FindByPageNumberUserID(short PageNumber, int UserID) => (PageRow)Rows.Find(new object[] { PageNumber, UserID });
            protected override DataTable CreateInstance() => new PageDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PageRow(builder);
            protected override Type GetRowType() => typeof(PageRow);
        }

        public partial class PageRow : TypedRowBase
        {
            internal PageRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short PageNumber { get => GetValue<short>("PageNumber"); set => SetValue("PageNumber", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public string PageName { get => GetValue<string>("PageName"); set => SetValue("PageName", value); }
            public bool ReadOnly { get => GetValue<bool>("ReadOnly"); set => SetValue("ReadOnly", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class SpeakerPageDataTable : TypedTableBase<SpeakerPageRow>
        {
            public SpeakerPageDataTable()
            {
                TableName = "SpeakerPage";
                DataColumn pageNumber = Columns.Add("PageNumber", typeof(int));
                DataColumn userID = Columns.Add("UserID", typeof(int));
                Columns.Add("Name", typeof(string)).MaxLength = 39;
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { pageNumber, userID };
            }

            public DataColumn PageNumberColumn => Columns["PageNumber"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public SpeakerPageRow this[int index] => (SpeakerPageRow)Rows[index];
            public SpeakerPageRow NewSpeakerPageRow() => (SpeakerPageRow)NewRow();
            public void AddSpeakerPageRow(SpeakerPageRow row) => Rows.Add(row);
            public SpeakerPageRow FindByPageNumberUserID(int PageNumber, int UserID) => (SpeakerPageRow)Rows.Find(new object[] { PageNumber, UserID });
            protected override DataTable CreateInstance() => new SpeakerPageDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SpeakerPageRow(builder);
            protected override Type GetRowType() => typeof(SpeakerPageRow);
        }

        public partial class SpeakerPageRow : TypedRowBase
        {
            internal SpeakerPageRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int PageNumber { get => GetValue<int>("PageNumber"); set => SetValue("PageNumber", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class KeyEntryDefaultsDataTable : TypedTableBase<KeyEntryDefaultsRow>
        {
            public KeyEntryDefaultsDataTable()
            {
                TableName = "KeyEntryDefaults";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Style", typeof(int));
                Columns.Add("LineMode", typeof(int));
                Columns.Add("AlertNumber", typeof(short));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn StyleColumn => Columns["Style"];
            public DataColumn LineModeColumn => Columns["LineMode"];
            public DataColumn AlertNumberColumn => Columns["AlertNumber"];
            public KeyEntryDefaultsRow this[int index] => (KeyEntryDefaultsRow)Rows[index];
            public KeyEntryDefaultsRow NewKeyEntryDefaultsRow() => (KeyEntryDefaultsRow)NewRow();
            public void AddKeyEntryDefaultsRow(KeyEntryDefaultsRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new KeyEntryDefaultsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KeyEntryDefaultsRow(builder);
            protected override Type GetRowType() => typeof(KeyEntryDefaultsRow);
        }

        public partial class KeyEntryDefaultsRow : TypedRowBase
        {
            internal KeyEntryDefaultsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int Style { get => GetValue<int>("Style"); set => SetValue("Style", value); }
            public int LineMode { get => GetValue<int>("LineMode"); set => SetValue("LineMode", value); }
            public short AlertNumber { get => GetValue<short>("AlertNumber"); set => SetValue("AlertNumber", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters
{
    public partial class CorporateDirectoryTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.CorporateDirectoryDataTable>
    {
        protected override string TableName => "CorporateDirectory";

        public virtual int FillByID(DirectoryKeySetupDataSet.CorporateDirectoryDataTable dataTable, int ID) => FillBy(dataTable, "CorporateDirectorySelectByID", "@ID", ID);
        public virtual int FillByExternalId(DirectoryKeySetupDataSet.CorporateDirectoryDataTable dataTable, int ExternalID) => FillBy(dataTable, "CorporateDirectorySelectByExternalID", "@ExternalID", ExternalID);
        public virtual DirectoryKeySetupDataSet.CorporateDirectoryDataTable GetData() => GetDataBy("CorporateDirectorySelect");
        public virtual DirectoryKeySetupDataSet.CorporateDirectoryDataTable GetData_OrderExtID() => GetDataBy("CorporateDirectorySelectOrderExternalID");
        public virtual DirectoryKeySetupDataSet.CorporateDirectoryDataTable GetData_NoLDAP() => GetDataBy("CorporateDirectorySelectNoLDAP");
        public virtual int? CountEntries() => (int?)Scalar("CorporateDirectoryCount");
        public virtual int? CountEntries_NoLDAP() => (int?)Scalar("CorporateDirectoryCountNoLDAP");
        public virtual int? CountEntries_LDAP() => (int?)Scalar("CorporateDirectoryCountLDAP");
        public virtual int? CountPendingDeletion() => (int?)Scalar("CorporateDirectoryCountPendingDeletion");
    }

    public partial class CorporateDirectorySubEntryTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable>
    {
        protected override string TableName => "CorporateDirectorySubEntry";

        public virtual int FillByID(DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable dataTable, int ID) => FillBy(dataTable, "CorporateDirectorySubEntrySelectByID", "@ID", ID);
        public virtual int FillByExternalId(DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable dataTable, int CorporateDirectoryID, int ExternalID) => FillBy(dataTable, "CorporateDirectorySubEntrySelectByExternalID", "@CorporateDirectoryID", CorporateDirectoryID, "@ExternalID", ExternalID);
        public virtual DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable GetDataByCorporateDirectoryID(int CorporateDirectoryID) => GetDataBy("CorporateDirectorySubEntrySelectByCorporateDirectoryID", "@CorporateDirectoryID", CorporateDirectoryID);
        public virtual DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable GetData() => GetDataBy("CorporateDirectorySubEntrySelect");
        public virtual DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable GetData_NoLDAP() => GetDataBy("CorporateDirectorySubEntrySelectNoLDAP");
    }

    public partial class PersonalDirectoryTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.PersonalDirectoryDataTable>
    {
        protected override string TableName => "PersonalDirectory";

        public virtual int FillByID(DirectoryKeySetupDataSet.PersonalDirectoryDataTable dataTable, int ID) => FillBy(dataTable, "PersonalDirectorySelectByID", "@ID", ID);
        public virtual int FillByExternalId(DirectoryKeySetupDataSet.PersonalDirectoryDataTable dataTable, int UserID, int ExternalID) => FillBy(dataTable, "PersonalDirectorySelectByExternalID", "@UserID", UserID, "@ExternalID", ExternalID);
        public virtual int FillByEntryID(DirectoryKeySetupDataSet.PersonalDirectoryDataTable dataTable, int UserID, int EntryID) => FillBy(dataTable, "PersonalDirectorySelectByEntryID", "@UserID", UserID, "@EntryID", EntryID);
        public virtual DirectoryKeySetupDataSet.PersonalDirectoryDataTable GetDataByUserID(int UserID) => GetDataBy("PersonalDirectorySelectByUserID", "@UserID", UserID);
    }

    public partial class PersonalDirectorySubEntryTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable>
    {
        protected override string TableName => "PersonalDirectorySubEntry";

        public virtual int FillByID(DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable dataTable, int ID) => FillBy(dataTable, "PersonalDirectorySubEntrySelectByID", "@ID", ID);
        public virtual int FillByEntryId(DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable dataTable, int PersonalDirectoryID, int EntryID) => FillBy(dataTable, "PersonalDirectorySubEntrySelectByEntryID", "@PersonalDirectoryID", PersonalDirectoryID, "@EntryID", EntryID);
        public virtual int FillByExternalId(DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable dataTable, int PersonalDirectoryID, int ExternalID) => FillBy(dataTable, "PersonalDirectorySubEntrySelectByExternalID", "@PersonalDirectoryID", PersonalDirectoryID, "@ExternalID", ExternalID);
        public virtual DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable GetDataByPersonalDirectoryID(int PersonalDirectoryID) => GetDataBy("PersonalDirectorySubEntrySelectByPersonalDirectoryID", "@PersonalDirectoryID", PersonalDirectoryID);
    }

    public partial class KeyEntryTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.KeyEntryDataTable>
    {
        protected override string TableName => "KeyEntry";

        public virtual int FillByID(DirectoryKeySetupDataSet.KeyEntryDataTable dataTable, int ID) => FillBy(dataTable, "KeyEntrySelectByID", "@ID", ID);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByID(int ID) => GetDataBy("KeyEntrySelectByID", "@ID", ID);
        public virtual short? KeyEntryGetLegacyPagedKeySubIndex(int? UserID, int KeyEntryID) => (short?)Scalar("KeyEntryGetLegacyPagedKeySubIndex", "@UserID", UserID, "@KeyEntryID", KeyEntryID);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByUserPagedKeyIdentity(int UserID, short PagedKeyIdentity) => GetDataBy("KeyEntrySelectByUserPagedKeyIdentity", "@UserID", UserID, "@PagedKeyIdentity", PagedKeyIdentity);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByPBXAppIDUserID(int PBXAppearanceID, int UserID) => GetDataBy("KeyEntrySelectByPBXAppearanceIDUserID", "@PBXAppearanceID", PBXAppearanceID, "@UserID", UserID);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByPBXAppId(int PBXAppearanceID) => GetDataBy("KeyEntrySelectByPBXAppearanceID", "@PBXAppearanceID", PBXAppearanceID);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByVSUser(int VoiceServiceID, int UserID) => GetDataBy("KeyEntrySelectByVoiceServiceUser", "@VoiceServiceID", VoiceServiceID, "@UserID", UserID);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable ListVirtualTiles(int UserID) => GetDataBy("KeyEntryListVirtualTiles", "@UserID", UserID);
        public virtual int? GetPagedKeyEntryCount(int UserID, int EntryType, short StartPageNumber, short EndPageNumber) => (int?)Scalar("KeyEntryPagedCount", "@UserID", UserID, "@EntryType", EntryType, "@StartPageNumber", StartPageNumber, "@EndPageNumber", EndPageNumber);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByUserAndTilePosition(int? UserID, short TileX, short TileY, short Page) => GetDataBy("KeyEntrySelectByUserAndTilePosition", "@UserID", UserID, "@TileX", TileX, "@TileY", TileY, "@Page", Page);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByUserAndPosition(int? UserID, short KeyIndex, short Page) => GetDataBy("KeyEntrySelectByUserAndPosition", "@UserID", UserID, "@KeyIndex", KeyIndex, "@Page", Page);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByKeyPageAndPosition(int? KeyPageID, short KeyIndex) => GetDataBy("KeyEntrySelectByKeyPageAndPosition", "@KeyPageID", KeyPageID, "@KeyIndex", KeyIndex);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByKeyLayoutAndPosition(int? KeyLayoutID, short KeyIndex) => GetDataBy("KeyEntrySelectByKeyLayoutAndPosition", "@KeyLayoutID", KeyLayoutID, "@KeyIndex", KeyIndex);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByKeyEntryListByUserAndPage(int? UserID, short? Page, int LayoutType) => GetDataBy("KeyEntrySelectByUserAndPage", "@UserID", UserID, "@Page", Page, "@LayoutType", LayoutType);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByKeyPage(int? KeyPageID) => GetDataBy("KeyEntrySelectByKeyPage", "@KeyPageID", KeyPageID);
        public virtual DirectoryKeySetupDataSet.KeyEntryDataTable GetDataByKeyLayout(int? KeyLayoutID) => GetDataBy("KeyEntrySelectByKeyLayout", "@KeyLayoutID", KeyLayoutID);
        public virtual int MoveTile(DirectoryKeySetupDataSet.KeyEntryDataTable dataTable, int ID, byte[] rv, int UserID, int KeyPositionID, short KeyIndex, short Page, short PagedKeyIdentity, short TileX, short TileY, short TileWidth, short TileHeight, byte[] KeyPositionRv) => FillBy(dataTable, "KeyEntryMoveTile", "@ID", ID, "@rv", rv, "@UserID", UserID, "@KeyPositionID", KeyPositionID, "@KeyIndex", KeyIndex, "@Page", Page, "@PagedKeyIdentity", PagedKeyIdentity, "@TileX", TileX, "@TileY", TileY, "@TileWidth", TileWidth, "@TileHeight", TileHeight, "@KeyPositionRv", KeyPositionRv);
        public virtual int ResizeTile(DirectoryKeySetupDataSet.KeyEntryDataTable dataTable, int KeyPositionID, byte[] rv, short TileWidth, short TileHeight) => FillBy(dataTable, "KeyEntryResizeTile", "@KeyPositionID", KeyPositionID, "@rv", rv, "@TileWidth", TileWidth, "@TileHeight", TileHeight);
        public virtual int SwapKeys(int UserID, short Key1PagedKeyIdentity, short Key1KeyIndex, short Key1Page, short? Key1TileX, short? Key1TileY, short? Key1TileWidth, short? Key1TileHeight, short? Key1SubIndex, short Key2PagedKeyIdentity, short Key2KeyIndex, short Key2Page, short? Key2TileX, short? Key2TileY, short? Key2TileWidth, short? Key2TileHeight, short? Key2SubIndex) => Execute("KeyEntrySwapKeys", "@UserID", UserID, "@Key1PagedKeyIdentity", Key1PagedKeyIdentity, "@Key1KeyIndex", Key1KeyIndex, "@Key1Page", Key1Page, "@Key1TileX", Key1TileX, "@Key1TileY", Key1TileY, "@Key1TileWidth", Key1TileWidth, "@Key1TileHeight", Key1TileHeight, "@Key1SubIndex", Key1SubIndex, "@Key2PagedKeyIdentity", Key2PagedKeyIdentity, "@Key2KeyIndex", Key2KeyIndex, "@Key2Page", Key2Page, "@Key2TileX", Key2TileX, "@Key2TileY", Key2TileY, "@Key2TileWidth", Key2TileWidth, "@Key2TileHeight", Key2TileHeight, "@Key2SubIndex", Key2SubIndex);
        public virtual int UpdateKeyEntryAlert(DirectoryKeySetupDataSet.KeyEntryDataTable dataTable, int ID, short AlertNumber, bool AlertEnabled, byte[] rv) => FillBy(dataTable, "KeyEntryUpdateAlert", "@ID", ID, "@AlertNumber", AlertNumber, "@AlertEnabled", AlertEnabled, "@rv", rv);
    }

    public partial class KeyPositionTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.KeyPositionDataTable>
    {
        protected override string TableName => "KeyPosition";

        public virtual int FillByID(DirectoryKeySetupDataSet.KeyPositionDataTable dataTable, int ID) => FillBy(dataTable, "KeyPositionSelectByID", "@ID", ID);
        public virtual DirectoryKeySetupDataSet.KeyPositionDataTable GetDataByID(int ID) => GetDataBy("KeyPositionSelectByID", "@ID", ID);
        public virtual int FillByKeyEntryID(DirectoryKeySetupDataSet.KeyPositionDataTable dataTable, int KeyEntryID) => FillBy(dataTable, "KeyPositionSelectByKeyEntryID", "@KeyEntryID", KeyEntryID);
        public virtual DirectoryKeySetupDataSet.KeyPositionDataTable GetDataByKeyEntryID(int KeyEntryID) => GetDataBy("KeyPositionSelectByKeyEntryID", "@KeyEntryID", KeyEntryID);
    }

    public partial class PDKeyEntry_LinkTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.PDKeyEntry_LinkDataTable>
    {
        protected override string TableName => "PDKeyEntry_Link";

        public virtual int FillByID(DirectoryKeySetupDataSet.PDKeyEntry_LinkDataTable dataTable, int KeyEntryID) => FillBy(dataTable, "PDKeyEntry_LinkSelectByID", "@KeyEntryID", KeyEntryID);
    }

    public partial class CDKeyEntry_LinkTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.CDKeyEntry_LinkDataTable>
    {
        protected override string TableName => "CDKeyEntry_Link";

        public virtual int FillByID(DirectoryKeySetupDataSet.CDKeyEntry_LinkDataTable dataTable, int KeyEntryID) => FillBy(dataTable, "CDKeyEntry_LinkSelectByID", "@KeyEntryID", KeyEntryID);
    }

    public partial class PBXAppKeyEntry_LinkTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkDataTable>
    {
        protected override string TableName => "PBXAppKeyEntry_Link";

        public virtual int Fill(DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkDataTable dataTable, int KeyEntryID) => FillBy(dataTable, "PBXAppKeyEntry_LinkSelect", "@KeyEntryID", KeyEntryID);
        public virtual int? CheckValidMaxAppearances(int PBXAppearanceID, int MaxAppearances) => (int?)Scalar("PBXAppKeyEntry_LinkCheckValidMaxAppearances", "@PBXAppearanceID", PBXAppearanceID, "@MaxAppearances", MaxAppearances);
    }

    public partial class VoiceServiceKeyEntry_LinkTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.VoiceServiceKeyEntry_LinkDataTable>
    {
        protected override string TableName => "VoiceServiceKeyEntry_Link";

        public virtual int Fill(DirectoryKeySetupDataSet.VoiceServiceKeyEntry_LinkDataTable dataTable, int KeyEntryID) => FillBy(dataTable, "VoiceServiceKeyEntry_LinkSelect", "@KeyEntryID", KeyEntryID);
    }

    public partial class SpeakerKeyTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.SpeakerKeyDataTable>
    {
        protected override string TableName => "SpeakerKey";

        public virtual int FillByKeyEntry(DirectoryKeySetupDataSet.SpeakerKeyDataTable dataTable, int KeyEntryID) => FillBy(dataTable, "SpeakerKeySelectByKeyEntry", "@KeyEntryID", KeyEntryID);
    }

    public partial class SpeakerKeyAssociatedKeyTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.SpeakerKeyAssociatedKeyDataTable>
    {
        protected override string TableName => "SpeakerKeyAssociatedKey";

        public virtual int FillByKeyEntry(DirectoryKeySetupDataSet.SpeakerKeyAssociatedKeyDataTable dataTable, int KeyEntryID) => FillBy(dataTable, "SpeakerKeyAssociatedKeySelectByKeyEntry", "@KeyEntryID", KeyEntryID);
        public virtual int? IsAssociatedKey(int KeyEntryID) => (int?)Scalar("SpeakerKeyAssociatedKeyIsAssociatedKey", "@KeyEntryID", KeyEntryID);
    }

    public partial class SpeakerKeyLinkedAppearanceTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.SpeakerKeyLinkedAppearanceDataTable>
    {
        protected override string TableName => "SpeakerKeyLinkedAppearance";

        public virtual int FillByAvailableVoiceServiceAppearances(DirectoryKeySetupDataSet.SpeakerKeyLinkedAppearanceDataTable dataTable, int KeyIndex, int UserID, bool AllowPaging, int SpeakerPage) => FillBy(dataTable, "SpeakerKeyLinkedAppearanceSelectAvailableVoiceServiceAppearances", "@KeyIndex", KeyIndex, "@UserID", UserID, "@AllowPaging", AllowPaging, "@SpeakerPage", SpeakerPage);
        public virtual int FillByAvailablePBXAppearances(DirectoryKeySetupDataSet.SpeakerKeyLinkedAppearanceDataTable dataTable, int KeyIndex, int UserID, bool AllowPaging, int SpeakerPage) => FillBy(dataTable, "SpeakerKeyLinkedAppearanceSelectAvailablePBXAppearances", "@KeyIndex", KeyIndex, "@UserID", UserID, "@AllowPaging", AllowPaging, "@SpeakerPage", SpeakerPage);
        public virtual int FillByAvailableVPWs(DirectoryKeySetupDataSet.SpeakerKeyLinkedAppearanceDataTable dataTable, int KeyIndex, int UserID, bool AllowPaging, int SpeakerPage) => FillBy(dataTable, "SpeakerKeyLinkedAppearanceSelectAvailableVPWs", "@KeyIndex", KeyIndex, "@UserID", UserID, "@AllowPaging", AllowPaging, "@SpeakerPage", SpeakerPage);
        public virtual int FillByAvailableIntercomAppearances(DirectoryKeySetupDataSet.SpeakerKeyLinkedAppearanceDataTable dataTable, int KeyIndex, int UserID, bool AllowPaging, int SpeakerPage) => FillBy(dataTable, "SpeakerKeyLinkedAppearanceSelectAvailableIntercomAppearances", "@KeyIndex", KeyIndex, "@UserID", UserID, "@AllowPaging", AllowPaging, "@SpeakerPage", SpeakerPage);
        public virtual bool? IsValidLinkedAppearance(int KeyIndex, int UserID, bool AllowPaging, int SpeakerPage, int? LinkedAppearanceID) => (bool?)Scalar("SpeakerKeyLinkedAppearanceIsValid", "@KeyIndex", KeyIndex, "@UserID", UserID, "@AllowPaging", AllowPaging, "@SpeakerPage", SpeakerPage, "@LinkedAppearanceID", LinkedAppearanceID);
        public virtual int? CalculateLinkedAppearance(int KeyIndex, int UserID, bool AllowPaging, int SpeakerPage, int AppearanceReference, int AppearanceEntry, int AppearanceNumber) => (int?)Scalar("SpeakerKeyLinkedAppearanceCalculate", "@KeyIndex", KeyIndex, "@UserID", UserID, "@AllowPaging", AllowPaging, "@SpeakerPage", SpeakerPage, "@AppearanceReference", AppearanceReference, "@AppearanceEntry", AppearanceEntry, "@AppearanceNumber", AppearanceNumber);
    }

    public partial class SpeakerGroupTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.SpeakerGroupDataTable>
    {
        protected override string TableName => "SpeakerGroup";

        public virtual int FillByKeyEntry(DirectoryKeySetupDataSet.SpeakerGroupDataTable dataTable, int KeyEntryID) => FillBy(dataTable, "SpeakerGroupSelectByKeyEntry", "@KeyEntryID", KeyEntryID);
    }

    public partial class AlertTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.AlertDataTable>
    {
        protected override string TableName => "Alert";

        public virtual int FillByID(DirectoryKeySetupDataSet.AlertDataTable dataTable, int ID) => FillBy(dataTable, "AlertSelectByID", "@ID", ID);
        public virtual int FillByUserAndAlertNumber(DirectoryKeySetupDataSet.AlertDataTable dataTable, int UserID, int AlertNumber) => FillBy(dataTable, "AlertSelectByUserAndAlertNumber", "@UserID", UserID, "@AlertNumber", AlertNumber);
        public virtual DirectoryKeySetupDataSet.AlertDataTable GetDataByUser(int UserID) => GetDataBy("AlertSelectByUser", "@UserID", UserID);
    }

    public partial class PageTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.PageDataTable>
    {
        protected override string TableName => "Page";

        public virtual int Fill(DirectoryKeySetupDataSet.PageDataTable dataTable, short PageNumber, int UserID) => FillBy(dataTable, "PageSelect", "@PageNumber", PageNumber, "@UserID", UserID);
    }

    public partial class SpeakerPageTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.SpeakerPageDataTable>
    {
        protected override string TableName => "SpeakerPage";

        public virtual int Fill(DirectoryKeySetupDataSet.SpeakerPageDataTable dataTable, int PageNumber, int UserID) => FillBy(dataTable, "SpeakerPageSelect", "@PageNumber", PageNumber, "@UserID", UserID);
    }

    public partial class KeyEntryDefaultsTableAdapter : TableAdapterBase<DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable>
    {
        protected override string TableName => "KeyEntryDefaults";

        public virtual int FillByEntryType(DirectoryKeySetupDataSet.KeyEntryDefaultsDataTable dataTable, int? EntryType) => FillBy(dataTable, "KeyEntryDefaultsSelectByEntryType", "@EntryType", EntryType);
    }
}
