using System;
using System.Data;
using System.ComponentModel;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class NetworkServicesDataSet : DataSet
    {
        private CDSServerDataTable tableCDSServer;
        private CDSServerAddressDataTable tableCDSServerAddress;
        private CMSServerDataTable tableCMSServer;
        private CMSServerAddressDataTable tableCMSServerAddress;
        private DNSServerDataTable tableDNSServer;
        private DNSServerAddressDataTable tableDNSServerAddress;
        private NTPServerDataTable tableNTPServer;
        private NTPServerAddressDataTable tableNTPServerAddress;
        private SNMPManagerDataTable tableSNMPManager;
        private SNMPManagerAddressDataTable tableSNMPManagerAddress;
        private DefaultGatewayDataTable tableDefaultGateway;
        private VoiceRecorderDataTable tableVoiceRecorder;
        private VoiceRecorderAddressDataTable tableVoiceRecorderAddress;
        private TranslationServiceDataTable tableTranslationService;
        private TranslationServiceAddressDataTable tableTranslationServiceAddress;
        private RTPConnectionDataTable tableRTPConnection;
        private RTPConnectionAddressDataTable tableRTPConnectionAddress;
        private SMTPServerDataTable tableSMTPServer;
        private LDAPDirectoryDataTable tableLDAPDirectory;
        private LDAPServerDataTable tableLDAPServer;
        private SystemLogServerDataTable tableSystemLogServer;
        private SystemLogServerAddressDataTable tableSystemLogServerAddress;
        private SNMPRelayDataTable tableSNMPRelay;
        private SNMPRelayAddressDataTable tableSNMPRelayAddress;
        private ComITServerDataTable tableComITServer;
        private WebRTCGatewayDataTable tableWebRTCGateway;
        private WebRTCGatewayAddressDataTable tableWebRTCGatewayAddress;
        private WebRTCGatewayAddressRegionMapDataTable tableWebRTCGatewayAddressRegionMap;
        private CMSServerStatusDataTable tableCMSServerStatus;
        private SoftClientWebServerDataTable tableSoftClientWebServer;
        private SoftClientWebServerAddressDataTable tableSoftClientWebServerAddress;
        private DataRelation relationFK_CDSServer_CDSServerAddress;
        private DataRelation relationFK_CMSServer_CMSServerAddress;
        private DataRelation relationFK_DNSServer_DNSServerAddress;
        private DataRelation relationFK_NTPServer_NTPServerAddress;
        private DataRelation relationFK_SNMPManager_SNMPManagerAddressLoad;
        private DataRelation relationFK_VoiceRecorder_VoiceRecorderAddress;
        private DataRelation relationFK_TranslationService_TranslationServiceAddress;
        private DataRelation relationFK_RTPConnection_RTPConnectionAddress;
        private DataRelation relationFK_LDAPDirectory_LDAPServer;
        private DataRelation relationFK_SystemLogServer_SystemLogServerAddress;
        private DataRelation relationFK_SNMPRelay_SNMPRelayAddress;
        private DataRelation relationFK_WebRTCGateway_WebRTCGatewayAddress;
        private DataRelation relationFK_CMSServer_CMSServerStatus;
        private DataRelation relationFK_SoftClientWebServer_SoftClientWebServerAddress;

        public NetworkServicesDataSet()
        {
            BeginInit();
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler = SchemaChanged;
            Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
            EndInit();
        }

        public CDSServerDataTable CDSServer => tableCDSServer;
        public CDSServerAddressDataTable CDSServerAddress => tableCDSServerAddress;
        public CMSServerDataTable CMSServer => tableCMSServer;
        public CMSServerAddressDataTable CMSServerAddress => tableCMSServerAddress;
        public DNSServerDataTable DNSServer => tableDNSServer;
        public DNSServerAddressDataTable DNSServerAddress => tableDNSServerAddress;
        public NTPServerDataTable NTPServer => tableNTPServer;
        public NTPServerAddressDataTable NTPServerAddress => tableNTPServerAddress;
        public SNMPManagerDataTable SNMPManager => tableSNMPManager;
        public SNMPManagerAddressDataTable SNMPManagerAddress => tableSNMPManagerAddress;
        public DefaultGatewayDataTable DefaultGateway => tableDefaultGateway;
        public VoiceRecorderDataTable VoiceRecorder => tableVoiceRecorder;
        public VoiceRecorderAddressDataTable VoiceRecorderAddress => tableVoiceRecorderAddress;
        public TranslationServiceDataTable TranslationService => tableTranslationService;
        public TranslationServiceAddressDataTable TranslationServiceAddress => tableTranslationServiceAddress;
        public RTPConnectionDataTable RTPConnection => tableRTPConnection;
        public RTPConnectionAddressDataTable RTPConnectionAddress => tableRTPConnectionAddress;
        public SMTPServerDataTable SMTPServer => tableSMTPServer;
        public LDAPDirectoryDataTable LDAPDirectory => tableLDAPDirectory;
        public LDAPServerDataTable LDAPServer => tableLDAPServer;
        public SystemLogServerDataTable SystemLogServer => tableSystemLogServer;
        public SystemLogServerAddressDataTable SystemLogServerAddress => tableSystemLogServerAddress;
        public SNMPRelayDataTable SNMPRelay => tableSNMPRelay;
        public SNMPRelayAddressDataTable SNMPRelayAddress => tableSNMPRelayAddress;
        public ComITServerDataTable ComITServer => tableComITServer;
        public WebRTCGatewayDataTable WebRTCGateway => tableWebRTCGateway;
        public WebRTCGatewayAddressDataTable WebRTCGatewayAddress => tableWebRTCGatewayAddress;
        public WebRTCGatewayAddressRegionMapDataTable WebRTCGatewayAddressRegionMap => tableWebRTCGatewayAddressRegionMap;
        public CMSServerStatusDataTable CMSServerStatus => tableCMSServerStatus;
        public SoftClientWebServerDataTable SoftClientWebServer => tableSoftClientWebServer;
        public SoftClientWebServerAddressDataTable SoftClientWebServerAddress => tableSoftClientWebServerAddress;

        public partial class CDSServerDataTable : TypedTableBase<CDSServerRow>
        {
            public CDSServerDataTable()
            {
                TableName = "CDSServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal CDSServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public CDSServerRow this[int index] => (CDSServerRow)Rows[index];
            public CDSServerRow NewCDSServerRow() => (CDSServerRow)NewRow();
            public void AddCDSServerRow(CDSServerRow row) => Rows.Add(row);
            public CDSServerRow FindByID(int ID) => (CDSServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CDSServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CDSServerRow(builder);
            protected override Type GetRowType() => typeof(CDSServerRow);
        }

        public partial class CDSServerRow : TypedRowBase
        {
            internal CDSServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class CDSServerAddressDataTable : TypedTableBase<CDSServerAddressRow>
        {
            internal CDSServerAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnCDSServerID = Columns["CDSServerID"];
                columnType = Columns["Type"];
                columnAddress = Columns["Address"];
                columnPort = Columns["Port"];
                columnrv = Columns["rv"];
            }

            private void InitClass()
            {
                columnID = Columns.Add("ID", typeof(int));
                columnID.AutoIncrement = true; columnID.AutoIncrementSeed = -1; columnID.AutoIncrementStep = -1;
                columnID.ReadOnly = true;
                columnCDSServerID = Columns.Add("CDSServerID", typeof(int));
                columnType = Columns.Add("Type", typeof(int));
                columnAddress = Columns.Add("Address", typeof(string));
                columnAddress.MaxLength = 255;
                columnPort = Columns.Add("Port", typeof(int));
                columnrv = Columns.Add("rv", typeof(byte[]));
                columnrv.ReadOnly = true;
                PrimaryKey = new[] { columnID };
            }

            public DataColumn IDColumn => columnID;
            public DataColumn CDSServerIDColumn => columnCDSServerID;
            public DataColumn TypeColumn => columnType;
            public DataColumn AddressColumn => columnAddress;
            public DataColumn PortColumn => columnPort;
            public DataColumn rvColumn => columnrv;
            public CDSServerAddressRow this[int index] => (CDSServerAddressRow)Rows[index];
            public CDSServerAddressRow NewCDSServerAddressRow() => (CDSServerAddressRow)NewRow();
            public void AddCDSServerAddressRow(CDSServerAddressRow row) => Rows.Add(row);
            public CDSServerAddressRow FindByID(int ID) => (CDSServerAddressRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CDSServerAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CDSServerAddressRow(builder);
            protected override Type GetRowType() => typeof(CDSServerAddressRow);
        }

        public partial class CDSServerAddressRow : TypedRowBase
        {
            internal CDSServerAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int CDSServerID { get => GetValue<int>("CDSServerID"); set => SetValue("CDSServerID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsPortNull() => IsNull("Port");
            public void SetPortNull() => SetValue("Port", null);
            public bool IsAddressNull() => IsNull("Address");
            public bool IsrvNull() => IsNull("rv");
            public void SetAddressNull() => SetValue("Address", null);
        }

        public partial class CMSServerDataTable : TypedTableBase<CMSServerRow>
        {
            public CMSServerDataTable()
            {
                TableName = "CMSServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal CMSServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn hostname = Columns.Add("Hostname", typeof(string));
                hostname.MaxLength = 63;
                Columns.Add("Guid", typeof(Guid));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("Port", typeof(int));
                Columns.Add("IntervalTime", typeof(int));
                Columns.Add("AcknowledgeMultiplier", typeof(int));
                Columns.Add("RetryMultiplier", typeof(int));
                Columns.Add("RetryCount", typeof(int));
                Columns.Add("PollingInterval", typeof(int));
                Columns.Add("SecondaryCMSServerID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn HostnameColumn => Columns["Hostname"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn PortColumn => Columns["Port"];
            public DataColumn IntervalTimeColumn => Columns["IntervalTime"];
            public DataColumn AcknowledgeMultiplierColumn => Columns["AcknowledgeMultiplier"];
            public DataColumn RetryMultiplierColumn => Columns["RetryMultiplier"];
            public DataColumn RetryCountColumn => Columns["RetryCount"];
            public DataColumn PollingIntervalColumn => Columns["PollingInterval"];
            public DataColumn SecondaryCMSServerIDColumn => Columns["SecondaryCMSServerID"];
            public CMSServerRow this[int index] => (CMSServerRow)Rows[index];
            public CMSServerRow NewCMSServerRow() => (CMSServerRow)NewRow();
            public void AddCMSServerRow(CMSServerRow row) => Rows.Add(row);
            public CMSServerRow FindByID(int ID) => (CMSServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CMSServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CMSServerRow(builder);
            protected override Type GetRowType() => typeof(CMSServerRow);
        }

        public partial class CMSServerRow : TypedRowBase
        {
            internal CMSServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public string Hostname { get => GetValue<string>("Hostname"); set => SetValue("Hostname", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public int IntervalTime { get => GetValue<int>("IntervalTime"); set => SetValue("IntervalTime", value); }
            public int AcknowledgeMultiplier { get => GetValue<int>("AcknowledgeMultiplier"); set => SetValue("AcknowledgeMultiplier", value); }
            public int RetryMultiplier { get => GetValue<int>("RetryMultiplier"); set => SetValue("RetryMultiplier", value); }
            public int RetryCount { get => GetValue<int>("RetryCount"); set => SetValue("RetryCount", value); }
            public int PollingInterval { get => GetValue<int>("PollingInterval"); set => SetValue("PollingInterval", value); }
            public int SecondaryCMSServerID { get => GetValue<int>("SecondaryCMSServerID"); set => SetValue("SecondaryCMSServerID", value); }
            public bool IsSecondaryCMSServerIDNull() => IsNull("SecondaryCMSServerID");
            public void SetSecondaryCMSServerIDNull() => SetValue("SecondaryCMSServerID", null);
        }

        public partial class CMSServerAddressDataTable : TypedTableBase<CMSServerAddressRow>
        {
            public CMSServerAddressDataTable()
            {
                TableName = "CMSServerAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal CMSServerAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("CMSServerID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn ipAddress = Columns.Add("IPAddress", typeof(string));
                ipAddress.MaxLength = 39;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("Port", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn CMSServerIDColumn => Columns["CMSServerID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn IPAddressColumn => Columns["IPAddress"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn PortColumn => Columns["Port"];
            public CMSServerAddressRow this[int index] => (CMSServerAddressRow)Rows[index];
            public CMSServerAddressRow NewCMSServerAddressRow() => (CMSServerAddressRow)NewRow();
            public void AddCMSServerAddressRow(CMSServerAddressRow row) => Rows.Add(row);
            public CMSServerAddressRow FindByID(int ID) => (CMSServerAddressRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CMSServerAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CMSServerAddressRow(builder);
            protected override Type GetRowType() => typeof(CMSServerAddressRow);
        }

        public partial class CMSServerAddressRow : TypedRowBase
        {
            internal CMSServerAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int CMSServerID { get => GetValue<int>("CMSServerID"); set => SetValue("CMSServerID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string IPAddress { get => GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public bool IsIPAddressNull() => IsNull("IPAddress");
            public bool IsrvNull() => IsNull("rv");
            public void SetIPAddressNull() => SetValue("IPAddress", null);
        }

        public partial class DNSServerDataTable : TypedTableBase<DNSServerRow>
        {
            public DNSServerDataTable()
            {
                TableName = "DNSServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal DNSServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public DNSServerRow this[int index] => (DNSServerRow)Rows[index];
            public DNSServerRow NewDNSServerRow() => (DNSServerRow)NewRow();
            public void AddDNSServerRow(DNSServerRow row) => Rows.Add(row);
            public DNSServerRow FindByID(int ID) => (DNSServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new DNSServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DNSServerRow(builder);
            protected override Type GetRowType() => typeof(DNSServerRow);
        }

        public partial class DNSServerRow : TypedRowBase
        {
            internal DNSServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class DNSServerAddressDataTable : TypedTableBase<DNSServerAddressRow>
        {
            public DNSServerAddressDataTable()
            {
                TableName = "DNSServerAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal DNSServerAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("DNSServerID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn ipAddress = Columns.Add("IPAddress", typeof(string));
                ipAddress.MaxLength = 39;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn DNSServerIDColumn => Columns["DNSServerID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn IPAddressColumn => Columns["IPAddress"];
            public DataColumn rvColumn => Columns["rv"];
            public DNSServerAddressRow this[int index] => (DNSServerAddressRow)Rows[index];
            public DNSServerAddressRow NewDNSServerAddressRow() => (DNSServerAddressRow)NewRow();
            public void AddDNSServerAddressRow(DNSServerAddressRow row) => Rows.Add(row);
            public DNSServerAddressRow FindByID(int ID) => (DNSServerAddressRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new DNSServerAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DNSServerAddressRow(builder);
            protected override Type GetRowType() => typeof(DNSServerAddressRow);
        }

        public partial class DNSServerAddressRow : TypedRowBase
        {
            internal DNSServerAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int DNSServerID { get => GetValue<int>("DNSServerID"); set => SetValue("DNSServerID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string IPAddress { get => GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
            public bool IsIPAddressNull() => IsNull("IPAddress");
            public void SetIPAddressNull() => SetValue("IPAddress", null);
        }

        public partial class NTPServerDataTable : TypedTableBase<NTPServerRow>
        {
            public NTPServerDataTable()
            {
                TableName = "NTPServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal NTPServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public NTPServerRow this[int index] => (NTPServerRow)Rows[index];
            public NTPServerRow NewNTPServerRow() => (NTPServerRow)NewRow();
            public void AddNTPServerRow(NTPServerRow row) => Rows.Add(row);
            public NTPServerRow FindByID(int ID) => (NTPServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new NTPServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NTPServerRow(builder);
            protected override Type GetRowType() => typeof(NTPServerRow);
        }

        public partial class NTPServerRow : TypedRowBase
        {
            internal NTPServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class NTPServerAddressDataTable : TypedTableBase<NTPServerAddressRow>
        {
            public NTPServerAddressDataTable()
            {
                TableName = "NTPServerAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal NTPServerAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                Columns.Add("NTPServerID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn NTPServerIDColumn => Columns["NTPServerID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn rvColumn => Columns["rv"];
            public NTPServerAddressRow this[int index] => (NTPServerAddressRow)Rows[index];
            public NTPServerAddressRow NewNTPServerAddressRow() => (NTPServerAddressRow)NewRow();
            public void AddNTPServerAddressRow(NTPServerAddressRow row) => Rows.Add(row);
            public NTPServerAddressRow FindByID(int ID) => (NTPServerAddressRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed address holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, AddressColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new NTPServerAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NTPServerAddressRow(builder);
            protected override Type GetRowType() => typeof(NTPServerAddressRow);
        }

        public partial class NTPServerAddressRow : TypedRowBase
        {
            internal NTPServerAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int NTPServerID { get => GetValue<int>("NTPServerID"); set => SetValue("NTPServerID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class SNMPManagerDataTable : TypedTableBase<SNMPManagerRow>
        {
            public SNMPManagerDataTable()
            {
                TableName = "SNMPManager";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SNMPManagerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn community = Columns.Add("Community", typeof(string));
                community.MaxLength = 16;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn CommunityColumn => Columns["Community"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public SNMPManagerRow this[int index] => (SNMPManagerRow)Rows[index];
            public SNMPManagerRow NewSNMPManagerRow() => (SNMPManagerRow)NewRow();
            public void AddSNMPManagerRow(SNMPManagerRow row) => Rows.Add(row);
            public SNMPManagerRow FindByID(int ID) => (SNMPManagerRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed value holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, CommunityColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new SNMPManagerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SNMPManagerRow(builder);
            protected override Type GetRowType() => typeof(SNMPManagerRow);
        }

        public partial class SNMPManagerRow : TypedRowBase
        {
            internal SNMPManagerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Community { get => GetValue<string>("Community"); set => SetValue("Community", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SNMPManagerAddressDataTable : TypedTableBase<SNMPManagerAddressRow>
        {
            public SNMPManagerAddressDataTable()
            {
                TableName = "SNMPManagerAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SNMPManagerAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("SNMPManagerID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn ipAddress = Columns.Add("IPAddress", typeof(string));
                ipAddress.MaxLength = 39;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn SNMPManagerIDColumn => Columns["SNMPManagerID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn IPAddressColumn => Columns["IPAddress"];
            public DataColumn rvColumn => Columns["rv"];
            public SNMPManagerAddressRow this[int index] => (SNMPManagerAddressRow)Rows[index];
            public SNMPManagerAddressRow NewSNMPManagerAddressRow() => (SNMPManagerAddressRow)NewRow();
            public void AddSNMPManagerAddressRow(SNMPManagerAddressRow row) => Rows.Add(row);
            public SNMPManagerAddressRow FindByID(int ID) => (SNMPManagerAddressRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SNMPManagerAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SNMPManagerAddressRow(builder);
            protected override Type GetRowType() => typeof(SNMPManagerAddressRow);
        }

        public partial class SNMPManagerAddressRow : TypedRowBase
        {
            internal SNMPManagerAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int SNMPManagerID { get => GetValue<int>("SNMPManagerID"); set => SetValue("SNMPManagerID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string IPAddress { get => GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsIPAddressNull() => IsNull("IPAddress");
            public void SetIPAddressNull() => SetValue("IPAddress", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class DefaultGatewayDataTable : TypedTableBase<DefaultGatewayRow>
        {
            public DefaultGatewayDataTable()
            {
                TableName = "DefaultGateway";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal DefaultGatewayDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn ipAddress = Columns.Add("IPAddress", typeof(string));
                ipAddress.MaxLength = 39;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn iP6Address = Columns.Add("IP6Address", typeof(string));
                iP6Address.MaxLength = 39;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn IPAddressColumn => Columns["IPAddress"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn IP6AddressColumn => Columns["IP6Address"];
            public DefaultGatewayRow this[int index] => (DefaultGatewayRow)Rows[index];
            public DefaultGatewayRow NewDefaultGatewayRow() => (DefaultGatewayRow)NewRow();
            public void AddDefaultGatewayRow(DefaultGatewayRow row) => Rows.Add(row);
            public DefaultGatewayRow FindByID(int ID) => (DefaultGatewayRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new DefaultGatewayDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DefaultGatewayRow(builder);
            protected override Type GetRowType() => typeof(DefaultGatewayRow);
        }

        public partial class DefaultGatewayRow : TypedRowBase
        {
            internal DefaultGatewayRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public string IPAddress { get => GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string IP6Address { get => GetValue<string>("IP6Address"); set => SetValue("IP6Address", value); }
            public bool IsIP6AddressNull() => IsNull("IP6Address");
            public void SetIP6AddressNull() => SetValue("IP6Address", null);
        }

        public partial class VoiceRecorderDataTable : TypedTableBase<VoiceRecorderRow>
        {
            public VoiceRecorderDataTable()
            {
                TableName = "VoiceRecorder";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal VoiceRecorderDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                Columns.Add("MinPortOverride", typeof(int));
                Columns.Add("MaxPortOverride", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("GeneratePortOverrides", typeof(bool));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn MinPortOverrideColumn => Columns["MinPortOverride"];
            public DataColumn MaxPortOverrideColumn => Columns["MaxPortOverride"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn GeneratePortOverridesColumn => Columns["GeneratePortOverrides"];
            public VoiceRecorderRow this[int index] => (VoiceRecorderRow)Rows[index];
            public VoiceRecorderRow NewVoiceRecorderRow() => (VoiceRecorderRow)NewRow();
            public void AddVoiceRecorderRow(VoiceRecorderRow row) => Rows.Add(row);
            public VoiceRecorderRow FindByID(int ID) => (VoiceRecorderRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new VoiceRecorderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VoiceRecorderRow(builder);
            protected override Type GetRowType() => typeof(VoiceRecorderRow);
        }

        public partial class VoiceRecorderRow : TypedRowBase
        {
            internal VoiceRecorderRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int MinPortOverride { get => GetValue<int>("MinPortOverride"); set => SetValue("MinPortOverride", value); }
            public int MaxPortOverride { get => GetValue<int>("MaxPortOverride"); set => SetValue("MaxPortOverride", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool GeneratePortOverrides { get => GetValue<bool>("GeneratePortOverrides"); set => SetValue("GeneratePortOverrides", value); }
        }

        public partial class VoiceRecorderAddressDataTable : TypedTableBase<VoiceRecorderAddressRow>
        {
            public VoiceRecorderAddressDataTable()
            {
                TableName = "VoiceRecorderAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal VoiceRecorderAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                Columns.Add("VoiceRecorderID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn VoiceRecorderIDColumn => Columns["VoiceRecorderID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn rvColumn => Columns["rv"];
            public VoiceRecorderAddressRow this[int index] => (VoiceRecorderAddressRow)Rows[index];
            public VoiceRecorderAddressRow NewVoiceRecorderAddressRow() => (VoiceRecorderAddressRow)NewRow();
            public void AddVoiceRecorderAddressRow(VoiceRecorderAddressRow row) => Rows.Add(row);
            public VoiceRecorderAddressRow FindByID(int ID) => (VoiceRecorderAddressRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed address holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, AddressColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new VoiceRecorderAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VoiceRecorderAddressRow(builder);
            protected override Type GetRowType() => typeof(VoiceRecorderAddressRow);
        }

        public partial class VoiceRecorderAddressRow : TypedRowBase
        {
            internal VoiceRecorderAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int VoiceRecorderID { get => GetValue<int>("VoiceRecorderID"); set => SetValue("VoiceRecorderID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class TranslationServiceDataTable : TypedTableBase<TranslationServiceRow>
        {
            public TranslationServiceDataTable()
            {
                TableName = "TranslationService";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal TranslationServiceDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public TranslationServiceRow this[int index] => (TranslationServiceRow)Rows[index];
            public TranslationServiceRow NewTranslationServiceRow() => (TranslationServiceRow)NewRow();
            public void AddTranslationServiceRow(TranslationServiceRow row) => Rows.Add(row);
            public TranslationServiceRow FindByID(int ID) => (TranslationServiceRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new TranslationServiceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TranslationServiceRow(builder);
            protected override Type GetRowType() => typeof(TranslationServiceRow);
        }

        public partial class TranslationServiceRow : TypedRowBase
        {
            internal TranslationServiceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class TranslationServiceAddressDataTable : TypedTableBase<TranslationServiceAddressRow>
        {
            public TranslationServiceAddressDataTable()
            {
                TableName = "TranslationServiceAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal TranslationServiceAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                Columns.Add("TranslationServiceID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("Port", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn TranslationServiceIDColumn => Columns["TranslationServiceID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn PortColumn => Columns["Port"];
            public DataColumn rvColumn => Columns["rv"];
            public TranslationServiceAddressRow this[int index] => (TranslationServiceAddressRow)Rows[index];
            public TranslationServiceAddressRow NewTranslationServiceAddressRow() => (TranslationServiceAddressRow)NewRow();
            public void AddTranslationServiceAddressRow(TranslationServiceAddressRow row) => Rows.Add(row);
            public TranslationServiceAddressRow FindByID(int ID) => (TranslationServiceAddressRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed address holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, AddressColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new TranslationServiceAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TranslationServiceAddressRow(builder);
            protected override Type GetRowType() => typeof(TranslationServiceAddressRow);
        }

        public partial class TranslationServiceAddressRow : TypedRowBase
        {
            internal TranslationServiceAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int TranslationServiceID { get => GetValue<int>("TranslationServiceID"); set => SetValue("TranslationServiceID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsPortNull() => IsNull("Port");
            public void SetPortNull() => SetValue("Port", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class RTPConnectionDataTable : TypedTableBase<RTPConnectionRow>
        {
            public RTPConnectionDataTable()
            {
                TableName = "RTPConnection";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal RTPConnectionDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public RTPConnectionRow this[int index] => (RTPConnectionRow)Rows[index];
            public RTPConnectionRow NewRTPConnectionRow() => (RTPConnectionRow)NewRow();
            public void AddRTPConnectionRow(RTPConnectionRow row) => Rows.Add(row);
            public RTPConnectionRow FindByID(int ID) => (RTPConnectionRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new RTPConnectionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RTPConnectionRow(builder);
            protected override Type GetRowType() => typeof(RTPConnectionRow);
        }

        public partial class RTPConnectionRow : TypedRowBase
        {
            internal RTPConnectionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class RTPConnectionAddressDataTable : TypedTableBase<RTPConnectionAddressRow>
        {
            public RTPConnectionAddressDataTable()
            {
                TableName = "RTPConnectionAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal RTPConnectionAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Address", typeof(string));
                Columns.Add("RTPConnectionID", typeof(int));
                Columns.Add("Type", typeof(short));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn RTPConnectionIDColumn => Columns["RTPConnectionID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn rvColumn => Columns["rv"];
            public RTPConnectionAddressRow this[int index] => (RTPConnectionAddressRow)Rows[index];
            public RTPConnectionAddressRow NewRTPConnectionAddressRow() => (RTPConnectionAddressRow)NewRow();
            public void AddRTPConnectionAddressRow(RTPConnectionAddressRow row) => Rows.Add(row);
            public RTPConnectionAddressRow FindByID(int ID) => (RTPConnectionAddressRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed address holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, AddressColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new RTPConnectionAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RTPConnectionAddressRow(builder);
            protected override Type GetRowType() => typeof(RTPConnectionAddressRow);
        }

        public partial class RTPConnectionAddressRow : TypedRowBase
        {
            internal RTPConnectionAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int RTPConnectionID { get => GetValue<int>("RTPConnectionID"); set => SetValue("RTPConnectionID", value); }
            public short Type { get => GetValue<short>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class SMTPServerDataTable : TypedTableBase<SMTPServerRow>
        {
            public SMTPServerDataTable()
            {
                TableName = "SMTPServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SMTPServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn senderEmailAddress = Columns.Add("SenderEmailAddress", typeof(string));
                senderEmailAddress.MaxLength = 256;
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                Columns.Add("Port", typeof(int)).DefaultValue = 587;
                Columns.Add("UseSSL", typeof(bool)).DefaultValue = false;
                DataColumn login = Columns.Add("Login", typeof(string));
                login.MaxLength = 256;
                Columns.Add("Password", typeof(byte[]));
                Columns.Add("PasswordSecurityStamp", typeof(byte[]));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn SenderEmailAddressColumn => Columns["SenderEmailAddress"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn PortColumn => Columns["Port"];
            public DataColumn UseSSLColumn => Columns["UseSSL"];
            public DataColumn LoginColumn => Columns["Login"];
            public DataColumn PasswordColumn => Columns["Password"];
            public DataColumn PasswordSecurityStampColumn => Columns["PasswordSecurityStamp"];
            public DataColumn rvColumn => Columns["rv"];
            public SMTPServerRow this[int index] => (SMTPServerRow)Rows[index];
            public SMTPServerRow NewSMTPServerRow() => (SMTPServerRow)NewRow();
            public void AddSMTPServerRow(SMTPServerRow row) => Rows.Add(row);
            public SMTPServerRow FindByID(int ID) => (SMTPServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SMTPServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SMTPServerRow(builder);
            protected override Type GetRowType() => typeof(SMTPServerRow);
        }

        public partial class SMTPServerRow : TypedRowBase
        {
            internal SMTPServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public string SenderEmailAddress { get => GetValue<string>("SenderEmailAddress"); set => SetValue("SenderEmailAddress", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public bool UseSSL { get => GetValue<bool>("UseSSL"); set => SetValue("UseSSL", value); }
            public string Login { get => GetValue<string>("Login"); set => SetValue("Login", value); }
            public byte[] Password { get => GetValue<byte[]>("Password"); set => SetValue("Password", value); }
            public byte[] PasswordSecurityStamp { get => GetValue<byte[]>("PasswordSecurityStamp"); set => SetValue("PasswordSecurityStamp", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsSenderEmailAddressNull() => IsNull("SenderEmailAddress");
            public void SetSenderEmailAddressNull() => SetValue("SenderEmailAddress", null);
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsLoginNull() => IsNull("Login");
            public void SetLoginNull() => SetValue("Login", null);
            public bool IsPasswordNull() => IsNull("Password");
            public void SetPasswordNull() => SetValue("Password", null);
            public bool IsPasswordSecurityStampNull() => IsNull("PasswordSecurityStamp");
            public void SetPasswordSecurityStampNull() => SetValue("PasswordSecurityStamp", null);
        }

        public partial class LDAPDirectoryDataTable : TypedTableBase<LDAPDirectoryRow>
        {
            public LDAPDirectoryDataTable()
            {
                TableName = "LDAPDirectory";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal LDAPDirectoryDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn login = Columns.Add("Login", typeof(string));
                login.MaxLength = 256;
                Columns.Add("Password", typeof(byte[]));
                Columns.Add("PasswordSecurityStamp", typeof(byte[]));
                DataColumn searchRoot = Columns.Add("SearchRoot", typeof(string));
                searchRoot.MaxLength = 256;
                DataColumn filter = Columns.Add("Filter", typeof(string));
                filter.MaxLength = 256;
                DataColumn shortLabelMapping = Columns.Add("ShortLabelMapping", typeof(string));
                shortLabelMapping.MaxLength = 50;
                DataColumn longLabelMapping = Columns.Add("LongLabelMapping", typeof(string));
                longLabelMapping.MaxLength = 50;
                DataColumn generalMapping = Columns.Add("GeneralMapping", typeof(string));
                generalMapping.MaxLength = 256;
                DataColumn mainOfficeMapping = Columns.Add("MainOfficeMapping", typeof(string));
                mainOfficeMapping.MaxLength = 256;
                DataColumn ddiMapping = Columns.Add("DDIMapping", typeof(string));
                ddiMapping.MaxLength = 256;
                DataColumn mobileMapping = Columns.Add("MobileMapping", typeof(string));
                mobileMapping.MaxLength = 256;
                DataColumn homeMapping = Columns.Add("HomeMapping", typeof(string));
                homeMapping.MaxLength = 256;
                DataColumn intercomMapping = Columns.Add("IntercomMapping", typeof(string));
                intercomMapping.MaxLength = 256;
                DataColumn toneToLineMapping = Columns.Add("ToneToLineMapping", typeof(string));
                toneToLineMapping.MaxLength = 256;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn LoginColumn => Columns["Login"];
            public DataColumn PasswordColumn => Columns["Password"];
            public DataColumn PasswordSecurityStampColumn => Columns["PasswordSecurityStamp"];
            public DataColumn SearchRootColumn => Columns["SearchRoot"];
            public DataColumn FilterColumn => Columns["Filter"];
            public DataColumn ShortLabelMappingColumn => Columns["ShortLabelMapping"];
            public DataColumn LongLabelMappingColumn => Columns["LongLabelMapping"];
            public DataColumn GeneralMappingColumn => Columns["GeneralMapping"];
            public DataColumn MainOfficeMappingColumn => Columns["MainOfficeMapping"];
            public DataColumn DDIMappingColumn => Columns["DDIMapping"];
            public DataColumn MobileMappingColumn => Columns["MobileMapping"];
            public DataColumn HomeMappingColumn => Columns["HomeMapping"];
            public DataColumn IntercomMappingColumn => Columns["IntercomMapping"];
            public DataColumn ToneToLineMappingColumn => Columns["ToneToLineMapping"];
            public DataColumn rvColumn => Columns["rv"];
            public LDAPDirectoryRow this[int index] => (LDAPDirectoryRow)Rows[index];
            public LDAPDirectoryRow NewLDAPDirectoryRow() => (LDAPDirectoryRow)NewRow();
            public void AddLDAPDirectoryRow(LDAPDirectoryRow row) => Rows.Add(row);
            public LDAPDirectoryRow FindByID(int ID) => (LDAPDirectoryRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new LDAPDirectoryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LDAPDirectoryRow(builder);
            protected override Type GetRowType() => typeof(LDAPDirectoryRow);
        }

        public partial class LDAPDirectoryRow : TypedRowBase
        {
            internal LDAPDirectoryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public string Login { get => GetValue<string>("Login"); set => SetValue("Login", value); }
            public byte[] Password { get => GetValue<byte[]>("Password"); set => SetValue("Password", value); }
            public byte[] PasswordSecurityStamp { get => GetValue<byte[]>("PasswordSecurityStamp"); set => SetValue("PasswordSecurityStamp", value); }
            public string SearchRoot { get => GetValue<string>("SearchRoot"); set => SetValue("SearchRoot", value); }
            public string Filter { get => GetValue<string>("Filter"); set => SetValue("Filter", value); }
            public string ShortLabelMapping { get => GetValue<string>("ShortLabelMapping"); set => SetValue("ShortLabelMapping", value); }
            public string LongLabelMapping { get => GetValue<string>("LongLabelMapping"); set => SetValue("LongLabelMapping", value); }
            public string GeneralMapping { get => GetValue<string>("GeneralMapping"); set => SetValue("GeneralMapping", value); }
            public string MainOfficeMapping { get => GetValue<string>("MainOfficeMapping"); set => SetValue("MainOfficeMapping", value); }
            public string DDIMapping { get => GetValue<string>("DDIMapping"); set => SetValue("DDIMapping", value); }
            public string MobileMapping { get => GetValue<string>("MobileMapping"); set => SetValue("MobileMapping", value); }
            public string HomeMapping { get => GetValue<string>("HomeMapping"); set => SetValue("HomeMapping", value); }
            public string IntercomMapping { get => GetValue<string>("IntercomMapping"); set => SetValue("IntercomMapping", value); }
            public string ToneToLineMapping { get => GetValue<string>("ToneToLineMapping"); set => SetValue("ToneToLineMapping", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsLoginNull() => IsNull("Login");
            public void SetLoginNull() => SetValue("Login", null);
            public bool IsPasswordNull() => IsNull("Password");
            public void SetPasswordNull() => SetValue("Password", null);
            public bool IsPasswordSecurityStampNull() => IsNull("PasswordSecurityStamp");
            public void SetPasswordSecurityStampNull() => SetValue("PasswordSecurityStamp", null);
            public bool IsFilterNull() => IsNull("Filter");
            public void SetFilterNull() => SetValue("Filter", null);
            public bool IsShortLabelMappingNull() => IsNull("ShortLabelMapping");
            public void SetShortLabelMappingNull() => SetValue("ShortLabelMapping", null);
            public bool IsLongLabelMappingNull() => IsNull("LongLabelMapping");
            public void SetLongLabelMappingNull() => SetValue("LongLabelMapping", null);
            public bool IsGeneralMappingNull() => IsNull("GeneralMapping");
            public void SetGeneralMappingNull() => SetValue("GeneralMapping", null);
            public bool IsMainOfficeMappingNull() => IsNull("MainOfficeMapping");
            public void SetMainOfficeMappingNull() => SetValue("MainOfficeMapping", null);
            public bool IsDDIMappingNull() => IsNull("DDIMapping");
            public void SetDDIMappingNull() => SetValue("DDIMapping", null);
            public bool IsMobileMappingNull() => IsNull("MobileMapping");
            public void SetMobileMappingNull() => SetValue("MobileMapping", null);
            public bool IsHomeMappingNull() => IsNull("HomeMapping");
            public void SetHomeMappingNull() => SetValue("HomeMapping", null);
            public bool IsIntercomMappingNull() => IsNull("IntercomMapping");
            public void SetIntercomMappingNull() => SetValue("IntercomMapping", null);
            public bool IsToneToLineMappingNull() => IsNull("ToneToLineMapping");
            public void SetToneToLineMappingNull() => SetValue("ToneToLineMapping", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class LDAPServerDataTable : TypedTableBase<LDAPServerRow>
        {
            public LDAPServerDataTable()
            {
                TableName = "LDAPServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal LDAPServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                Columns.Add("LDAPDirectoryID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("Port", typeof(int)).DefaultValue = 0;
                Columns.Add("UseSSL", typeof(bool));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn LDAPDirectoryIDColumn => Columns["LDAPDirectoryID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn PortColumn => Columns["Port"];
            public DataColumn UseSSLColumn => Columns["UseSSL"];
            public LDAPServerRow this[int index] => (LDAPServerRow)Rows[index];
            public LDAPServerRow NewLDAPServerRow() => (LDAPServerRow)NewRow();
            public void AddLDAPServerRow(LDAPServerRow row) => Rows.Add(row);
            public LDAPServerRow FindByID(int ID) => (LDAPServerRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed address holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, AddressColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new LDAPServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LDAPServerRow(builder);
            protected override Type GetRowType() => typeof(LDAPServerRow);
        }

        public partial class LDAPServerRow : TypedRowBase
        {
            internal LDAPServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int LDAPDirectoryID { get => GetValue<int>("LDAPDirectoryID"); set => SetValue("LDAPDirectoryID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public bool UseSSL { get => GetValue<bool>("UseSSL"); set => SetValue("UseSSL", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class SystemLogServerDataTable : TypedTableBase<SystemLogServerRow>
        {
            public SystemLogServerDataTable()
            {
                TableName = "SystemLogServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SystemLogServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public SystemLogServerRow this[int index] => (SystemLogServerRow)Rows[index];
            public SystemLogServerRow NewSystemLogServerRow() => (SystemLogServerRow)NewRow();
            public void AddSystemLogServerRow(SystemLogServerRow row) => Rows.Add(row);
            public SystemLogServerRow FindByID(int ID) => (SystemLogServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SystemLogServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SystemLogServerRow(builder);
            protected override Type GetRowType() => typeof(SystemLogServerRow);
        }

        public partial class SystemLogServerRow : TypedRowBase
        {
            internal SystemLogServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SystemLogServerAddressDataTable : TypedTableBase<SystemLogServerAddressRow>
        {
            public SystemLogServerAddressDataTable()
            {
                TableName = "SystemLogServerAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SystemLogServerAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                Columns.Add("SystemLogServerID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn SystemLogServerIDColumn => Columns["SystemLogServerID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn rvColumn => Columns["rv"];
            public SystemLogServerAddressRow this[int index] => (SystemLogServerAddressRow)Rows[index];
            public SystemLogServerAddressRow NewSystemLogServerAddressRow() => (SystemLogServerAddressRow)NewRow();
            public void AddSystemLogServerAddressRow(SystemLogServerAddressRow row) => Rows.Add(row);
            public SystemLogServerAddressRow FindByID(int ID) => (SystemLogServerAddressRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed address holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, AddressColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new SystemLogServerAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SystemLogServerAddressRow(builder);
            protected override Type GetRowType() => typeof(SystemLogServerAddressRow);
        }

        public partial class SystemLogServerAddressRow : TypedRowBase
        {
            internal SystemLogServerAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int SystemLogServerID { get => GetValue<int>("SystemLogServerID"); set => SetValue("SystemLogServerID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class SNMPRelayDataTable : TypedTableBase<SNMPRelayRow>
        {
            public SNMPRelayDataTable()
            {
                TableName = "SNMPRelay";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SNMPRelayDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn community = Columns.Add("Community", typeof(string));
                community.MaxLength = 16;
                Columns.Add("Version", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn CommunityColumn => Columns["Community"];
            public DataColumn VersionColumn => Columns["Version"];
            public DataColumn rvColumn => Columns["rv"];
            public SNMPRelayRow this[int index] => (SNMPRelayRow)Rows[index];
            public SNMPRelayRow NewSNMPRelayRow() => (SNMPRelayRow)NewRow();
            public void AddSNMPRelayRow(SNMPRelayRow row) => Rows.Add(row);
            public SNMPRelayRow FindByID(int ID) => (SNMPRelayRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SNMPRelayDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SNMPRelayRow(builder);
            protected override Type GetRowType() => typeof(SNMPRelayRow);
        }

        public partial class SNMPRelayRow : TypedRowBase
        {
            internal SNMPRelayRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public string Community { get => GetValue<string>("Community"); set => SetValue("Community", value); }
            public int Version { get => GetValue<int>("Version"); set => SetValue("Version", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SNMPRelayAddressDataTable : TypedTableBase<SNMPRelayAddressRow>
        {
            public SNMPRelayAddressDataTable()
            {
                TableName = "SNMPRelayAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SNMPRelayAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("SNMPRelayID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn ipAddress = Columns.Add("IPAddress", typeof(string));
                ipAddress.MaxLength = 39;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn SNMPRelayIDColumn => Columns["SNMPRelayID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn IPAddressColumn => Columns["IPAddress"];
            public DataColumn rvColumn => Columns["rv"];
            public SNMPRelayAddressRow this[int index] => (SNMPRelayAddressRow)Rows[index];
            public SNMPRelayAddressRow NewSNMPRelayAddressRow() => (SNMPRelayAddressRow)NewRow();
            public void AddSNMPRelayAddressRow(SNMPRelayAddressRow row) => Rows.Add(row);
            public SNMPRelayAddressRow FindByID(int ID) => (SNMPRelayAddressRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SNMPRelayAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SNMPRelayAddressRow(builder);
            protected override Type GetRowType() => typeof(SNMPRelayAddressRow);
        }

        public partial class SNMPRelayAddressRow : TypedRowBase
        {
            internal SNMPRelayAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int SNMPRelayID { get => GetValue<int>("SNMPRelayID"); set => SetValue("SNMPRelayID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string IPAddress { get => GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsIPAddressNull() => IsNull("IPAddress");
            public void SetIPAddressNull() => SetValue("IPAddress", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class ComITServerDataTable : TypedTableBase<ComITServerRow>
        {
            public ComITServerDataTable()
            {
                TableName = "ComITServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal ComITServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn primaryDomainName = Columns.Add("PrimaryDomainName", typeof(string));
                primaryDomainName.MaxLength = 255;
                DataColumn backupDomainName = Columns.Add("BackupDomainName", typeof(string));
                backupDomainName.MaxLength = 255;
                DataColumn primaryServerIPAddress = Columns.Add("PrimaryServerIPAddress", typeof(string));
                primaryServerIPAddress.MaxLength = 39;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn password = Columns.Add("Password", typeof(string));
                password.MaxLength = 255;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn PrimaryDomainNameColumn => Columns["PrimaryDomainName"];
            public DataColumn BackupDomainNameColumn => Columns["BackupDomainName"];
            public DataColumn PrimaryServerIPAddressColumn => Columns["PrimaryServerIPAddress"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn PasswordColumn => Columns["Password"];
            public DataColumn rvColumn => Columns["rv"];
            public ComITServerRow this[int index] => (ComITServerRow)Rows[index];
            public ComITServerRow NewComITServerRow() => (ComITServerRow)NewRow();
            public void AddComITServerRow(ComITServerRow row) => Rows.Add(row);
            public ComITServerRow FindByID(int ID) => (ComITServerRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed value holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, PrimaryDomainNameColumn) || ReferenceEquals(e.Column, BackupDomainNameColumn) || ReferenceEquals(e.Column, PrimaryServerIPAddressColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new ComITServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ComITServerRow(builder);
            protected override Type GetRowType() => typeof(ComITServerRow);
        }

        public partial class ComITServerRow : TypedRowBase
        {
            internal ComITServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string PrimaryDomainName { get => GetValue<string>("PrimaryDomainName"); set => SetValue("PrimaryDomainName", value); }
            public string BackupDomainName { get => GetValue<string>("BackupDomainName"); set => SetValue("BackupDomainName", value); }
            public string PrimaryServerIPAddress { get => GetValue<string>("PrimaryServerIPAddress"); set => SetValue("PrimaryServerIPAddress", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public string Password { get => GetValue<string>("Password"); set => SetValue("Password", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public void SetPrimaryServerIPAddressNull() => SetValue("PrimaryServerIPAddress", null);
            public bool IsBackupDomainNameNull() => IsNull("BackupDomainName");
            public bool IsPasswordNull() => IsNull("Password");
            public bool IsPrimaryDomainNameNull() => IsNull("PrimaryDomainName");
            public bool IsPrimaryServerIPAddressNull() => IsNull("PrimaryServerIPAddress");
        }

        public partial class WebRTCGatewayDataTable : TypedTableBase<WebRTCGatewayRow>
        {
            public WebRTCGatewayDataTable()
            {
                TableName = "WebRTCGateway";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal WebRTCGatewayDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn authenticationName = Columns.Add("AuthenticationName", typeof(string));
                authenticationName.MaxLength = 255;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                Columns.Add("AuthenticationPassword", typeof(byte[]));
                Columns.Add("AuthenticationPasswordSecurityStamp", typeof(byte[]));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AuthenticationNameColumn => Columns["AuthenticationName"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn AuthenticationPasswordColumn => Columns["AuthenticationPassword"];
            public DataColumn AuthenticationPasswordSecurityStampColumn => Columns["AuthenticationPasswordSecurityStamp"];
            public DataColumn rvColumn => Columns["rv"];
            public WebRTCGatewayRow this[int index] => (WebRTCGatewayRow)Rows[index];
            public WebRTCGatewayRow NewWebRTCGatewayRow() => (WebRTCGatewayRow)NewRow();
            public void AddWebRTCGatewayRow(WebRTCGatewayRow row) => Rows.Add(row);
            public WebRTCGatewayRow FindByID(int ID) => (WebRTCGatewayRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed value holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, AuthenticationNameColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new WebRTCGatewayDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WebRTCGatewayRow(builder);
            protected override Type GetRowType() => typeof(WebRTCGatewayRow);
        }

        public partial class WebRTCGatewayRow : TypedRowBase
        {
            internal WebRTCGatewayRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string AuthenticationName { get => GetValue<string>("AuthenticationName"); set => SetValue("AuthenticationName", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] AuthenticationPassword { get => GetValue<byte[]>("AuthenticationPassword"); set => SetValue("AuthenticationPassword", value); }
            public byte[] AuthenticationPasswordSecurityStamp { get => GetValue<byte[]>("AuthenticationPasswordSecurityStamp"); set => SetValue("AuthenticationPasswordSecurityStamp", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAuthenticationNameNull() => IsNull("AuthenticationName");
            public void SetAuthenticationNameNull() => SetValue("AuthenticationName", null);
            public bool IsAuthenticationPasswordNull() => IsNull("AuthenticationPassword");
            public void SetAuthenticationPasswordNull() => SetValue("AuthenticationPassword", null);
            public bool IsAuthenticationPasswordSecurityStampNull() => IsNull("AuthenticationPasswordSecurityStamp");
            public void SetAuthenticationPasswordSecurityStampNull() => SetValue("AuthenticationPasswordSecurityStamp", null);
            public WebRTCGatewayAddressRow[] GetWebRTCGatewayAddressRows() => (WebRTCGatewayAddressRow[])GetChildRows("FK_WebRTCGateway_WebRTCGatewayAddress");
        }

        public partial class WebRTCGatewayAddressDataTable : TypedTableBase<WebRTCGatewayAddressRow>
        {
            public WebRTCGatewayAddressDataTable()
            {
                TableName = "WebRTCGatewayAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal WebRTCGatewayAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                Columns.Add("WebRTCGatewayID", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn WebRTCGatewayIDColumn => Columns["WebRTCGatewayID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn rvColumn => Columns["rv"];
            public WebRTCGatewayAddressRow this[int index] => (WebRTCGatewayAddressRow)Rows[index];
            public WebRTCGatewayAddressRow NewWebRTCGatewayAddressRow() => (WebRTCGatewayAddressRow)NewRow();
            public void AddWebRTCGatewayAddressRow(WebRTCGatewayAddressRow row) => Rows.Add(row);
            public WebRTCGatewayAddressRow FindByID(int ID) => (WebRTCGatewayAddressRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed address holds only ASCII characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, AddressColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new WebRTCGatewayAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WebRTCGatewayAddressRow(builder);
            protected override Type GetRowType() => typeof(WebRTCGatewayAddressRow);
        }

        public partial class WebRTCGatewayAddressRow : TypedRowBase
        {
            internal WebRTCGatewayAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int WebRTCGatewayID { get => GetValue<int>("WebRTCGatewayID"); set => SetValue("WebRTCGatewayID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class WebRTCGatewayAddressRegionMapDataTable : TypedTableBase<WebRTCGatewayAddressRegionMapRow>
        {
            public WebRTCGatewayAddressRegionMapDataTable()
            {
                TableName = "WebRTCGatewayAddressRegionMap";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal WebRTCGatewayAddressRegionMapDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn webRTCGatewayAddressID = Columns.Add("WebRTCGatewayAddressID", typeof(int));
                DataColumn regionID = Columns.Add("RegionID", typeof(int));
                PrimaryKey = new[] { webRTCGatewayAddressID, regionID };
            }

            public DataColumn WebRTCGatewayAddressIDColumn => Columns["WebRTCGatewayAddressID"];
            public DataColumn RegionIDColumn => Columns["RegionID"];
            public WebRTCGatewayAddressRegionMapRow this[int index] => (WebRTCGatewayAddressRegionMapRow)Rows[index];
            public WebRTCGatewayAddressRegionMapRow NewWebRTCGatewayAddressRegionMapRow() => (WebRTCGatewayAddressRegionMapRow)NewRow();
            public void AddWebRTCGatewayAddressRegionMapRow(WebRTCGatewayAddressRegionMapRow row) => Rows.Add(row);
            public WebRTCGatewayAddressRegionMapRow FindByWebRTCGatewayAddressIDRegionID(int WebRTCGatewayAddressID, int RegionID) => (WebRTCGatewayAddressRegionMapRow)Rows.Find(new object[] { WebRTCGatewayAddressID, RegionID });
            public int Count => Rows.Count;
            protected override DataTable CreateInstance() => new WebRTCGatewayAddressRegionMapDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WebRTCGatewayAddressRegionMapRow(builder);
            protected override Type GetRowType() => typeof(WebRTCGatewayAddressRegionMapRow);
        }

        public partial class WebRTCGatewayAddressRegionMapRow : TypedRowBase
        {
            internal WebRTCGatewayAddressRegionMapRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int WebRTCGatewayAddressID { get => GetValue<int>("WebRTCGatewayAddressID"); set => SetValue("WebRTCGatewayAddressID", value); }
            public int RegionID { get => GetValue<int>("RegionID"); set => SetValue("RegionID", value); }
        }

        public partial class CMSServerStatusDataTable : TypedTableBase<CMSServerStatusRow>
        {
            public CMSServerStatusDataTable()
            {
                TableName = "CMSServerStatus";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal CMSServerStatusDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn cmsServerID = Columns.Add("CMSServerID", typeof(int));
                Columns.Add("LastContacted", typeof(DateTime));
                Columns.Add("LastICSSyncDuration", typeof(int));
                Columns.Add("LastCloudbaseSyncDuration", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { cmsServerID };
            }

            public DataColumn CMSServerIDColumn => Columns["CMSServerID"];
            public DataColumn LastContactedColumn => Columns["LastContacted"];
            public DataColumn LastICSSyncDurationColumn => Columns["LastICSSyncDuration"];
            public DataColumn LastCloudbaseSyncDurationColumn => Columns["LastCloudbaseSyncDuration"];
            public DataColumn rvColumn => Columns["rv"];
            public CMSServerStatusRow this[int index] => (CMSServerStatusRow)Rows[index];
            public CMSServerStatusRow NewCMSServerStatusRow() => (CMSServerStatusRow)NewRow();
            public void AddCMSServerStatusRow(CMSServerStatusRow row) => Rows.Add(row);
            public CMSServerStatusRow FindByCMSServerID(int CMSServerID) => (CMSServerStatusRow)Rows.Find(CMSServerID);
            protected override DataTable CreateInstance() => new CMSServerStatusDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CMSServerStatusRow(builder);
            protected override Type GetRowType() => typeof(CMSServerStatusRow);
        }

        public partial class CMSServerStatusRow : TypedRowBase
        {
            internal CMSServerStatusRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int CMSServerID { get => GetValue<int>("CMSServerID"); set => SetValue("CMSServerID", value); }
            public DateTime LastContacted { get => GetValue<DateTime>("LastContacted"); set => SetValue("LastContacted", value); }
            public int LastICSSyncDuration { get => GetValue<int>("LastICSSyncDuration"); set => SetValue("LastICSSyncDuration", value); }
            public int LastCloudbaseSyncDuration { get => GetValue<int>("LastCloudbaseSyncDuration"); set => SetValue("LastCloudbaseSyncDuration", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsLastContactedNull() => IsNull("LastContacted");
            public void SetLastContactedNull() => SetValue("LastContacted", null);
            public bool IsLastICSSyncDurationNull() => IsNull("LastICSSyncDuration");
            public void SetLastICSSyncDurationNull() => SetValue("LastICSSyncDuration", null);
            public bool IsLastCloudbaseSyncDurationNull() => IsNull("LastCloudbaseSyncDuration");
            public void SetLastCloudbaseSyncDurationNull() => SetValue("LastCloudbaseSyncDuration", null);
        }

        public partial class SoftClientWebServerDataTable : TypedTableBase<SoftClientWebServerRow>
        {
            public SoftClientWebServerDataTable()
            {
                TableName = "SoftClientWebServer";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SoftClientWebServerDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("Id", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                DataColumn ayreUrl = Columns.Add("AyreUrl", typeof(string));
                ayreUrl.MaxLength = 255;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IdColumn => Columns["Id"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn AyreUrlColumn => Columns["AyreUrl"];
            public DataColumn rvColumn => Columns["rv"];
            public SoftClientWebServerRow this[int index] => (SoftClientWebServerRow)Rows[index];
            public SoftClientWebServerRow NewSoftClientWebServerRow() => (SoftClientWebServerRow)NewRow();
            public void AddSoftClientWebServerRow(SoftClientWebServerRow row) => Rows.Add(row);
            public SoftClientWebServerRow FindById(int Id) => (SoftClientWebServerRow)Rows.Find(Id);
            protected override DataTable CreateInstance() => new SoftClientWebServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SoftClientWebServerRow(builder);
            protected override Type GetRowType() => typeof(SoftClientWebServerRow);
        }

        public partial class SoftClientWebServerRow : TypedRowBase
        {
            internal SoftClientWebServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => GetValue<int>("Id"); set => SetValue("Id", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public string AyreUrl { get => GetValue<string>("AyreUrl"); set => SetValue("AyreUrl", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SoftClientWebServerAddressDataTable : TypedTableBase<SoftClientWebServerAddressRow>
        {
            public SoftClientWebServerAddressDataTable()
            {
                TableName = "SoftClientWebServerAddress";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal SoftClientWebServerAddressDataTable(DataTable table)
            {
                TableName = table.TableName;
            }

            internal void InitVars()
            {
                // The columns are looked up by name, so there is nothing to refresh.
            }

            private void InitClass()
            {
                DataColumn id = Columns.Add("Id", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("SoftClientWebServerId", typeof(int));
                Columns.Add("Type", typeof(int));
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IdColumn => Columns["Id"];
            public DataColumn SoftClientWebServerIdColumn => Columns["SoftClientWebServerId"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn rvColumn => Columns["rv"];
            public SoftClientWebServerAddressRow this[int index] => (SoftClientWebServerAddressRow)Rows[index];
            public SoftClientWebServerAddressRow NewSoftClientWebServerAddressRow() => (SoftClientWebServerAddressRow)NewRow();
            public void AddSoftClientWebServerAddressRow(SoftClientWebServerAddressRow row) => Rows.Add(row);
            public SoftClientWebServerAddressRow FindById(int Id) => (SoftClientWebServerAddressRow)Rows.Find(Id);
            protected override DataTable CreateInstance() => new SoftClientWebServerAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SoftClientWebServerAddressRow(builder);
            protected override Type GetRowType() => typeof(SoftClientWebServerAddressRow);
        }

        public partial class SoftClientWebServerAddressRow : TypedRowBase
        {
            internal SoftClientWebServerAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => GetValue<int>("Id"); set => SetValue("Id", value); }
            public int SoftClientWebServerId { get => GetValue<int>("SoftClientWebServerId"); set => SetValue("SoftClientWebServerId", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public class VoiceRecorderRowChangeEvent : EventArgs
        {
            public VoiceRecorderRowChangeEvent(VoiceRecorderRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public VoiceRecorderRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class VoiceRecorderAddressRowChangeEvent : EventArgs
        {
            public VoiceRecorderAddressRowChangeEvent(VoiceRecorderAddressRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public VoiceRecorderAddressRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class TranslationServiceRowChangeEvent : EventArgs
        {
            public TranslationServiceRowChangeEvent(TranslationServiceRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public TranslationServiceRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class TranslationServiceAddressRowChangeEvent : EventArgs
        {
            public TranslationServiceAddressRowChangeEvent(TranslationServiceAddressRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public TranslationServiceAddressRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class SystemLogServerRowChangeEvent : EventArgs
        {
            public SystemLogServerRowChangeEvent(SystemLogServerRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public SystemLogServerRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class SystemLogServerAddressRowChangeEvent : EventArgs
        {
            public SystemLogServerAddressRowChangeEvent(SystemLogServerAddressRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public SystemLogServerAddressRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class WebRTCGatewayRowChangeEvent : EventArgs
        {
            public WebRTCGatewayRowChangeEvent(WebRTCGatewayRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public WebRTCGatewayRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class WebRTCGatewayAddressRowChangeEvent : EventArgs
        {
            public WebRTCGatewayAddressRowChangeEvent(WebRTCGatewayAddressRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public WebRTCGatewayAddressRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class WebRTCGatewayAddressRegionMapRowChangeEvent : EventArgs
        {
            public WebRTCGatewayAddressRegionMapRowChangeEvent(WebRTCGatewayAddressRegionMapRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public WebRTCGatewayAddressRegionMapRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class SoftClientWebServerRowChangeEvent : EventArgs
        {
            public SoftClientWebServerRowChangeEvent(SoftClientWebServerRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public SoftClientWebServerRow Row { get; }
            public DataRowAction Action { get; }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters
{
    public partial class CDSServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.CDSServerDataTable>
    {
        protected override string TableName => "CDSServer";

        public virtual int FillByID(NetworkServicesDataSet.CDSServerDataTable dataTable, int ID) => FillBy(dataTable, "CDSServerSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("CDSServerGetIDFromAddress", "@AddressID", AddressID);
    }

    public partial class CDSServerAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.CDSServerAddressDataTable>
    {
        protected override string TableName => "CDSServerAddress";

        public virtual int FillByCDSServer(NetworkServicesDataSet.CDSServerAddressDataTable dataTable, int CDSServerID) => FillBy(dataTable, "CDSServerAddressSelectByCDSServer", "@CDSServerID", CDSServerID);
    }

    public partial class CMSServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.CMSServerDataTable>
    {
        protected override string TableName => "CMSServer";

        public virtual int FillByID(NetworkServicesDataSet.CMSServerDataTable dataTable, int ID) => FillBy(dataTable, "CMSServerSelectByID", "@ID", ID);
        public virtual int FillByHostname(NetworkServicesDataSet.CMSServerDataTable dataTable, string Hostname) => FillBy(dataTable, "CMSServerSelectByHostname", "@Hostname", Hostname);
        public virtual NetworkServicesDataSet.CMSServerDataTable GetDataByID(int ID) => GetDataBy("CMSServerSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("CMSServerGetIDFromAddress", "@AddressID", AddressID);
        public virtual object CanDelete(int ID) => Scalar("CMSServerCanDelete", "@ID", ID);
    }

    public partial class CMSServerAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.CMSServerAddressDataTable>
    {
        protected override string TableName => "CMSServerAddress";

        public virtual int FillByCMSServer(NetworkServicesDataSet.CMSServerAddressDataTable dataTable, int CMSServerID) => FillBy(dataTable, "CMSServerAddressSelectByCMSServer", "@CMSServerID", CMSServerID);
        public virtual NetworkServicesDataSet.CMSServerAddressDataTable GetDataByCMSServer(int CMSServerID) => GetDataBy("CMSServerAddressSelectByCMSServer", "@CMSServerID", CMSServerID);
        public virtual object CanDelete(int ID) => Scalar("CMSServerAddressCanDelete", "@ID", ID);
    }

    public partial class DNSServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.DNSServerDataTable>
    {
        protected override string TableName => "DNSServer";

        public virtual int FillByID(NetworkServicesDataSet.DNSServerDataTable dataTable, int ID) => FillBy(dataTable, "DNSServerSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("DNSServerGetIDFromAddress", "@AddressID", AddressID);
        public virtual object CanDelete(int ID) => Scalar("DNSServerCanDelete", "@ID", ID);
    }

    public partial class DNSServerAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.DNSServerAddressDataTable>
    {
        protected override string TableName => "DNSServerAddress";

        public virtual int FillByDNSServer(NetworkServicesDataSet.DNSServerAddressDataTable dataTable, int DNSServerID) => FillBy(dataTable, "DNSServerAddressSelectByDNSServer", "@DNSServerID", DNSServerID);
        public virtual object CanDelete(int ID) => Scalar("DNSServerAddressCanDelete", "@ID", ID);
    }

    public partial class NTPServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.NTPServerDataTable>
    {
        protected override string TableName => "NTPServer";

        public virtual int FillByID(NetworkServicesDataSet.NTPServerDataTable dataTable, int ID) => FillBy(dataTable, "NTPServerSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("NTPServerGetIDFromAddress", "@AddressID", AddressID);
    }

    public partial class NTPServerAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.NTPServerAddressDataTable>
    {
        protected override string TableName => "NTPServerAddress";

        public virtual int FillByNTPServer(NetworkServicesDataSet.NTPServerAddressDataTable dataTable, int NTPServerID) => FillBy(dataTable, "NTPServerAddressSelectByNTPServer", "@NTPServerID", NTPServerID);
    }

    public partial class SNMPManagerTableAdapter : TableAdapterBase<NetworkServicesDataSet.SNMPManagerDataTable>
    {
        protected override string TableName => "SNMPManager";

        public virtual int FillByID(NetworkServicesDataSet.SNMPManagerDataTable dataTable, int ID) => FillBy(dataTable, "SNMPManagerSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("SNMPManagerGetIDFromAddress", "@AddressID", AddressID);
    }

    public partial class SNMPManagerAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.SNMPManagerAddressDataTable>
    {
        protected override string TableName => "SNMPManagerAddress";

        public virtual int FillBySNMPManager(NetworkServicesDataSet.SNMPManagerAddressDataTable dataTable, int SNMPManagerID) => FillBy(dataTable, "SNMPManagerAddressSelectBySNMPManager", "@SNMPManagerID", SNMPManagerID);
    }

    public partial class DefaultGatewayTableAdapter : TableAdapterBase<NetworkServicesDataSet.DefaultGatewayDataTable>
    {
        protected override string TableName => "DefaultGateway";

        public virtual int FillByID(NetworkServicesDataSet.DefaultGatewayDataTable dataTable, int ID) => FillBy(dataTable, "DefaultGatewaySelectByID", "@ID", ID);
        public virtual object CanDelete(int ID) => Scalar("DefaultGatewayCanDelete", "@ID", ID);
    }

    public partial class VoiceRecorderTableAdapter : TableAdapterBase<NetworkServicesDataSet.VoiceRecorderDataTable>
    {
        protected override string TableName => "VoiceRecorder";

        public virtual int FillByID(NetworkServicesDataSet.VoiceRecorderDataTable dataTable, int ID) => FillBy(dataTable, "VoiceRecorderSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("VoiceRecorderGetIDFromAddress", "@AddressID", AddressID);
        public virtual object VoiceRecorderCheckCanBeDeleted(int ID) => Scalar("VoiceRecorderCheckCanBeDeleted", "@ID", ID);
    }

    public partial class VoiceRecorderAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.VoiceRecorderAddressDataTable>
    {
        protected override string TableName => "VoiceRecorderAddress";

        public virtual int FillByVoiceRecorder(NetworkServicesDataSet.VoiceRecorderAddressDataTable dataTable, int VoiceRecorderID) => FillBy(dataTable, "VoiceRecorderAddressSelectByVoiceRecorder", "@VoiceRecorderID", VoiceRecorderID);
        public virtual object VoiceRecorderAddressCheckCanBeCleared(int ID) => Scalar("VoiceRecorderAddressCheckCanBeCleared", "@ID", ID);
    }

    public partial class TranslationServiceTableAdapter : TableAdapterBase<NetworkServicesDataSet.TranslationServiceDataTable>
    {
        protected override string TableName => "TranslationService";

        public virtual int FillByID(NetworkServicesDataSet.TranslationServiceDataTable dataTable, int ID) => FillBy(dataTable, "TranslationServiceSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("TranslationServiceGetIDFromAddress", "@AddressID", AddressID);
    }

    public partial class TranslationServiceAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.TranslationServiceAddressDataTable>
    {
        protected override string TableName => "TranslationServiceAddress";

        public virtual int FillByTranslationService(NetworkServicesDataSet.TranslationServiceAddressDataTable dataTable, int TranslationServiceID) => FillBy(dataTable, "TranslationServiceAddressSelectByTranslationService", "@TranslationServiceID", TranslationServiceID);
    }

    public partial class RTPConnectionTableAdapter : TableAdapterBase<NetworkServicesDataSet.RTPConnectionDataTable>
    {
        protected override string TableName => "RTPConnection";

        public virtual int FillByID(NetworkServicesDataSet.RTPConnectionDataTable dataTable, int ID) => FillBy(dataTable, "RTPConnectionSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("RTPConnectionGetIDFromAddress", "@AddressID", AddressID);
    }

    public partial class RTPConnectionAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.RTPConnectionAddressDataTable>
    {
        protected override string TableName => "RTPConnectionAddress";

        public virtual int FillByRTPConnection(NetworkServicesDataSet.RTPConnectionAddressDataTable dataTable, int RTPConnectionID) => FillBy(dataTable, "RTPConnectionAddressSelectByRTPConnection", "@RTPConnectionID", RTPConnectionID);
    }

    public partial class SMTPServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.SMTPServerDataTable>
    {
        protected override string TableName => "SMTPServer";

        public virtual int FillByID(NetworkServicesDataSet.SMTPServerDataTable dataTable, int ID) => FillBy(dataTable, "SMTPServerSelectByID", "@ID", ID);
    }

    public partial class LDAPDirectoryTableAdapter : TableAdapterBase<NetworkServicesDataSet.LDAPDirectoryDataTable>
    {
        protected override string TableName => "LDAPDirectory";

        public virtual int Fill(NetworkServicesDataSet.LDAPDirectoryDataTable dataTable) => FillBy(dataTable, "LDAPDirectorySelect");
        public virtual int FillByID(NetworkServicesDataSet.LDAPDirectoryDataTable dataTable, int ID) => FillBy(dataTable, "LDAPDirectorySelectByID", "@ID", ID);
        public virtual object Count() => Scalar("LDAPDirectoryCount");
    }

    public partial class LDAPServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.LDAPServerDataTable>
    {
        protected override string TableName => "LDAPServer";

        public virtual int Fill(NetworkServicesDataSet.LDAPServerDataTable dataTable) => FillBy(dataTable, "LDAPServerSelect");
        public virtual int FillByLDAPDirectoryID(NetworkServicesDataSet.LDAPServerDataTable dataTable, int LDAPDirectoryID) => FillBy(dataTable, "LDAPServerSelectByLDAPDirectoryID", "@LDAPDirectoryID", LDAPDirectoryID);
    }

    public partial class SystemLogServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.SystemLogServerDataTable>
    {
        protected override string TableName => "SystemLogServer";

        public virtual int FillByID(NetworkServicesDataSet.SystemLogServerDataTable dataTable, int ID) => FillBy(dataTable, "SystemLogServerSelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("SystemLogServerGetIDFromAddress", "@AddressID", AddressID);
    }

    public partial class SystemLogServerAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.SystemLogServerAddressDataTable>
    {
        protected override string TableName => "SystemLogServerAddress";

        public virtual int FillBySystemLogServer(NetworkServicesDataSet.SystemLogServerAddressDataTable dataTable, int SystemLogServerID) => FillBy(dataTable, "SystemLogServerAddressSelectBySystemLogServer", "@SystemLogServerID", SystemLogServerID);
    }

    public partial class SNMPRelayTableAdapter : TableAdapterBase<NetworkServicesDataSet.SNMPRelayDataTable>
    {
        protected override string TableName => "SNMPRelay";

        public virtual int FillByID(NetworkServicesDataSet.SNMPRelayDataTable dataTable, int ID) => FillBy(dataTable, "SNMPRelaySelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("SNMPRelayGetIDFromAddress", "@AddressID", AddressID);
    }

    public partial class SNMPRelayAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.SNMPRelayAddressDataTable>
    {
        protected override string TableName => "SNMPRelayAddress";

        public virtual int FillBySNMPRelay(NetworkServicesDataSet.SNMPRelayAddressDataTable dataTable, int SNMPRelayID) => FillBy(dataTable, "SNMPRelayAddressSelectBySNMPRelay", "@SNMPRelayID", SNMPRelayID);
    }

    public partial class ComITServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.ComITServerDataTable>
    {
        protected override string TableName => "ComITServer";

        public virtual int FillByID(NetworkServicesDataSet.ComITServerDataTable dataTable, int ID) => FillBy(dataTable, "ComITServerSelectByID", "@ID", ID);
    }

    public partial class WebRTCGatewayTableAdapter : TableAdapterBase<NetworkServicesDataSet.WebRTCGatewayDataTable>
    {
        protected override string TableName => "WebRTCGateway";

        public virtual int FillByID(NetworkServicesDataSet.WebRTCGatewayDataTable dataTable, int ID) => FillBy(dataTable, "WebRTCGatewaySelectByID", "@ID", ID);
        public virtual object GetIDFromAddress(int AddressID) => Scalar("WebRTCGatewayGetIDFromAddress", "@AddressID", AddressID);
    }

    public partial class WebRTCGatewayAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.WebRTCGatewayAddressDataTable>
    {
        protected override string TableName => "WebRTCGatewayAddress";

        public virtual int FillByWebRTCGateway(NetworkServicesDataSet.WebRTCGatewayAddressDataTable dataTable, int WebRTCGatewayID) => FillBy(dataTable, "WebRTCGatewayAddressSelectByWebRTCGateway", "@WebRTCGatewayID", WebRTCGatewayID);
    }

    public partial class WebRTCGatewayAddressRegionMapTableAdapter : TableAdapterBase<NetworkServicesDataSet.WebRTCGatewayAddressRegionMapDataTable>
    {
        protected override string TableName => "WebRTCGatewayAddressRegionMap";

        public virtual int FillByWebRTCGateway(NetworkServicesDataSet.WebRTCGatewayAddressRegionMapDataTable dataTable, int WebRTCGatewayID) => FillBy(dataTable, "WebRTCGatewayAddressRegionMapSelectByWebRTCGateway", "@WebRTCGatewayID", WebRTCGatewayID);
    }

    public partial class CMSServerStatusTableAdapter : TableAdapterBase<NetworkServicesDataSet.CMSServerStatusDataTable>
    {
        protected override string TableName => "CMSServerStatus";

        public virtual int FillByID(NetworkServicesDataSet.CMSServerStatusDataTable dataTable, int CMSServerID) => FillBy(dataTable, "CMSServerStatusSelectByID", "@CMSServerID", CMSServerID);
        public virtual NetworkServicesDataSet.CMSServerStatusDataTable GetDataByID(int CMSServerID) => GetDataBy("CMSServerStatusSelectByID", "@CMSServerID", CMSServerID);
        public virtual int UpdateLastICSSyncDuration(int CMSServerID, int LastICSSyncDuration) => Execute("CMSServerStatusUpdateLastICSSyncDuration", "@CMSServerID", CMSServerID, "@LastICSSyncDuration", LastICSSyncDuration);
        public virtual int UpdateLastCloudbaseSyncDuration(int CMSServerID, int LastCloudbaseSyncDuration) => Execute("CMSServerStatusUpdateLastCloudbaseSyncDuration", "@CMSServerID", CMSServerID, "@LastCloudbaseSyncDuration", LastCloudbaseSyncDuration);
        public virtual int UpdateLastContacted(int CMSServerID) => Execute("CMSServerStatusUpdateLastContacted", "@CMSServerID", CMSServerID);
    }

    public partial class SoftClientWebServerTableAdapter : TableAdapterBase<NetworkServicesDataSet.SoftClientWebServerDataTable>
    {
        protected override string TableName => "SoftClientWebServer";

        public virtual int Fill(NetworkServicesDataSet.SoftClientWebServerDataTable dataTable, int Id) => FillBy(dataTable, "SoftClientWebServerSelect", "@Id", Id);
        public virtual object GetIDFromAddress(int AddressId) => Scalar("SoftClientWebServerGetIDFromAddress", "@AddressId", AddressId);
    }

    public partial class SoftClientWebServerAddressTableAdapter : TableAdapterBase<NetworkServicesDataSet.SoftClientWebServerAddressDataTable>
    {
        protected override string TableName => "SoftClientWebServerAddress";

        public virtual int FillByServerId(NetworkServicesDataSet.SoftClientWebServerAddressDataTable dataTable, int SoftClientWebServerId) => FillBy(dataTable, "SoftClientWebServerAddressSelectByServerId", "@SoftClientWebServerId", SoftClientWebServerId);
    }
}
