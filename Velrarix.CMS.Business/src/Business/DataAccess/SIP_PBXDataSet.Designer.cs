namespace Velrarix.CMS.Business.DataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SIP_PBXDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PBXDataTable : global::System.Data.TypedTableBase<PBXRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPBXType = new global::System.Data.DataColumn("PBXType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPBXType);
                this.columnrv = new global::System.Data.DataColumn("rv", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrv);
                this.columnInternationalAccessCode = new global::System.Data.DataColumn("InternationalAccessCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInternationalAccessCode);
                this.columnMaxLengthInboundCallInternal = new global::System.Data.DataColumn("MaxLengthInboundCallInternal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLengthInboundCallInternal);
                this.columnMaxLengthInboundCallLocal = new global::System.Data.DataColumn("MaxLengthInboundCallLocal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLengthInboundCallLocal);
                this.columnMaxLengthInboundCallNational = new global::System.Data.DataColumn("MaxLengthInboundCallNational", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLengthInboundCallNational);
                this.columnMaxLengthOutboundCallInternal = new global::System.Data.DataColumn("MaxLengthOutboundCallInternal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLengthOutboundCallInternal);
                this.columnMaxLengthOutboundCallLocal = new global::System.Data.DataColumn("MaxLengthOutboundCallLocal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLengthOutboundCallLocal);
                this.columnMaxLengthOutboundCallNational = new global::System.Data.DataColumn("MaxLengthOutboundCallNational", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLengthOutboundCallNational);
                this.columnPrefixInboundCallInternal = new global::System.Data.DataColumn("PrefixInboundCallInternal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixInboundCallInternal);
                this.columnPrefixInboundCallLocal = new global::System.Data.DataColumn("PrefixInboundCallLocal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixInboundCallLocal);
                this.columnPrefixInboundCallNational = new global::System.Data.DataColumn("PrefixInboundCallNational", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixInboundCallNational);
                this.columnPrefixInboundCallInternational = new global::System.Data.DataColumn("PrefixInboundCallInternational", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixInboundCallInternational);
                this.columnPrefixOutboundCallInternal = new global::System.Data.DataColumn("PrefixOutboundCallInternal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixOutboundCallInternal);
                this.columnPrefixOutboundCallLocal = new global::System.Data.DataColumn("PrefixOutboundCallLocal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixOutboundCallLocal);
                this.columnPrefixOutboundCallNational = new global::System.Data.DataColumn("PrefixOutboundCallNational", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixOutboundCallNational);
                this.columnPrefixOutboundCallInternational = new global::System.Data.DataColumn("PrefixOutboundCallInternational", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixOutboundCallInternational);
                this.columnTftpServer = new global::System.Data.DataColumn("TftpServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTftpServer);
                this.columnBackupTftpServer = new global::System.Data.DataColumn("BackupTftpServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackupTftpServer);
                this.columnRegistrarAddress = new global::System.Data.DataColumn("RegistrarAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrarAddress);
                this.columnRegistrarAddress_U = new global::System.Data.DataColumn("RegistrarAddress_U", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrarAddress_U);
                this.columnDomain = new global::System.Data.DataColumn("Domain", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDomain);
                this.columnPort = new global::System.Data.DataColumn("Port", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPort);
                this.columnMeetMeEnabled = new global::System.Data.DataColumn("MeetMeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeetMeEnabled);
                this.columnAdHocEnabled = new global::System.Data.DataColumn("AdHocEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdHocEnabled);
                this.columnSNMPLocation = new global::System.Data.DataColumn("SNMPLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPLocation);
                this.columnSNMPContact = new global::System.Data.DataColumn("SNMPContact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPContact);
                this.columnSNMPTrapAddressID1 = new global::System.Data.DataColumn("SNMPTrapAddressID1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPTrapAddressID1);
                this.columnSNMPTrapAddressID2 = new global::System.Data.DataColumn("SNMPTrapAddressID2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPTrapAddressID2);
                this.columnLiveUpdatesEnabled = new global::System.Data.DataColumn("LiveUpdatesEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiveUpdatesEnabled);
                this.columnSecondaryPbxID = new global::System.Data.DataColumn("SecondaryPbxID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryPbxID);
                this.columnTertiaryPbxID = new global::System.Data.DataColumn("TertiaryPbxID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTertiaryPbxID);
                this.columnSipTrunkPort = new global::System.Data.DataColumn("SipTrunkPort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSipTrunkPort);
                this.columnSipTrunkDestinationAddress = new global::System.Data.DataColumn("SipTrunkDestinationAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSipTrunkDestinationAddress);
                this.columnSipTrunkDestinationPort = new global::System.Data.DataColumn("SipTrunkDestinationPort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSipTrunkDestinationPort);
                this.columnMediaResourceLimit = new global::System.Data.DataColumn("MediaResourceLimit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMediaResourceLimit);
                this.columnRegistrationDelay = new global::System.Data.DataColumn("RegistrationDelay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrationDelay);
                this.columnRegistrationTimeout = new global::System.Data.DataColumn("RegistrationTimeout", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrationTimeout);
                this.columnRegistrationAttempts = new global::System.Data.DataColumn("RegistrationAttempts", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrationAttempts);
                this.columnNTPServerAddressID = new global::System.Data.DataColumn("NTPServerAddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNTPServerAddressID);
                this.columnBackupNTPServerAddressID = new global::System.Data.DataColumn("BackupNTPServerAddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackupNTPServerAddressID);
                this.columnNTPTimezone = new global::System.Data.DataColumn("NTPTimezone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNTPTimezone);
                this.columnSipTrunkDestinationType = new global::System.Data.DataColumn("SipTrunkDestinationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSipTrunkDestinationType);
                this.columnSipTrunkProtocol = new global::System.Data.DataColumn("SipTrunkProtocol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSipTrunkProtocol);
                this.columnLocale = new global::System.Data.DataColumn("Locale", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocale);
                this.columnOnHoldTone = new global::System.Data.DataColumn("OnHoldTone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHoldTone);
                this.columnICSResilienceMode = new global::System.Data.DataColumn("ICSResilienceMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICSResilienceMode);
                this.columnGlobalMutingDefault = new global::System.Data.DataColumn("GlobalMutingDefault", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalMutingDefault);
                this.columnDropConferenceOnRemoteDisconnect = new global::System.Data.DataColumn("DropConferenceOnRemoteDisconnect", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDropConferenceOnRemoteDisconnect);
                this.columnSnmpId = new global::System.Data.DataColumn("SnmpId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSnmpId);
                this.columnSipSignallingProtocol = new global::System.Data.DataColumn("SipSignallingProtocol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSipSignallingProtocol);
                this.columnRegistrationPeriod = new global::System.Data.DataColumn("RegistrationPeriod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrationPeriod);
                this.columnCMSServerID = new global::System.Data.DataColumn("CMSServerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMSServerID);
                this.columnDeviceFailoverMode = new global::System.Data.DataColumn("DeviceFailoverMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceFailoverMode);
                this.columnSNMPVersion = new global::System.Data.DataColumn("SNMPVersion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPVersion);
                this.columnSNMPEnabled = new global::System.Data.DataColumn("SNMPEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPEnabled);
                this.columnMediaRtpSipId = new global::System.Data.DataColumn("MediaRtpSipId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMediaRtpSipId);
                this.columnFileTransferOptions = new global::System.Data.DataColumn("FileTransferOptions", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileTransferOptions);
                this.columnRegistrarIP6Address = new global::System.Data.DataColumn("RegistrarIP6Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrarIP6Address);
                this.columnRegistrarIP6Address_U = new global::System.Data.DataColumn("RegistrarIP6Address_U", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrarIP6Address_U);
                this.columnTftpIP6Server = new global::System.Data.DataColumn("TftpIP6Server", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTftpIP6Server);
                this.columnBackupTftpIP6Server = new global::System.Data.DataColumn("BackupTftpIP6Server", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackupTftpIP6Server);
                this.columnOutOfService = new global::System.Data.DataColumn("OutOfService", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutOfService);
                this.columnGuid = new global::System.Data.DataColumn("Guid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuid);
                this.columnLicensingGuid = new global::System.Data.DataColumn("LicensingGuid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicensingGuid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 255;
                this.columnPBXType.AllowDBNull = false;
                this.columnrv.ReadOnly = true;
                this.columnInternationalAccessCode.AllowDBNull = false;
                this.columnInternationalAccessCode.DefaultValue = ((object)("00"));
                this.columnInternationalAccessCode.MaxLength = 10;
                this.columnMaxLengthInboundCallInternal.AllowDBNull = false;
                this.columnMaxLengthInboundCallInternal.DefaultValue = ((object)(4));
                this.columnMaxLengthInboundCallLocal.AllowDBNull = false;
                this.columnMaxLengthInboundCallLocal.DefaultValue = ((object)(4));
                this.columnMaxLengthInboundCallNational.AllowDBNull = false;
                this.columnMaxLengthInboundCallNational.DefaultValue = ((object)(10));
                this.columnMaxLengthOutboundCallInternal.AllowDBNull = false;
                this.columnMaxLengthOutboundCallInternal.DefaultValue = ((object)(4));
                this.columnMaxLengthOutboundCallLocal.AllowDBNull = false;
                this.columnMaxLengthOutboundCallLocal.DefaultValue = ((object)(6));
                this.columnMaxLengthOutboundCallNational.AllowDBNull = false;
                this.columnMaxLengthOutboundCallNational.DefaultValue = ((object)(11));
                this.columnPrefixInboundCallInternal.AllowDBNull = false;
                this.columnPrefixInboundCallInternal.DefaultValue = ((object)(""));
                this.columnPrefixInboundCallInternal.MaxLength = 10;
                this.columnPrefixInboundCallLocal.AllowDBNull = false;
                this.columnPrefixInboundCallLocal.DefaultValue = ((object)(""));
                this.columnPrefixInboundCallLocal.MaxLength = 10;
                this.columnPrefixInboundCallNational.AllowDBNull = false;
                this.columnPrefixInboundCallNational.DefaultValue = ((object)(""));
                this.columnPrefixInboundCallNational.MaxLength = 10;
                this.columnPrefixInboundCallInternational.AllowDBNull = false;
                this.columnPrefixInboundCallInternational.DefaultValue = ((object)(""));
                this.columnPrefixInboundCallInternational.MaxLength = 10;
                this.columnPrefixOutboundCallInternal.AllowDBNull = false;
                this.columnPrefixOutboundCallInternal.DefaultValue = ((object)(""));
                this.columnPrefixOutboundCallInternal.MaxLength = 10;
                this.columnPrefixOutboundCallLocal.AllowDBNull = false;
                this.columnPrefixOutboundCallLocal.DefaultValue = ((object)(""));
                this.columnPrefixOutboundCallLocal.MaxLength = 10;
                this.columnPrefixOutboundCallNational.AllowDBNull = false;
                this.columnPrefixOutboundCallNational.DefaultValue = ((object)(""));
                this.columnPrefixOutboundCallNational.MaxLength = 10;
                this.columnPrefixOutboundCallInternational.AllowDBNull = false;
                this.columnPrefixOutboundCallInternational.DefaultValue = ((object)(""));
                this.columnPrefixOutboundCallInternational.MaxLength = 10;
                this.columnTftpServer.MaxLength = 255;
                this.columnBackupTftpServer.MaxLength = 255;
                this.columnRegistrarAddress.MaxLength = 255;
                this.columnRegistrarAddress_U.ReadOnly = true;
                this.columnDomain.MaxLength = 255;
                this.columnPort.AllowDBNull = false;
                this.columnPort.DefaultValue = ((object)(5060));
                this.columnMeetMeEnabled.AllowDBNull = false;
                this.columnMeetMeEnabled.DefaultValue = ((object)(false));
                this.columnAdHocEnabled.AllowDBNull = false;
                this.columnAdHocEnabled.DefaultValue = ((object)(false));
                this.columnSNMPLocation.MaxLength = 255;
                this.columnSNMPContact.MaxLength = 255;
                this.columnLiveUpdatesEnabled.AllowDBNull = false;
                this.columnLiveUpdatesEnabled.DefaultValue = ((object)(true));
                this.columnSipTrunkPort.AllowDBNull = false;
                this.columnSipTrunkPort.DefaultValue = ((object)(5080));
                this.columnSipTrunkDestinationAddress.MaxLength = 255;
                this.columnSipTrunkDestinationPort.AllowDBNull = false;
                this.columnSipTrunkDestinationPort.DefaultValue = ((object)(5060));
                this.columnMediaResourceLimit.AllowDBNull = false;
                this.columnMediaResourceLimit.DefaultValue = ((object)(300));
                this.columnRegistrationDelay.AllowDBNull = false;
                this.columnRegistrationDelay.DefaultValue = ((object)(30));
                this.columnRegistrationTimeout.AllowDBNull = false;
                this.columnRegistrationTimeout.DefaultValue = ((object)(30));
                this.columnRegistrationAttempts.AllowDBNull = false;
                this.columnRegistrationAttempts.DefaultValue = ((object)(3));
                this.columnNTPTimezone.AllowDBNull = false;
                this.columnNTPTimezone.DefaultValue = ((object)(9));
                this.columnSipTrunkDestinationType.AllowDBNull = false;
                this.columnSipTrunkDestinationType.DefaultValue = ((object)(0));
                this.columnSipTrunkProtocol.AllowDBNull = false;
                this.columnSipTrunkProtocol.DefaultValue = ((object)(0));
                this.columnLocale.AllowDBNull = false;
                this.columnLocale.DefaultValue = ((object)(0));
                this.columnOnHoldTone.AllowDBNull = false;
                this.columnOnHoldTone.DefaultValue = ((object)(true));
                this.columnICSResilienceMode.AllowDBNull = false;
                this.columnICSResilienceMode.DefaultValue = ((object)(false));
                this.columnGlobalMutingDefault.AllowDBNull = false;
                this.columnGlobalMutingDefault.DefaultValue = ((object)(false));
                this.columnDropConferenceOnRemoteDisconnect.AllowDBNull = false;
                this.columnDropConferenceOnRemoteDisconnect.DefaultValue = ((object)(false));
                this.columnSipSignallingProtocol.AllowDBNull = false;
                this.columnSipSignallingProtocol.DefaultValue = ((object)(0));
                this.columnRegistrationPeriod.AllowDBNull = false;
                this.columnRegistrationPeriod.DefaultValue = ((object)(600));
                this.columnDeviceFailoverMode.AllowDBNull = false;
                this.columnDeviceFailoverMode.DefaultValue = ((object)(0));
                this.columnSNMPVersion.AllowDBNull = false;
                this.columnSNMPVersion.DefaultValue = ((object)(3));
                this.columnSNMPEnabled.AllowDBNull = false;
                this.columnSNMPEnabled.DefaultValue = ((object)(false));
                this.columnFileTransferOptions.AllowDBNull = false;
                this.columnFileTransferOptions.DefaultValue = ((object)(2));
                this.columnRegistrarIP6Address.MaxLength = 39;
                this.columnRegistrarIP6Address_U.ReadOnly = true;
                this.columnTftpIP6Server.MaxLength = 39;
                this.columnBackupTftpIP6Server.MaxLength = 39;
                this.columnOutOfService.AllowDBNull = false;
                this.columnOutOfService.DefaultValue = ((object)(false));
                this.columnGuid.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public PBXRow NewPBXRow() {
                return ((PBXRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PBXRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PBXRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PBXRowChanged != null)) {
                    this.PBXRowChanged(this, new PBXRowChangeEvent(((PBXRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PBXRowChanging != null)) {
                    this.PBXRowChanging(this, new PBXRowChangeEvent(((PBXRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PBXRowDeleted != null)) {
                    this.PBXRowDeleted(this, new PBXRowChangeEvent(((PBXRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PBXRowDeleting != null)) {
                    this.PBXRowDeleting(this, new PBXRowChangeEvent(((PBXRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemovePBXRow(PBXRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SIP_PBXDataSet ds = new SIP_PBXDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PBXDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PBXAppearanceDataTable : global::System.Data.TypedTableBase<PBXAppearanceRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnLongLabel;
            
            private global::System.Data.DataColumn columnPBX_ID;
            
            private global::System.Data.DataColumn columnScheme;
            
            private global::System.Data.DataColumn columnShortLabel;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnrv;
            
            private global::System.Data.DataColumn columnAudioCodec;
            
            private global::System.Data.DataColumn columnAuthenticationName;
            
            private global::System.Data.DataColumn columnJitterBufferSize;
            
            private global::System.Data.DataColumn columnOwnerID;
            
            private global::System.Data.DataColumn columnPacketSize;
            
            private global::System.Data.DataColumn columnMaxAppearances;
            
            private global::System.Data.DataColumn columnRecieveMessageWaitingIndication;
            
            private global::System.Data.DataColumn columnDestinationAddress;
            
            private global::System.Data.DataColumn columnDestinationShortLabel;
            
            private global::System.Data.DataColumn columnDestinationLongLabel;
            
            private global::System.Data.DataColumn columnOutboundCalls;
            
            private global::System.Data.DataColumn columnCallPickup;
            
            private global::System.Data.DataColumn columnGlobalMuting;
            
            private global::System.Data.DataColumn columnGuid;
            
            private global::System.Data.DataColumn columnAuthenticationPasswordSecurityStamp;
            
            private global::System.Data.DataColumn columnAuthenticationPassword;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public PBXAppearanceDataTable() {
                this.TableName = "PBXAppearance";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal PBXAppearanceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected PBXAppearanceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
        }
    }
}
