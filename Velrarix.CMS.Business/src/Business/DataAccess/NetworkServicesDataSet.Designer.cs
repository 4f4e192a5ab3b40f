namespace Velrarix.CMS.Business.DataAccess {
    public partial class NetworkServicesDataSet : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            NetworkServicesDataSet cln = ((NetworkServicesDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["CDSServer"] != null)) {
                    base.Tables.Add(new CDSServerDataTable(ds.Tables["CDSServer"]));
                }
                if ((ds.Tables["CDSServerAddress"] != null)) {
                    base.Tables.Add(new CDSServerAddressDataTable(ds.Tables["CDSServerAddress"]));
                }
                if ((ds.Tables["CMSServer"] != null)) {
                    base.Tables.Add(new CMSServerDataTable(ds.Tables["CMSServer"]));
                }
                if ((ds.Tables["CMSServerAddress"] != null)) {
                    base.Tables.Add(new CMSServerAddressDataTable(ds.Tables["CMSServerAddress"]));
                }
                if ((ds.Tables["DNSServer"] != null)) {
                    base.Tables.Add(new DNSServerDataTable(ds.Tables["DNSServer"]));
                }
                if ((ds.Tables["DNSServerAddress"] != null)) {
                    base.Tables.Add(new DNSServerAddressDataTable(ds.Tables["DNSServerAddress"]));
                }
                if ((ds.Tables["NTPServer"] != null)) {
                    base.Tables.Add(new NTPServerDataTable(ds.Tables["NTPServer"]));
                }
                if ((ds.Tables["NTPServerAddress"] != null)) {
                    base.Tables.Add(new NTPServerAddressDataTable(ds.Tables["NTPServerAddress"]));
                }
                if ((ds.Tables["SNMPManager"] != null)) {
                    base.Tables.Add(new SNMPManagerDataTable(ds.Tables["SNMPManager"]));
                }
                if ((ds.Tables["SNMPManagerAddress"] != null)) {
                    base.Tables.Add(new SNMPManagerAddressDataTable(ds.Tables["SNMPManagerAddress"]));
                }
                if ((ds.Tables["DefaultGateway"] != null)) {
                    base.Tables.Add(new DefaultGatewayDataTable(ds.Tables["DefaultGateway"]));
                }
                if ((ds.Tables["VoiceRecorder"] != null)) {
                    base.Tables.Add(new VoiceRecorderDataTable(ds.Tables["VoiceRecorder"]));
                }
                if ((ds.Tables["VoiceRecorderAddress"] != null)) {
                    base.Tables.Add(new VoiceRecorderAddressDataTable(ds.Tables["VoiceRecorderAddress"]));
                }
                if ((ds.Tables["TranslationService"] != null)) {
                    base.Tables.Add(new TranslationServiceDataTable(ds.Tables["TranslationService"]));
                }
                if ((ds.Tables["TranslationServiceAddress"] != null)) {
                    base.Tables.Add(new TranslationServiceAddressDataTable(ds.Tables["TranslationServiceAddress"]));
                }
                if ((ds.Tables["RTPConnection"] != null)) {
                    base.Tables.Add(new RTPConnectionDataTable(ds.Tables["RTPConnection"]));
                }
                if ((ds.Tables["RTPConnectionAddress"] != null)) {
                    base.Tables.Add(new RTPConnectionAddressDataTable(ds.Tables["RTPConnectionAddress"]));
                }
                if ((ds.Tables["SMTPServer"] != null)) {
                    base.Tables.Add(new SMTPServerDataTable(ds.Tables["SMTPServer"]));
                }
                if ((ds.Tables["LDAPDirectory"] != null)) {
                    base.Tables.Add(new LDAPDirectoryDataTable(ds.Tables["LDAPDirectory"]));
                }
                if ((ds.Tables["LDAPServer"] != null)) {
                    base.Tables.Add(new LDAPServerDataTable(ds.Tables["LDAPServer"]));
                }
                if ((ds.Tables["SystemLogServer"] != null)) {
                    base.Tables.Add(new SystemLogServerDataTable(ds.Tables["SystemLogServer"]));
                }
                if ((ds.Tables["SystemLogServerAddress"] != null)) {
                    base.Tables.Add(new SystemLogServerAddressDataTable(ds.Tables["SystemLogServerAddress"]));
                }
                if ((ds.Tables["SNMPRelay"] != null)) {
                    base.Tables.Add(new SNMPRelayDataTable(ds.Tables["SNMPRelay"]));
                }
                if ((ds.Tables["SNMPRelayAddress"] != null)) {
                    base.Tables.Add(new SNMPRelayAddressDataTable(ds.Tables["SNMPRelayAddress"]));
                }
                if ((ds.Tables["ComITServer"] != null)) {
                    base.Tables.Add(new ComITServerDataTable(ds.Tables["ComITServer"]));
                }
                if ((ds.Tables["WebRTCGateway"] != null)) {
                    base.Tables.Add(new WebRTCGatewayDataTable(ds.Tables["WebRTCGateway"]));
                }
                if ((ds.Tables["WebRTCGatewayAddress"] != null)) {
                    base.Tables.Add(new WebRTCGatewayAddressDataTable(ds.Tables["WebRTCGatewayAddress"]));
                }
                if ((ds.Tables["WebRTCGatewayAddressRegionMap"] != null)) {
                    base.Tables.Add(new WebRTCGatewayAddressRegionMapDataTable(ds.Tables["WebRTCGatewayAddressRegionMap"]));
                }
                if ((ds.Tables["CMSServerStatus"] != null)) {
                    base.Tables.Add(new CMSServerStatusDataTable(ds.Tables["CMSServerStatus"]));
                }
                if ((ds.Tables["SoftClientWebServer"] != null)) {
                    base.Tables.Add(new SoftClientWebServerDataTable(ds.Tables["SoftClientWebServer"]));
                }
                if ((ds.Tables["SoftClientWebServerAddress"] != null)) {
                    base.Tables.Add(new SoftClientWebServerAddressDataTable(ds.Tables["SoftClientWebServerAddress"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableCDSServer = ((CDSServerDataTable)(base.Tables["CDSServer"]));
            if ((initTable == true)) {
                if ((this.tableCDSServer != null)) {
                    this.tableCDSServer.InitVars();
                }
            }
            this.tableCDSServerAddress = ((CDSServerAddressDataTable)(base.Tables["CDSServerAddress"]));
            if ((initTable == true)) {
                if ((this.tableCDSServerAddress != null)) {
                    this.tableCDSServerAddress.InitVars();
                }
            }
            this.tableCMSServer = ((CMSServerDataTable)(base.Tables["CMSServer"]));
            if ((initTable == true)) {
                if ((this.tableCMSServer != null)) {
                    this.tableCMSServer.InitVars();
                }
            }
            this.tableCMSServerAddress = ((CMSServerAddressDataTable)(base.Tables["CMSServerAddress"]));
            if ((initTable == true)) {
                if ((this.tableCMSServerAddress != null)) {
                    this.tableCMSServerAddress.InitVars();
                }
            }
            this.tableDNSServer = ((DNSServerDataTable)(base.Tables["DNSServer"]));
            if ((initTable == true)) {
                if ((this.tableDNSServer != null)) {
                    this.tableDNSServer.InitVars();
                }
            }
            this.tableDNSServerAddress = ((DNSServerAddressDataTable)(base.Tables["DNSServerAddress"]));
            if ((initTable == true)) {
                if ((this.tableDNSServerAddress != null)) {
                    this.tableDNSServerAddress.InitVars();
                }
            }
            this.tableNTPServer = ((NTPServerDataTable)(base.Tables["NTPServer"]));
            if ((initTable == true)) {
                if ((this.tableNTPServer != null)) {
                    this.tableNTPServer.InitVars();
                }
            }
            this.tableNTPServerAddress = ((NTPServerAddressDataTable)(base.Tables["NTPServerAddress"]));
            if ((initTable == true)) {
                if ((this.tableNTPServerAddress != null)) {
                    this.tableNTPServerAddress.InitVars();
                }
            }
            this.tableSNMPManager = ((SNMPManagerDataTable)(base.Tables["SNMPManager"]));
            if ((initTable == true)) {
                if ((this.tableSNMPManager != null)) {
                    this.tableSNMPManager.InitVars();
                }
            }
            this.tableSNMPManagerAddress = ((SNMPManagerAddressDataTable)(base.Tables["SNMPManagerAddress"]));
            if ((initTable == true)) {
                if ((this.tableSNMPManagerAddress != null)) {
                    this.tableSNMPManagerAddress.InitVars();
                }
            }
            this.tableDefaultGateway = ((DefaultGatewayDataTable)(base.Tables["DefaultGateway"]));
            if ((initTable == true)) {
                if ((this.tableDefaultGateway != null)) {
                    this.tableDefaultGateway.InitVars();
                }
            }
            this.tableVoiceRecorder = ((VoiceRecorderDataTable)(base.Tables["VoiceRecorder"]));
            if ((initTable == true)) {
                if ((this.tableVoiceRecorder != null)) {
                    this.tableVoiceRecorder.InitVars();
                }
            }
            this.tableVoiceRecorderAddress = ((VoiceRecorderAddressDataTable)(base.Tables["VoiceRecorderAddress"]));
            if ((initTable == true)) {
                if ((this.tableVoiceRecorderAddress != null)) {
                    this.tableVoiceRecorderAddress.InitVars();
                }
            }
            this.tableTranslationService = ((TranslationServiceDataTable)(base.Tables["TranslationService"]));
            if ((initTable == true)) {
                if ((this.tableTranslationService != null)) {
                    this.tableTranslationService.InitVars();
                }
            }
            this.tableTranslationServiceAddress = ((TranslationServiceAddressDataTable)(base.Tables["TranslationServiceAddress"]));
            if ((initTable == true)) {
                if ((this.tableTranslationServiceAddress != null)) {
                    this.tableTranslationServiceAddress.InitVars();
                }
            }
            this.tableRTPConnection = ((RTPConnectionDataTable)(base.Tables["RTPConnection"]));
            if ((initTable == true)) {
                if ((this.tableRTPConnection != null)) {
                    this.tableRTPConnection.InitVars();
                }
            }
            this.tableRTPConnectionAddress = ((RTPConnectionAddressDataTable)(base.Tables["RTPConnectionAddress"]));
            if ((initTable == true)) {
                if ((this.tableRTPConnectionAddress != null)) {
                    this.tableRTPConnectionAddress.InitVars();
                }
            }
            this.tableSMTPServer = ((SMTPServerDataTable)(base.Tables["SMTPServer"]));
            if ((initTable == true)) {
                if ((this.tableSMTPServer != null)) {
                    this.tableSMTPServer.InitVars();
                }
            }
            this.tableLDAPDirectory = ((LDAPDirectoryDataTable)(base.Tables["LDAPDirectory"]));
            if ((initTable == true)) {
                if ((this.tableLDAPDirectory != null)) {
                    this.tableLDAPDirectory.InitVars();
                }
            }
            this.tableLDAPServer = ((LDAPServerDataTable)(base.Tables["LDAPServer"]));
            if ((initTable == true)) {
                if ((this.tableLDAPServer != null)) {
                    this.tableLDAPServer.InitVars();
                }
            }
            this.tableSystemLogServer = ((SystemLogServerDataTable)(base.Tables["SystemLogServer"]));
            if ((initTable == true)) {
                if ((this.tableSystemLogServer != null)) {
                    this.tableSystemLogServer.InitVars();
                }
            }
            this.tableSystemLogServerAddress = ((SystemLogServerAddressDataTable)(base.Tables["SystemLogServerAddress"]));
            if ((initTable == true)) {
                if ((this.tableSystemLogServerAddress != null)) {
                    this.tableSystemLogServerAddress.InitVars();
                }
            }
            this.tableSNMPRelay = ((SNMPRelayDataTable)(base.Tables["SNMPRelay"]));
            if ((initTable == true)) {
                if ((this.tableSNMPRelay != null)) {
                    this.tableSNMPRelay.InitVars();
                }
            }
            this.tableSNMPRelayAddress = ((SNMPRelayAddressDataTable)(base.Tables["SNMPRelayAddress"]));
            if ((initTable == true)) {
                if ((this.tableSNMPRelayAddress != null)) {
                    this.tableSNMPRelayAddress.InitVars();
                }
            }
            this.tableComITServer = ((ComITServerDataTable)(base.Tables["ComITServer"]));
            if ((initTable == true)) {
                if ((this.tableComITServer != null)) {
                    this.tableComITServer.InitVars();
                }
            }
            this.tableWebRTCGateway = ((WebRTCGatewayDataTable)(base.Tables["WebRTCGateway"]));
            if ((initTable == true)) {
                if ((this.tableWebRTCGateway != null)) {
                    this.tableWebRTCGateway.InitVars();
                }
            }
            this.tableWebRTCGatewayAddress = ((WebRTCGatewayAddressDataTable)(base.Tables["WebRTCGatewayAddress"]));
            if ((initTable == true)) {
                if ((this.tableWebRTCGatewayAddress != null)) {
                    this.tableWebRTCGatewayAddress.InitVars();
                }
            }
            this.tableWebRTCGatewayAddressRegionMap = ((WebRTCGatewayAddressRegionMapDataTable)(base.Tables["WebRTCGatewayAddressRegionMap"]));
            if ((initTable == true)) {
                if ((this.tableWebRTCGatewayAddressRegionMap != null)) {
                    this.tableWebRTCGatewayAddressRegionMap.InitVars();
                }
            }
            this.tableCMSServerStatus = ((CMSServerStatusDataTable)(base.Tables["CMSServerStatus"]));
            if ((initTable == true)) {
                if ((this.tableCMSServerStatus != null)) {
                    this.tableCMSServerStatus.InitVars();
                }
            }
            this.tableSoftClientWebServer = ((SoftClientWebServerDataTable)(base.Tables["SoftClientWebServer"]));
            if ((initTable == true)) {
                if ((this.tableSoftClientWebServer != null)) {
                    this.tableSoftClientWebServer.InitVars();
                }
            }
            this.tableSoftClientWebServerAddress = ((SoftClientWebServerAddressDataTable)(base.Tables["SoftClientWebServerAddress"]));
            if ((initTable == true)) {
                if ((this.tableSoftClientWebServerAddress != null)) {
                    this.tableSoftClientWebServerAddress.InitVars();
                }
            }
            this.relationFK_CDSServer_CDSServerAddress = base.Relations["FK_CDSServer_CDSServerAddress"];
            this.relationFK_CMSServer_CMSServerAddress = base.Relations["FK_CMSServer_CMSServerAddress"];
            this.relationFK_DNSServer_DNSServerAddress = base.Relations["FK_DNSServer_DNSServerAddress"];
            this.relationFK_NTPServer_NTPServerAddress = base.Relations["FK_NTPServer_NTPServerAddress"];
            this.relationFK_SNMPManager_SNMPManagerAddressLoad = base.Relations["FK_SNMPManager_SNMPManagerAddressLoad"];
            this.relationFK_VoiceRecorder_VoiceRecorderAddress = base.Relations["FK_VoiceRecorder_VoiceRecorderAddress"];
            this.relationFK_TranslationService_TranslationServiceAddress = base.Relations["FK_TranslationService_TranslationServiceAddress"];
            this.relationFK_RTPConnection_RTPConnectionAddress = base.Relations["FK_RTPConnection_RTPConnectionAddress"];
            this.relationFK_LDAPDirectory_LDAPServer = base.Relations["FK_LDAPDirectory_LDAPServer"];
            this.relationFK_SystemLogServer_SystemLogServerAddress = base.Relations["FK_SystemLogServer_SystemLogServerAddress"];
            this.relationFK_SNMPRelay_SNMPRelayAddress = base.Relations["FK_SNMPRelay_SNMPRelayAddress"];
            this.relationFK_WebRTCGateway_WebRTCGatewayAddress = base.Relations["FK_WebRTCGateway_WebRTCGatewayAddress"];
            this.relationFK_CMSServer_CMSServerStatus = base.Relations["FK_CMSServer_CMSServerStatus"];
            this.relationFK_SoftClientWebServer_SoftClientWebServerAddress = base.Relations["FK_SoftClientWebServer_SoftClientWebServerAddress"];
        }
    }
}
#pragma warning restore 1591
