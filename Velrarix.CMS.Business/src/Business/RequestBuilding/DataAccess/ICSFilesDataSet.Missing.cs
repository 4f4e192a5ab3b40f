using System;
using System.Data;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
    public partial class ICSFilesDataSet : DataSet
    {
        public ICSFilesDataSet()
        {
            DataSetName = "ICSFilesDataSet";
            Tables.Add(new DomainBuilderDataTable());
            Tables.Add(new DomainDomainMembersBuilderDataTable());
            Tables.Add(new DomainUserMembersBuilderDataTable());
            Tables.Add(new RegionBuilderDataTable());
            Tables.Add(new RegionControllerBuilderDataTable());
            Tables.Add(new RegionLinkBuilderDataTable());
            Tables.Add(new RegionICSControllerMapBuilderDataTable());
            Tables.Add(new RegionVoiceServiceMapBuilderDataTable());
            Tables.Add(new ICSBuilderDataTable());
            Tables.Add(new UsersBuilderDataTable());
            Tables.Add(new UserVoiceServiceMapBuilderDataTable());
            Tables.Add(new VoiceServiceBuilderDataTable());
            Tables.Add(new IntercomBuilderDataTable());
            Tables.Add(new UserIntercomMapBuilderDataTable());
            Tables.Add(new AppearancesBuilderDataTable());
            Tables.Add(new UserAppearanceMapBuilderDataTable());
            Tables.Add(new SipTrunkBuilderDataTable());
            Tables.Add(new ServerSipTrunkMapBuilderDataTable());
            Tables.Add(new GatewayBuilderDataTable());
            Tables.Add(new GatewayVoiceServiceMapBuilderDataTable());
            Tables.Add(new MessagingGatewayBuilderDataTable());
            Tables.Add(new PBXAddressBuilderDataTable());
            Tables.Add(new GatewayDynamicCallResourceBuilderDataTable());
            Tables.Add(new SipTrunkVoiceServicesBuilderDataTable());
            Tables.Add(new UserRegionMapBuilderDataTable());
            Tables.Add(new PBX_RTPConnectionBuilderDataTable());
        }

        public DomainBuilderDataTable DomainBuilder => (DomainBuilderDataTable)Tables["DomainBuilder"];
        public DomainDomainMembersBuilderDataTable DomainDomainMembersBuilder => (DomainDomainMembersBuilderDataTable)Tables["DomainDomainMembersBuilder"];
        public DomainUserMembersBuilderDataTable DomainUserMembersBuilder => (DomainUserMembersBuilderDataTable)Tables["DomainUserMembersBuilder"];
        public RegionBuilderDataTable RegionBuilder => (RegionBuilderDataTable)Tables["RegionBuilder"];
        public RegionControllerBuilderDataTable RegionControllerBuilder => (RegionControllerBuilderDataTable)Tables["RegionControllerBuilder"];
        public RegionLinkBuilderDataTable RegionLinkBuilder => (RegionLinkBuilderDataTable)Tables["RegionLinkBuilder"];
        public RegionICSControllerMapBuilderDataTable RegionICSControllerMapBuilder => (RegionICSControllerMapBuilderDataTable)Tables["RegionICSControllerMapBuilder"];
        public RegionVoiceServiceMapBuilderDataTable RegionVoiceServiceMapBuilder => (RegionVoiceServiceMapBuilderDataTable)Tables["RegionVoiceServiceMapBuilder"];
        public ICSBuilderDataTable ICSBuilder => (ICSBuilderDataTable)Tables["ICSBuilder"];
        public UsersBuilderDataTable UsersBuilder => (UsersBuilderDataTable)Tables["UsersBuilder"];
        public UserVoiceServiceMapBuilderDataTable UserVoiceServiceMapBuilder => (UserVoiceServiceMapBuilderDataTable)Tables["UserVoiceServiceMapBuilder"];
        public VoiceServiceBuilderDataTable VoiceServiceBuilder => (VoiceServiceBuilderDataTable)Tables["VoiceServiceBuilder"];
        public IntercomBuilderDataTable IntercomBuilder => (IntercomBuilderDataTable)Tables["IntercomBuilder"];
        public UserIntercomMapBuilderDataTable UserIntercomMapBuilder => (UserIntercomMapBuilderDataTable)Tables["UserIntercomMapBuilder"];
        public AppearancesBuilderDataTable AppearancesBuilder => (AppearancesBuilderDataTable)Tables["AppearancesBuilder"];
        public UserAppearanceMapBuilderDataTable UserAppearanceMapBuilder => (UserAppearanceMapBuilderDataTable)Tables["UserAppearanceMapBuilder"];
        public SipTrunkBuilderDataTable SipTrunkBuilder => (SipTrunkBuilderDataTable)Tables["SipTrunkBuilder"];
        public ServerSipTrunkMapBuilderDataTable ServerSipTrunkMapBuilder => (ServerSipTrunkMapBuilderDataTable)Tables["ServerSipTrunkMapBuilder"];
        public GatewayBuilderDataTable GatewayBuilder => (GatewayBuilderDataTable)Tables["GatewayBuilder"];
        public GatewayVoiceServiceMapBuilderDataTable GatewayVoiceServiceMapBuilder => (GatewayVoiceServiceMapBuilderDataTable)Tables["GatewayVoiceServiceMapBuilder"];
        public MessagingGatewayBuilderDataTable MessagingGatewayBuilder => (MessagingGatewayBuilderDataTable)Tables["MessagingGatewayBuilder"];
        public PBXAddressBuilderDataTable PBXAddressBuilder => (PBXAddressBuilderDataTable)Tables["PBXAddressBuilder"];
        public GatewayDynamicCallResourceBuilderDataTable GatewayDynamicCallResourceBuilder => (GatewayDynamicCallResourceBuilderDataTable)Tables["GatewayDynamicCallResourceBuilder"];
        public SipTrunkVoiceServicesBuilderDataTable SipTrunkVoiceServicesBuilder => (SipTrunkVoiceServicesBuilderDataTable)Tables["SipTrunkVoiceServicesBuilder"];
        public UserRegionMapBuilderDataTable UserRegionMapBuilder => (UserRegionMapBuilderDataTable)Tables["UserRegionMapBuilder"];
        public PBX_RTPConnectionBuilderDataTable PBX_RTPConnectionBuilder => (PBX_RTPConnectionBuilderDataTable)Tables["PBX_RTPConnectionBuilder"];

        public partial class DomainBuilderDataTable : TypedTableBase<DomainBuilderRow>
        {
            public DomainBuilderDataTable()
            {
                TableName = "DomainBuilder";
            }

            protected override DataTable CreateInstance() => new DomainBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DomainBuilderRow(builder);
            protected override Type GetRowType() => typeof(DomainBuilderRow);
        }

        public partial class DomainBuilderRow : TypedRowBase
        {
            internal DomainBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class DomainDomainMembersBuilderDataTable : TypedTableBase<DomainDomainMembersBuilderRow>
        {
            public DomainDomainMembersBuilderDataTable()
            {
                TableName = "DomainDomainMembersBuilder";
            }

            protected override DataTable CreateInstance() => new DomainDomainMembersBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DomainDomainMembersBuilderRow(builder);
            protected override Type GetRowType() => typeof(DomainDomainMembersBuilderRow);
        }

        public partial class DomainDomainMembersBuilderRow : TypedRowBase
        {
            internal DomainDomainMembersBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class DomainUserMembersBuilderDataTable : TypedTableBase<DomainUserMembersBuilderRow>
        {
            public DomainUserMembersBuilderDataTable()
            {
                TableName = "DomainUserMembersBuilder";
            }

            protected override DataTable CreateInstance() => new DomainUserMembersBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DomainUserMembersBuilderRow(builder);
            protected override Type GetRowType() => typeof(DomainUserMembersBuilderRow);
        }

        public partial class DomainUserMembersBuilderRow : TypedRowBase
        {
            internal DomainUserMembersBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class RegionBuilderDataTable : TypedTableBase<RegionBuilderRow>
        {
            public RegionBuilderDataTable()
            {
                TableName = "RegionBuilder";
            }

            protected override DataTable CreateInstance() => new RegionBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionBuilderRow(builder);
            protected override Type GetRowType() => typeof(RegionBuilderRow);
        }

        public partial class RegionBuilderRow : TypedRowBase
        {
            internal RegionBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class RegionControllerBuilderDataTable : TypedTableBase<RegionControllerBuilderRow>
        {
            public RegionControllerBuilderDataTable()
            {
                TableName = "RegionControllerBuilder";
            }

            protected override DataTable CreateInstance() => new RegionControllerBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionControllerBuilderRow(builder);
            protected override Type GetRowType() => typeof(RegionControllerBuilderRow);
        }

        public partial class RegionControllerBuilderRow : TypedRowBase
        {
            internal RegionControllerBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class RegionLinkBuilderDataTable : TypedTableBase<RegionLinkBuilderRow>
        {
            public RegionLinkBuilderDataTable()
            {
                TableName = "RegionLinkBuilder";
            }

            protected override DataTable CreateInstance() => new RegionLinkBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionLinkBuilderRow(builder);
            protected override Type GetRowType() => typeof(RegionLinkBuilderRow);
        }

        public partial class RegionLinkBuilderRow : TypedRowBase
        {
            internal RegionLinkBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class RegionICSControllerMapBuilderDataTable : TypedTableBase<RegionICSControllerMapBuilderRow>
        {
            public RegionICSControllerMapBuilderDataTable()
            {
                TableName = "RegionICSControllerMapBuilder";
            }

            protected override DataTable CreateInstance() => new RegionICSControllerMapBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionICSControllerMapBuilderRow(builder);
            protected override Type GetRowType() => typeof(RegionICSControllerMapBuilderRow);
        }

        public partial class RegionICSControllerMapBuilderRow : TypedRowBase
        {
            internal RegionICSControllerMapBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class RegionVoiceServiceMapBuilderDataTable : TypedTableBase<RegionVoiceServiceMapBuilderRow>
        {
            public RegionVoiceServiceMapBuilderDataTable()
            {
                TableName = "RegionVoiceServiceMapBuilder";
            }

            protected override DataTable CreateInstance() => new RegionVoiceServiceMapBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionVoiceServiceMapBuilderRow(builder);
            protected override Type GetRowType() => typeof(RegionVoiceServiceMapBuilderRow);
        }

        public partial class RegionVoiceServiceMapBuilderRow : TypedRowBase
        {
            internal RegionVoiceServiceMapBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class ICSBuilderDataTable
        {
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnRegistrarAddress;
            private DataColumn columnPort;
            private DataColumn columnSNMPLocation;
            private DataColumn columnSNMPContact;
            private DataColumn columnSNMPAuthenticationName;
            private DataColumn columnSNMPAuthenticationScheme;
            private DataColumn columnTrapAddress1;
            private DataColumn columnTrapAddress2;
            private DataColumn columnLiveUpdatesEnabled;
            private DataColumn columnSipTrunkPort;
            private DataColumn columnMediaResourceLimit;
            private DataColumn columnPreferredCodec;
            private DataColumn columnNTPServerAddress;
            private DataColumn columnBackupNTPServerAddress;
            private DataColumn columnNTPTimezone;
            private DataColumn columnNTPTimezoneCommsString;
            private DataColumn columnLocale;
            private DataColumn columnOnHoldTone;
            private DataColumn columnICSResilienceMode;
            private DataColumn columnDropConferenceOnRemoteDisconnect;
            private DataColumn columnsnmpta1;
            private DataColumn columnsnmpta2;
            private DataColumn columnsnmpta3;
            private DataColumn columnsnmpta4;
            private DataColumn columnsnmpta5;
            private DataColumn columnsnmpta6;
            private DataColumn columnsnmpta7;
            private DataColumn columnsnmpta8;
            private DataColumn columnsnmpta9;
            private DataColumn columnsnmpta10;
            private DataColumn columnudp;
            private DataColumn columnRegistrationPeriod;
            private DataColumn columnsnmpcs1;
            private DataColumn columnsnmpcs2;
            private DataColumn columnsnmpcs3;
            private DataColumn columnsnmpcs4;
            private DataColumn columnsnmpcs5;
            private DataColumn columnsnmpcs6;
            private DataColumn columnsnmpcs7;
            private DataColumn columnsnmpcs8;
            private DataColumn columnsnmpcs9;
            private DataColumn columnsnmpcs10;
            private DataColumn columnSNMPVersion;
            private DataColumn columnSNMPEnabled;
            private DataColumn columnRtpDscpValue;
            private DataColumn columnSipSignallingDscpValue;
            private DataColumn columnFileTransferOptions;
            private DataColumn columnSNMPEncryptionScheme;
            private DataColumn columnRegistrarIP6Address;
            private DataColumn columnSNMPEncryptionSecurityStamp;
            private DataColumn columnSNMPAuthenticationPassword;
            private DataColumn columnSNMPEncryptionPassword;
            private DataColumn columnLicensingGuid;
            private DataColumn columnExternalConnectionsProductKey;
            private DataColumn columnExternalConnectionsActivationKey;
            private DataColumn columnExternalConnectionsLicenceCount;
            private DataColumn columnExternalConnectionsLicenceExpiryDate;
            private DataColumn columnBypassMedia;

            public ICSBuilderDataTable()
            {
                TableName = "ICSBuilder";
                InitClass();
            }

            public DataColumn IDColumn => columnID;
            public DataColumn LicensingGuidColumn => columnLicensingGuid;
            public DataColumn ExternalConnectionsProductKeyColumn => columnExternalConnectionsProductKey;
            public DataColumn ExternalConnectionsActivationKeyColumn => columnExternalConnectionsActivationKey;
            public DataColumn ExternalConnectionsLicenceCountColumn => columnExternalConnectionsLicenceCount;
            public DataColumn ExternalConnectionsLicenceExpiryDateColumn => columnExternalConnectionsLicenceExpiryDate;

            public event ICSBuilderRowChangeEventHandler ICSBuilderRowChanging;
            public event ICSBuilderRowChangeEventHandler ICSBuilderRowChanged;
            public event ICSBuilderRowChangeEventHandler ICSBuilderRowDeleting;
            public event ICSBuilderRowChangeEventHandler ICSBuilderRowDeleted;
        }

        public delegate void ICSBuilderRowChangeEventHandler(object sender, ICSBuilderRowChangeEvent e);

        public class ICSBuilderRowChangeEvent : EventArgs
        {
            public ICSBuilderRowChangeEvent(ICSBuilderRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public ICSBuilderRow Row { get; }
            public DataRowAction Action { get; }
        }

        public partial class ICSBuilderRow : TypedRowBase
        {
            internal ICSBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int NTPTimezone { get => GetValue<int>("NTPTimezone"); set => SetValue("NTPTimezone", value); }
            public string NTPTimezoneCommsString { get => GetValue<string>("NTPTimezoneCommsString"); set => SetValue("NTPTimezoneCommsString", value); }
        }

        public partial class UsersBuilderDataTable : TypedTableBase<UsersBuilderRow>
        {
            public UsersBuilderDataTable()
            {
                TableName = "UsersBuilder";
            }

            protected override DataTable CreateInstance() => new UsersBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UsersBuilderRow(builder);
            protected override Type GetRowType() => typeof(UsersBuilderRow);
        }

        public partial class UsersBuilderRow : TypedRowBase
        {
            internal UsersBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class UserVoiceServiceMapBuilderDataTable : TypedTableBase<UserVoiceServiceMapBuilderRow>
        {
            public UserVoiceServiceMapBuilderDataTable()
            {
                TableName = "UserVoiceServiceMapBuilder";
            }

            protected override DataTable CreateInstance() => new UserVoiceServiceMapBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserVoiceServiceMapBuilderRow(builder);
            protected override Type GetRowType() => typeof(UserVoiceServiceMapBuilderRow);
        }

        public partial class UserVoiceServiceMapBuilderRow : TypedRowBase
        {
            internal UserVoiceServiceMapBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class VoiceServiceBuilderDataTable : TypedTableBase<VoiceServiceBuilderRow>
        {
            public VoiceServiceBuilderDataTable()
            {
                TableName = "VoiceServiceBuilder";
                Columns.Add("ID", typeof(int));
            }

            protected override DataTable CreateInstance() => new VoiceServiceBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VoiceServiceBuilderRow(builder);
            protected override Type GetRowType() => typeof(VoiceServiceBuilderRow);
        }

        public partial class VoiceServiceBuilderRow : TypedRowBase
        {
            internal VoiceServiceBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class IntercomBuilderDataTable : TypedTableBase<IntercomBuilderRow>
        {
            public IntercomBuilderDataTable()
            {
                TableName = "IntercomBuilder";
            }

            protected override DataTable CreateInstance() => new IntercomBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomBuilderRow(builder);
            protected override Type GetRowType() => typeof(IntercomBuilderRow);
        }

        public partial class IntercomBuilderRow : TypedRowBase
        {
            internal IntercomBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class UserIntercomMapBuilderDataTable : TypedTableBase<UserIntercomMapBuilderRow>
        {
            public UserIntercomMapBuilderDataTable()
            {
                TableName = "UserIntercomMapBuilder";
            }

            protected override DataTable CreateInstance() => new UserIntercomMapBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserIntercomMapBuilderRow(builder);
            protected override Type GetRowType() => typeof(UserIntercomMapBuilderRow);
        }

        public partial class UserIntercomMapBuilderRow : TypedRowBase
        {
            internal UserIntercomMapBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class AppearancesBuilderDataTable : TypedTableBase<AppearancesBuilderRow>
        {
            public AppearancesBuilderDataTable()
            {
                TableName = "AppearancesBuilder";
                Columns.Add("ID", typeof(int));
            }

            protected override DataTable CreateInstance() => new AppearancesBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AppearancesBuilderRow(builder);
            protected override Type GetRowType() => typeof(AppearancesBuilderRow);
        }

        public partial class AppearancesBuilderRow : TypedRowBase
        {
            internal AppearancesBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class UserAppearanceMapBuilderDataTable : TypedTableBase<UserAppearanceMapBuilderRow>
        {
            public UserAppearanceMapBuilderDataTable()
            {
                TableName = "UserAppearanceMapBuilder";
            }

            protected override DataTable CreateInstance() => new UserAppearanceMapBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserAppearanceMapBuilderRow(builder);
            protected override Type GetRowType() => typeof(UserAppearanceMapBuilderRow);
        }

        public partial class UserAppearanceMapBuilderRow : TypedRowBase
        {
            internal UserAppearanceMapBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class SipTrunkBuilderDataTable : TypedTableBase<SipTrunkBuilderRow>
        {
            public SipTrunkBuilderDataTable()
            {
                TableName = "SipTrunkBuilder";
            }

            protected override DataTable CreateInstance() => new SipTrunkBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SipTrunkBuilderRow(builder);
            protected override Type GetRowType() => typeof(SipTrunkBuilderRow);
        }

        public partial class SipTrunkBuilderRow : TypedRowBase
        {
            internal SipTrunkBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class ServerSipTrunkMapBuilderDataTable : TypedTableBase<ServerSipTrunkMapBuilderRow>
        {
            public ServerSipTrunkMapBuilderDataTable()
            {
                TableName = "ServerSipTrunkMapBuilder";
            }

            protected override DataTable CreateInstance() => new ServerSipTrunkMapBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ServerSipTrunkMapBuilderRow(builder);
            protected override Type GetRowType() => typeof(ServerSipTrunkMapBuilderRow);
        }

        public partial class ServerSipTrunkMapBuilderRow : TypedRowBase
        {
            internal ServerSipTrunkMapBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class GatewayBuilderDataTable : TypedTableBase<GatewayBuilderRow>
        {
            public GatewayBuilderDataTable()
            {
                TableName = "GatewayBuilder";
            }

            protected override DataTable CreateInstance() => new GatewayBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GatewayBuilderRow(builder);
            protected override Type GetRowType() => typeof(GatewayBuilderRow);
        }

        public partial class GatewayBuilderRow : TypedRowBase
        {
            internal GatewayBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class GatewayVoiceServiceMapBuilderDataTable : TypedTableBase<GatewayVoiceServiceMapBuilderRow>
        {
            public GatewayVoiceServiceMapBuilderDataTable()
            {
                TableName = "GatewayVoiceServiceMapBuilder";
            }

            protected override DataTable CreateInstance() => new GatewayVoiceServiceMapBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GatewayVoiceServiceMapBuilderRow(builder);
            protected override Type GetRowType() => typeof(GatewayVoiceServiceMapBuilderRow);
        }

        public partial class GatewayVoiceServiceMapBuilderRow : TypedRowBase
        {
            internal GatewayVoiceServiceMapBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class MessagingGatewayBuilderDataTable : TypedTableBase<MessagingGatewayBuilderRow>
        {
            public MessagingGatewayBuilderDataTable()
            {
                TableName = "MessagingGatewayBuilder";
            }

            protected override DataTable CreateInstance() => new MessagingGatewayBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MessagingGatewayBuilderRow(builder);
            protected override Type GetRowType() => typeof(MessagingGatewayBuilderRow);
        }

        public partial class MessagingGatewayBuilderRow : TypedRowBase
        {
            internal MessagingGatewayBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class PBXAddressBuilderDataTable : TypedTableBase<PBXAddressBuilderRow>
        {
            public PBXAddressBuilderDataTable()
            {
                TableName = "PBXAddressBuilder";
            }

            protected override DataTable CreateInstance() => new PBXAddressBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PBXAddressBuilderRow(builder);
            protected override Type GetRowType() => typeof(PBXAddressBuilderRow);
        }

        public partial class PBXAddressBuilderRow : TypedRowBase
        {
            internal PBXAddressBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class GatewayDynamicCallResourceBuilderDataTable : TypedTableBase<GatewayDynamicCallResourceBuilderRow>
        {
            public GatewayDynamicCallResourceBuilderDataTable()
            {
                TableName = "GatewayDynamicCallResourceBuilder";
            }

            protected override DataTable CreateInstance() => new GatewayDynamicCallResourceBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GatewayDynamicCallResourceBuilderRow(builder);
            protected override Type GetRowType() => typeof(GatewayDynamicCallResourceBuilderRow);
        }

        public partial class GatewayDynamicCallResourceBuilderRow : TypedRowBase
        {
            internal GatewayDynamicCallResourceBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class SipTrunkVoiceServicesBuilderDataTable : TypedTableBase<SipTrunkVoiceServicesBuilderRow>
        {
            public SipTrunkVoiceServicesBuilderDataTable()
            {
                TableName = "SipTrunkVoiceServicesBuilder";
            }

            protected override DataTable CreateInstance() => new SipTrunkVoiceServicesBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SipTrunkVoiceServicesBuilderRow(builder);
            protected override Type GetRowType() => typeof(SipTrunkVoiceServicesBuilderRow);
        }

        public partial class SipTrunkVoiceServicesBuilderRow : TypedRowBase
        {
            internal SipTrunkVoiceServicesBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class UserRegionMapBuilderDataTable : TypedTableBase<UserRegionMapBuilderRow>
        {
            public UserRegionMapBuilderDataTable()
            {
                TableName = "UserRegionMapBuilder";
            }

            protected override DataTable CreateInstance() => new UserRegionMapBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserRegionMapBuilderRow(builder);
            protected override Type GetRowType() => typeof(UserRegionMapBuilderRow);
        }

        public partial class UserRegionMapBuilderRow : TypedRowBase
        {
            internal UserRegionMapBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class PBX_RTPConnectionBuilderDataTable : TypedTableBase<PBX_RTPConnectionBuilderRow>
        {
            public PBX_RTPConnectionBuilderDataTable()
            {
                TableName = "PBX_RTPConnectionBuilder";
            }

            protected override DataTable CreateInstance() => new PBX_RTPConnectionBuilderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PBX_RTPConnectionBuilderRow(builder);
            protected override Type GetRowType() => typeof(PBX_RTPConnectionBuilderRow);
        }

        public partial class PBX_RTPConnectionBuilderRow : TypedRowBase
        {
            internal PBX_RTPConnectionBuilderRow(DataRowBuilder builder) : base(builder)
            {
            }

        }
    }
}

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess.ICSFilesDataSetTableAdapters
{
    public partial class DomainBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.DomainBuilderDataTable>
    {
        protected override string TableName => "DomainBuilder";

        public virtual ICSFilesDataSet.DomainBuilderDataTable GetData() => GetDataBy("DomainBuilderSelect");
    }

    public partial class DomainDomainMembersBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.DomainDomainMembersBuilderDataTable>
    {
        protected override string TableName => "DomainDomainMembersBuilder";

        public virtual ICSFilesDataSet.DomainDomainMembersBuilderDataTable GetData() => GetDataBy("DomainDomainMembersBuilderSelect");
    }

    public partial class DomainUserMembersBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.DomainUserMembersBuilderDataTable>
    {
        protected override string TableName => "DomainUserMembersBuilder";

        public virtual ICSFilesDataSet.DomainUserMembersBuilderDataTable GetData() => GetDataBy("DomainUserMembersBuilderSelect");
    }

    public partial class RegionBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.RegionBuilderDataTable>
    {
        protected override string TableName => "RegionBuilder";

        public virtual ICSFilesDataSet.RegionBuilderDataTable GetData() => GetDataBy("RegionBuilderSelect");
    }

    public partial class RegionControllerBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.RegionControllerBuilderDataTable>
    {
        protected override string TableName => "RegionControllerBuilder";

        public virtual ICSFilesDataSet.RegionControllerBuilderDataTable GetData(int ICSID) => GetDataBy("RegionControllerBuilderSelect", "@ICSID", ICSID);
    }

    public partial class RegionLinkBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.RegionLinkBuilderDataTable>
    {
        protected override string TableName => "RegionLinkBuilder";

        public virtual ICSFilesDataSet.RegionLinkBuilderDataTable GetData(int ICSID) => GetDataBy("RegionLinkBuilderSelect", "@ICSID", ICSID);
    }

    public partial class RegionICSControllerMapBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.RegionICSControllerMapBuilderDataTable>
    {
        protected override string TableName => "RegionICSControllerMapBuilder";

        public virtual ICSFilesDataSet.RegionICSControllerMapBuilderDataTable GetData(int ICSID) => GetDataBy("RegionICSControllerMapBuilderSelect", "@ICSID", ICSID);
    }

    public partial class RegionVoiceServiceMapBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.RegionVoiceServiceMapBuilderDataTable>
    {
        protected override string TableName => "RegionVoiceServiceMapBuilder";

        public virtual int FillData(ICSFilesDataSet.RegionVoiceServiceMapBuilderDataTable dataTable, int VoiceServiceID) => FillBy(dataTable, "RegionVoiceServiceMapBuilderSelectByVoiceService", "@VoiceServiceID", VoiceServiceID);
    }

    public partial class ICSBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.ICSBuilderDataTable>
    {
        protected override string TableName => "ICSBuilder";

        public virtual ICSFilesDataSet.ICSBuilderDataTable GetData(int ICSID) => GetDataBy("ICSBuilderSelect", "@ICSID", ICSID);
    }

    public partial class UsersBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.UsersBuilderDataTable>
    {
        protected override string TableName => "UsersBuilder";

        public virtual ICSFilesDataSet.UsersBuilderDataTable GetData() => GetDataBy("UsersBuilderSelect");
    }

    public partial class UserVoiceServiceMapBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.UserVoiceServiceMapBuilderDataTable>
    {
        protected override string TableName => "UserVoiceServiceMapBuilder";

        public virtual int FillData(ICSFilesDataSet.UserVoiceServiceMapBuilderDataTable dataTable, int VoiceServiceID) => FillBy(dataTable, "UserVoiceServiceMapBuilderSelectByVoiceService", "@VoiceServiceID", VoiceServiceID);
    }

    public partial class VoiceServiceBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.VoiceServiceBuilderDataTable>
    {
        protected override string TableName => "VoiceServiceBuilder";

        public virtual ICSFilesDataSet.VoiceServiceBuilderDataTable GetData(int ICSID) => GetDataBy("VoiceServiceBuilderSelect", "@ICSID", ICSID);
    }

    public partial class IntercomBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.IntercomBuilderDataTable>
    {
        protected override string TableName => "IntercomBuilder";

        public virtual ICSFilesDataSet.IntercomBuilderDataTable GetData() => GetDataBy("IntercomBuilderSelect");
    }

    public partial class UserIntercomMapBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.UserIntercomMapBuilderDataTable>
    {
        protected override string TableName => "UserIntercomMapBuilder";

        public virtual ICSFilesDataSet.UserIntercomMapBuilderDataTable GetData() => GetDataBy("UserIntercomMapBuilderSelect");
    }

    public partial class AppearancesBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.AppearancesBuilderDataTable>
    {
        protected override string TableName => "AppearancesBuilder";

        public virtual ICSFilesDataSet.AppearancesBuilderDataTable GetData(int ICSID) => GetDataBy("AppearancesBuilderSelect", "@ICSID", ICSID);
    }

    public partial class UserAppearanceMapBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.UserAppearanceMapBuilderDataTable>
    {
        protected override string TableName => "UserAppearanceMapBuilder";

        public virtual int FillData(ICSFilesDataSet.UserAppearanceMapBuilderDataTable dataTable, int PBXAppearanceID) => FillBy(dataTable, "UserAppearanceMapBuilderSelectByAppearance", "@PBXAppearanceID", PBXAppearanceID);
    }

    public partial class SipTrunkBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.SipTrunkBuilderDataTable>
    {
        protected override string TableName => "SipTrunkBuilder";

        public virtual ICSFilesDataSet.SipTrunkBuilderDataTable GetData(int ICSID) => GetDataBy("SipTrunkBuilderSelect", "@ICSID", ICSID);
    }

    public partial class ServerSipTrunkMapBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.ServerSipTrunkMapBuilderDataTable>
    {
        protected override string TableName => "ServerSipTrunkMapBuilder";

        public virtual ICSFilesDataSet.ServerSipTrunkMapBuilderDataTable GetData(int ICSID) => GetDataBy("ServerSipTrunkMapBuilderSelect", "@ICSID", ICSID);
    }

    public partial class GatewayBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.GatewayBuilderDataTable>
    {
        protected override string TableName => "GatewayBuilder";

        public virtual ICSFilesDataSet.GatewayBuilderDataTable GetData() => GetDataBy("GatewayBuilderSelect");
    }

    public partial class GatewayVoiceServiceMapBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.GatewayVoiceServiceMapBuilderDataTable>
    {
        protected override string TableName => "GatewayVoiceServiceMapBuilder";

        public virtual ICSFilesDataSet.GatewayVoiceServiceMapBuilderDataTable GetData() => GetDataBy("GatewayVoiceServiceMapBuilderSelect");
    }

    public partial class MessagingGatewayBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.MessagingGatewayBuilderDataTable>
    {
        protected override string TableName => "MessagingGatewayBuilder";

        public virtual ICSFilesDataSet.MessagingGatewayBuilderDataTable GetData(int ICSID) => GetDataBy("MessagingGatewayBuilderSelect", "@ICSID", ICSID);
    }

    public partial class PBXAddressBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.PBXAddressBuilderDataTable>
    {
        protected override string TableName => "PBXAddressBuilder";

        public virtual ICSFilesDataSet.PBXAddressBuilderDataTable GetData(int ICSID) => GetDataBy("PBXAddressBuilderSelect", "@ICSID", ICSID);
    }

    public partial class GatewayDynamicCallResourceBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.GatewayDynamicCallResourceBuilderDataTable>
    {
        protected override string TableName => "GatewayDynamicCallResourceBuilder";

        public virtual ICSFilesDataSet.GatewayDynamicCallResourceBuilderDataTable GetData(int ICSID) => GetDataBy("GatewayDynamicCallResourceBuilderSelect", "@ICSID", ICSID);
    }

    public partial class SipTrunkVoiceServicesBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.SipTrunkVoiceServicesBuilderDataTable>
    {
        protected override string TableName => "SipTrunkVoiceServicesBuilder";

        public virtual ICSFilesDataSet.SipTrunkVoiceServicesBuilderDataTable GetData(int ICSID) => GetDataBy("SipTrunkVoiceServicesBuilderSelect", "@ICSID", ICSID);
    }

    public partial class UserRegionMapBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.UserRegionMapBuilderDataTable>
    {
        protected override string TableName => "UserRegionMapBuilder";

        public virtual ICSFilesDataSet.UserRegionMapBuilderDataTable GetData() => GetDataBy("UserRegionMapBuilderSelect");
    }

    public partial class PBX_RTPConnectionBuilderTableAdapter : TableAdapterBase<ICSFilesDataSet.PBX_RTPConnectionBuilderDataTable>
    {
        protected override string TableName => "PBX_RTPConnectionBuilder";

        public virtual ICSFilesDataSet.PBX_RTPConnectionBuilderDataTable GetData(int ICSID) => GetDataBy("PBX_RTPConnectionBuilderSelect", "@ICSID", ICSID);
    }
}
