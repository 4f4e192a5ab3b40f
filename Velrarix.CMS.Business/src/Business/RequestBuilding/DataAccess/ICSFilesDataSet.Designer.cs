#pragma warning disable 1591

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ICSFilesDataSet : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ICSBuilderDataTable : global::System.Data.TypedTableBase<ICSBuilderRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ICSBuilderRow AddICSBuilderRow(string Name, string RegistrarAddress, int Port, string SNMPLocation, string SNMPContact, string SNMPAuthenticationName, int SNMPAuthenticationScheme, string TrapAddress1, string TrapAddress2, bool LiveUpdatesEnabled, int SipTrunkPort, int MediaResourceLimit, int PreferredCodec, string NTPServerAddress, string BackupNTPServerAddress, int NTPTimezone, string NTPTimezoneCommsString, int Locale, bool OnHoldTone, bool ICSResilienceMode, bool DropConferenceOnRemoteDisconnect, string snmpta1, string snmpta2, string snmpta3, string snmpta4, string snmpta5, string snmpta6, string snmpta7, string snmpta8, string snmpta9, string snmpta10, string udp, int RegistrationPeriod, string snmpcs1, string snmpcs2, string snmpcs3, string snmpcs4, string snmpcs5, string snmpcs6, string snmpcs7, string snmpcs8, string snmpcs9, string snmpcs10, int SNMPVersion, bool SNMPEnabled, byte RtpDscpValue, byte SipSignallingDscpValue, int FileTransferOptions, int SNMPEncryptionScheme, string RegistrarIP6Address, byte[] SNMPEncryptionSecurityStamp, byte[] SNMPAuthenticationPassword, byte[] SNMPEncryptionPassword, System.Guid LicensingGuid, string ExternalConnectionsProductKey, string ExternalConnectionsActivationKey, int ExternalConnectionsLicenceCount, long ExternalConnectionsLicenceExpiryDate, bool BypassMedia) {
                ICSBuilderRow rowICSBuilderRow = ((ICSBuilderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        RegistrarAddress,
                        Port,
                        SNMPLocation,
                        SNMPContact,
                        SNMPAuthenticationName,
                        SNMPAuthenticationScheme,
                        TrapAddress1,
                        TrapAddress2,
                        LiveUpdatesEnabled,
                        SipTrunkPort,
                        MediaResourceLimit,
                        PreferredCodec,
                        NTPServerAddress,
                        BackupNTPServerAddress,
                        NTPTimezone,
                        NTPTimezoneCommsString,
                        Locale,
                        OnHoldTone,
                        ICSResilienceMode,
                        DropConferenceOnRemoteDisconnect,
                        snmpta1,
                        snmpta2,
                        snmpta3,
                        snmpta4,
                        snmpta5,
                        snmpta6,
                        snmpta7,
                        snmpta8,
                        snmpta9,
                        snmpta10,
                        udp,
                        RegistrationPeriod,
                        snmpcs1,
                        snmpcs2,
                        snmpcs3,
                        snmpcs4,
                        snmpcs5,
                        snmpcs6,
                        snmpcs7,
                        snmpcs8,
                        snmpcs9,
                        snmpcs10,
                        SNMPVersion,
                        SNMPEnabled,
                        RtpDscpValue,
                        SipSignallingDscpValue,
                        FileTransferOptions,
                        SNMPEncryptionScheme,
                        RegistrarIP6Address,
                        SNMPEncryptionSecurityStamp,
                        SNMPAuthenticationPassword,
                        SNMPEncryptionPassword,
                        LicensingGuid,
                        ExternalConnectionsProductKey,
                        ExternalConnectionsActivationKey,
                        ExternalConnectionsLicenceCount,
                        ExternalConnectionsLicenceExpiryDate,
                        BypassMedia};
                rowICSBuilderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowICSBuilderRow);
                return rowICSBuilderRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ICSBuilderRow FindByID(int ID) {
                return ((ICSBuilderRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ICSBuilderDataTable cln = ((ICSBuilderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ICSBuilderDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnRegistrarAddress = base.Columns["RegistrarAddress"];
                this.columnPort = base.Columns["Port"];
                this.columnSNMPLocation = base.Columns["SNMPLocation"];
                this.columnSNMPContact = base.Columns["SNMPContact"];
                this.columnSNMPAuthenticationName = base.Columns["SNMPAuthenticationName"];
                this.columnSNMPAuthenticationScheme = base.Columns["SNMPAuthenticationScheme"];
                this.columnTrapAddress1 = base.Columns["TrapAddress1"];
                this.columnTrapAddress2 = base.Columns["TrapAddress2"];
                this.columnLiveUpdatesEnabled = base.Columns["LiveUpdatesEnabled"];
                this.columnSipTrunkPort = base.Columns["SipTrunkPort"];
                this.columnMediaResourceLimit = base.Columns["MediaResourceLimit"];
                this.columnPreferredCodec = base.Columns["PreferredCodec"];
                this.columnNTPServerAddress = base.Columns["NTPServerAddress"];
                this.columnBackupNTPServerAddress = base.Columns["BackupNTPServerAddress"];
                this.columnNTPTimezone = base.Columns["NTPTimezone"];
                this.columnNTPTimezoneCommsString = base.Columns["NTPTimezoneCommsString"];
                this.columnLocale = base.Columns["Locale"];
                this.columnOnHoldTone = base.Columns["OnHoldTone"];
                this.columnICSResilienceMode = base.Columns["ICSResilienceMode"];
                this.columnDropConferenceOnRemoteDisconnect = base.Columns["DropConferenceOnRemoteDisconnect"];
                this.columnsnmpta1 = base.Columns["snmpta1"];
                this.columnsnmpta2 = base.Columns["snmpta2"];
                this.columnsnmpta3 = base.Columns["snmpta3"];
                this.columnsnmpta4 = base.Columns["snmpta4"];
                this.columnsnmpta5 = base.Columns["snmpta5"];
                this.columnsnmpta6 = base.Columns["snmpta6"];
                this.columnsnmpta7 = base.Columns["snmpta7"];
                this.columnsnmpta8 = base.Columns["snmpta8"];
                this.columnsnmpta9 = base.Columns["snmpta9"];
                this.columnsnmpta10 = base.Columns["snmpta10"];
                this.columnudp = base.Columns["udp"];
                this.columnRegistrationPeriod = base.Columns["RegistrationPeriod"];
                this.columnsnmpcs1 = base.Columns["snmpcs1"];
                this.columnsnmpcs2 = base.Columns["snmpcs2"];
                this.columnsnmpcs3 = base.Columns["snmpcs3"];
                this.columnsnmpcs4 = base.Columns["snmpcs4"];
                this.columnsnmpcs5 = base.Columns["snmpcs5"];
                this.columnsnmpcs6 = base.Columns["snmpcs6"];
                this.columnsnmpcs7 = base.Columns["snmpcs7"];
                this.columnsnmpcs8 = base.Columns["snmpcs8"];
                this.columnsnmpcs9 = base.Columns["snmpcs9"];
                this.columnsnmpcs10 = base.Columns["snmpcs10"];
                this.columnSNMPVersion = base.Columns["SNMPVersion"];
                this.columnSNMPEnabled = base.Columns["SNMPEnabled"];
                this.columnRtpDscpValue = base.Columns["RtpDscpValue"];
                this.columnSipSignallingDscpValue = base.Columns["SipSignallingDscpValue"];
                this.columnFileTransferOptions = base.Columns["FileTransferOptions"];
                this.columnSNMPEncryptionScheme = base.Columns["SNMPEncryptionScheme"];
                this.columnRegistrarIP6Address = base.Columns["RegistrarIP6Address"];
                this.columnSNMPEncryptionSecurityStamp = base.Columns["SNMPEncryptionSecurityStamp"];
                this.columnSNMPAuthenticationPassword = base.Columns["SNMPAuthenticationPassword"];
                this.columnSNMPEncryptionPassword = base.Columns["SNMPEncryptionPassword"];
                this.columnLicensingGuid = base.Columns["LicensingGuid"];
                this.columnExternalConnectionsProductKey = base.Columns["ExternalConnectionsProductKey"];
                this.columnExternalConnectionsActivationKey = base.Columns["ExternalConnectionsActivationKey"];
                this.columnExternalConnectionsLicenceCount = base.Columns["ExternalConnectionsLicenceCount"];
                this.columnExternalConnectionsLicenceExpiryDate = base.Columns["ExternalConnectionsLicenceExpiryDate"];
                this.columnBypassMedia = base.Columns["BypassMedia"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnRegistrarAddress = new global::System.Data.DataColumn("RegistrarAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrarAddress);
                this.columnPort = new global::System.Data.DataColumn("Port", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPort);
                this.columnSNMPLocation = new global::System.Data.DataColumn("SNMPLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPLocation);
                this.columnSNMPContact = new global::System.Data.DataColumn("SNMPContact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPContact);
                this.columnSNMPAuthenticationName = new global::System.Data.DataColumn("SNMPAuthenticationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPAuthenticationName);
                this.columnSNMPAuthenticationScheme = new global::System.Data.DataColumn("SNMPAuthenticationScheme", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPAuthenticationScheme);
                this.columnTrapAddress1 = new global::System.Data.DataColumn("TrapAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrapAddress1);
                this.columnTrapAddress2 = new global::System.Data.DataColumn("TrapAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrapAddress2);
                this.columnLiveUpdatesEnabled = new global::System.Data.DataColumn("LiveUpdatesEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiveUpdatesEnabled);
                this.columnSipTrunkPort = new global::System.Data.DataColumn("SipTrunkPort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSipTrunkPort);
                this.columnMediaResourceLimit = new global::System.Data.DataColumn("MediaResourceLimit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMediaResourceLimit);
                this.columnPreferredCodec = new global::System.Data.DataColumn("PreferredCodec", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredCodec);
                this.columnNTPServerAddress = new global::System.Data.DataColumn("NTPServerAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNTPServerAddress);
                this.columnBackupNTPServerAddress = new global::System.Data.DataColumn("BackupNTPServerAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackupNTPServerAddress);
                this.columnNTPTimezone = new global::System.Data.DataColumn("NTPTimezone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNTPTimezone);
                this.columnNTPTimezoneCommsString = new global::System.Data.DataColumn("NTPTimezoneCommsString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNTPTimezoneCommsString);
                this.columnLocale = new global::System.Data.DataColumn("Locale", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocale);
                this.columnOnHoldTone = new global::System.Data.DataColumn("OnHoldTone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnHoldTone);
                this.columnICSResilienceMode = new global::System.Data.DataColumn("ICSResilienceMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICSResilienceMode);
                this.columnDropConferenceOnRemoteDisconnect = new global::System.Data.DataColumn("DropConferenceOnRemoteDisconnect", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDropConferenceOnRemoteDisconnect);
                this.columnsnmpta1 = new global::System.Data.DataColumn("snmpta1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta1);
                this.columnsnmpta2 = new global::System.Data.DataColumn("snmpta2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta2);
                this.columnsnmpta3 = new global::System.Data.DataColumn("snmpta3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta3);
                this.columnsnmpta4 = new global::System.Data.DataColumn("snmpta4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta4);
                this.columnsnmpta5 = new global::System.Data.DataColumn("snmpta5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta5);
                this.columnsnmpta6 = new global::System.Data.DataColumn("snmpta6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta6);
                this.columnsnmpta7 = new global::System.Data.DataColumn("snmpta7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta7);
                this.columnsnmpta8 = new global::System.Data.DataColumn("snmpta8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta8);
                this.columnsnmpta9 = new global::System.Data.DataColumn("snmpta9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta9);
                this.columnsnmpta10 = new global::System.Data.DataColumn("snmpta10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpta10);
                this.columnudp = new global::System.Data.DataColumn("udp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnudp);
                this.columnRegistrationPeriod = new global::System.Data.DataColumn("RegistrationPeriod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrationPeriod);
                this.columnsnmpcs1 = new global::System.Data.DataColumn("snmpcs1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs1);
                this.columnsnmpcs2 = new global::System.Data.DataColumn("snmpcs2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs2);
                this.columnsnmpcs3 = new global::System.Data.DataColumn("snmpcs3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs3);
                this.columnsnmpcs4 = new global::System.Data.DataColumn("snmpcs4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs4);
                this.columnsnmpcs5 = new global::System.Data.DataColumn("snmpcs5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs5);
                this.columnsnmpcs6 = new global::System.Data.DataColumn("snmpcs6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs6);
                this.columnsnmpcs7 = new global::System.Data.DataColumn("snmpcs7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs7);
                this.columnsnmpcs8 = new global::System.Data.DataColumn("snmpcs8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs8);
                this.columnsnmpcs9 = new global::System.Data.DataColumn("snmpcs9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs9);
                this.columnsnmpcs10 = new global::System.Data.DataColumn("snmpcs10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnmpcs10);
                this.columnSNMPVersion = new global::System.Data.DataColumn("SNMPVersion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPVersion);
                this.columnSNMPEnabled = new global::System.Data.DataColumn("SNMPEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPEnabled);
                this.columnRtpDscpValue = new global::System.Data.DataColumn("RtpDscpValue", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRtpDscpValue);
                this.columnSipSignallingDscpValue = new global::System.Data.DataColumn("SipSignallingDscpValue", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSipSignallingDscpValue);
                this.columnFileTransferOptions = new global::System.Data.DataColumn("FileTransferOptions", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileTransferOptions);
                this.columnSNMPEncryptionScheme = new global::System.Data.DataColumn("SNMPEncryptionScheme", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPEncryptionScheme);
                this.columnRegistrarIP6Address = new global::System.Data.DataColumn("RegistrarIP6Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrarIP6Address);
                this.columnSNMPEncryptionSecurityStamp = new global::System.Data.DataColumn("SNMPEncryptionSecurityStamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPEncryptionSecurityStamp);
                this.columnSNMPAuthenticationPassword = new global::System.Data.DataColumn("SNMPAuthenticationPassword", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPAuthenticationPassword);
                this.columnSNMPEncryptionPassword = new global::System.Data.DataColumn("SNMPEncryptionPassword", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNMPEncryptionPassword);
                this.columnLicensingGuid = new global::System.Data.DataColumn("LicensingGuid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicensingGuid);
                this.columnExternalConnectionsProductKey = new global::System.Data.DataColumn("ExternalConnectionsProductKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExternalConnectionsProductKey);
                this.columnExternalConnectionsActivationKey = new global::System.Data.DataColumn("ExternalConnectionsActivationKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExternalConnectionsActivationKey);
                this.columnExternalConnectionsLicenceCount = new global::System.Data.DataColumn("ExternalConnectionsLicenceCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExternalConnectionsLicenceCount);
                this.columnExternalConnectionsLicenceExpiryDate = new global::System.Data.DataColumn("ExternalConnectionsLicenceExpiryDate", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExternalConnectionsLicenceExpiryDate);
                this.columnBypassMedia = new global::System.Data.DataColumn("BypassMedia", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBypassMedia);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 255;
                this.columnRegistrarAddress.MaxLength = 255;
                this.columnPort.AllowDBNull = false;
                this.columnSNMPLocation.MaxLength = 255;
                this.columnSNMPContact.MaxLength = 255;
                this.columnSNMPAuthenticationName.MaxLength = 255;
                this.columnSNMPAuthenticationScheme.AllowDBNull = false;
                this.columnTrapAddress1.MaxLength = 39;
                this.columnTrapAddress2.MaxLength = 39;
                this.columnLiveUpdatesEnabled.AllowDBNull = false;
                this.columnSipTrunkPort.AllowDBNull = false;
                this.columnMediaResourceLimit.AllowDBNull = false;
                this.columnPreferredCodec.AllowDBNull = false;
                this.columnNTPServerAddress.MaxLength = 255;
                this.columnBackupNTPServerAddress.MaxLength = 255;
                this.columnNTPTimezone.AllowDBNull = false;
                this.columnLocale.AllowDBNull = false;
                this.columnOnHoldTone.AllowDBNull = false;
                this.columnICSResilienceMode.AllowDBNull = false;
                this.columnDropConferenceOnRemoteDisconnect.AllowDBNull = false;
                this.columnsnmpta1.ReadOnly = true;
                this.columnsnmpta1.MaxLength = 39;
                this.columnsnmpta2.ReadOnly = true;
                this.columnsnmpta2.MaxLength = 39;
                this.columnsnmpta3.ReadOnly = true;
                this.columnsnmpta3.MaxLength = 39;
                this.columnsnmpta4.ReadOnly = true;
                this.columnsnmpta4.MaxLength = 39;
                this.columnsnmpta5.ReadOnly = true;
                this.columnsnmpta5.MaxLength = 39;
                this.columnsnmpta6.ReadOnly = true;
                this.columnsnmpta6.MaxLength = 39;
                this.columnsnmpta7.ReadOnly = true;
                this.columnsnmpta7.MaxLength = 39;
                this.columnsnmpta8.ReadOnly = true;
                this.columnsnmpta8.MaxLength = 39;
                this.columnsnmpta9.ReadOnly = true;
                this.columnsnmpta9.MaxLength = 39;
                this.columnsnmpta10.ReadOnly = true;
                this.columnsnmpta10.MaxLength = 39;
                this.columnudp.ReadOnly = true;
                this.columnudp.MaxLength = 1;
                this.columnRegistrationPeriod.AllowDBNull = false;
                this.columnsnmpcs1.ReadOnly = true;
                this.columnsnmpcs1.MaxLength = 16;
                this.columnsnmpcs2.ReadOnly = true;
                this.columnsnmpcs2.MaxLength = 16;
                this.columnsnmpcs3.ReadOnly = true;
                this.columnsnmpcs3.MaxLength = 16;
                this.columnsnmpcs4.ReadOnly = true;
                this.columnsnmpcs4.MaxLength = 16;
                this.columnsnmpcs5.ReadOnly = true;
                this.columnsnmpcs5.MaxLength = 16;
                this.columnsnmpcs6.ReadOnly = true;
                this.columnsnmpcs6.MaxLength = 16;
                this.columnsnmpcs7.ReadOnly = true;
                this.columnsnmpcs7.MaxLength = 16;
                this.columnsnmpcs8.ReadOnly = true;
                this.columnsnmpcs8.MaxLength = 16;
                this.columnsnmpcs9.ReadOnly = true;
                this.columnsnmpcs9.MaxLength = 16;
                this.columnsnmpcs10.ReadOnly = true;
                this.columnsnmpcs10.MaxLength = 16;
                this.columnSNMPVersion.AllowDBNull = false;
                this.columnSNMPEnabled.AllowDBNull = false;
                this.columnRtpDscpValue.AllowDBNull = false;
                this.columnSipSignallingDscpValue.AllowDBNull = false;
                this.columnFileTransferOptions.AllowDBNull = false;
                this.columnSNMPEncryptionScheme.AllowDBNull = false;
                this.columnRegistrarIP6Address.MaxLength = 39;
                this.columnExternalConnectionsProductKey.MaxLength = 39;
                this.columnExternalConnectionsActivationKey.MaxLength = 39;
                this.columnExternalConnectionsLicenceCount.ReadOnly = true;
                this.columnExternalConnectionsLicenceExpiryDate.ReadOnly = true;
                this.columnBypassMedia.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ICSBuilderRow NewICSBuilderRow() {
                return ((ICSBuilderRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ICSBuilderRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ICSBuilderRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ICSBuilderRowChanged != null)) {
                    this.ICSBuilderRowChanged(this, new ICSBuilderRowChangeEvent(((ICSBuilderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ICSBuilderRowChanging != null)) {
                    this.ICSBuilderRowChanging(this, new ICSBuilderRowChangeEvent(((ICSBuilderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ICSBuilderRowDeleted != null)) {
                    this.ICSBuilderRowDeleted(this, new ICSBuilderRowChangeEvent(((ICSBuilderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ICSBuilderRowDeleting != null)) {
                    this.ICSBuilderRowDeleting(this, new ICSBuilderRowChangeEvent(((ICSBuilderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveICSBuilderRow(ICSBuilderRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
