namespace Velrarix.CMS.Business.DataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class NetworkServicesDataSet : global::System.Data.DataSet {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "NetworkServicesDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/NetworkServicesDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCDSServer = new CDSServerDataTable();
            base.Tables.Add(this.tableCDSServer);
            this.tableCDSServerAddress = new CDSServerAddressDataTable();
            base.Tables.Add(this.tableCDSServerAddress);
            this.tableCMSServer = new CMSServerDataTable();
            base.Tables.Add(this.tableCMSServer);
            this.tableCMSServerAddress = new CMSServerAddressDataTable();
            base.Tables.Add(this.tableCMSServerAddress);
            this.tableDNSServer = new DNSServerDataTable();
            base.Tables.Add(this.tableDNSServer);
            this.tableDNSServerAddress = new DNSServerAddressDataTable();
            base.Tables.Add(this.tableDNSServerAddress);
            this.tableNTPServer = new NTPServerDataTable();
            base.Tables.Add(this.tableNTPServer);
            this.tableNTPServerAddress = new NTPServerAddressDataTable();
            base.Tables.Add(this.tableNTPServerAddress);
            this.tableSNMPManager = new SNMPManagerDataTable();
            base.Tables.Add(this.tableSNMPManager);
            this.tableSNMPManagerAddress = new SNMPManagerAddressDataTable();
            base.Tables.Add(this.tableSNMPManagerAddress);
            this.tableDefaultGateway = new DefaultGatewayDataTable();
            base.Tables.Add(this.tableDefaultGateway);
            this.tableVoiceRecorder = new VoiceRecorderDataTable();
            base.Tables.Add(this.tableVoiceRecorder);
            this.tableVoiceRecorderAddress = new VoiceRecorderAddressDataTable();
            base.Tables.Add(this.tableVoiceRecorderAddress);
            this.tableTranslationService = new TranslationServiceDataTable();
            base.Tables.Add(this.tableTranslationService);
            this.tableTranslationServiceAddress = new TranslationServiceAddressDataTable();
            base.Tables.Add(this.tableTranslationServiceAddress);
            this.tableRTPConnection = new RTPConnectionDataTable();
            base.Tables.Add(this.tableRTPConnection);
            this.tableRTPConnectionAddress = new RTPConnectionAddressDataTable();
            base.Tables.Add(this.tableRTPConnectionAddress);
            this.tableSMTPServer = new SMTPServerDataTable();
            base.Tables.Add(this.tableSMTPServer);
            this.tableLDAPDirectory = new LDAPDirectoryDataTable();
            base.Tables.Add(this.tableLDAPDirectory);
            this.tableLDAPServer = new LDAPServerDataTable();
            base.Tables.Add(this.tableLDAPServer);
            this.tableSystemLogServer = new SystemLogServerDataTable();
            base.Tables.Add(this.tableSystemLogServer);
            this.tableSystemLogServerAddress = new SystemLogServerAddressDataTable();
            base.Tables.Add(this.tableSystemLogServerAddress);
            this.tableSNMPRelay = new SNMPRelayDataTable();
            base.Tables.Add(this.tableSNMPRelay);
            this.tableSNMPRelayAddress = new SNMPRelayAddressDataTable();
            base.Tables.Add(this.tableSNMPRelayAddress);
            this.tableComITServer = new ComITServerDataTable();
            base.Tables.Add(this.tableComITServer);
            this.tableWebRTCGateway = new WebRTCGatewayDataTable();
            base.Tables.Add(this.tableWebRTCGateway);
            this.tableWebRTCGatewayAddress = new WebRTCGatewayAddressDataTable();
            base.Tables.Add(this.tableWebRTCGatewayAddress);
            this.tableWebRTCGatewayAddressRegionMap = new WebRTCGatewayAddressRegionMapDataTable();
            base.Tables.Add(this.tableWebRTCGatewayAddressRegionMap);
            this.tableCMSServerStatus = new CMSServerStatusDataTable();
            base.Tables.Add(this.tableCMSServerStatus);
            this.tableSoftClientWebServer = new SoftClientWebServerDataTable();
            base.Tables.Add(this.tableSoftClientWebServer);
            this.tableSoftClientWebServerAddress = new SoftClientWebServerAddressDataTable();
            base.Tables.Add(this.tableSoftClientWebServerAddress);
            System.Data.ForeignKeyConstraint fkc0 = new System.Data.ForeignKeyConstraint("FK_CDSServer_CDSServerAddress", new System.Data.DataColumn[] {
                        this.tableCDSServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableCDSServerAddress.CDSServerIDColumn});
            this.tableCDSServerAddress.Constraints.Add(fkc0);
            fkc0.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc0.DeleteRule = System.Data.Rule.Cascade;
            fkc0.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc1 = new System.Data.ForeignKeyConstraint("FK_CMSServer_CMSServerAddress", new System.Data.DataColumn[] {
                        this.tableCMSServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableCMSServerAddress.CMSServerIDColumn});
            this.tableCMSServerAddress.Constraints.Add(fkc1);
            fkc1.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc1.DeleteRule = System.Data.Rule.Cascade;
            fkc1.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc2 = new System.Data.ForeignKeyConstraint("FK_DNSServer_DNSServerAddress", new System.Data.DataColumn[] {
                        this.tableDNSServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableDNSServerAddress.DNSServerIDColumn});
            this.tableDNSServerAddress.Constraints.Add(fkc2);
            fkc2.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc2.DeleteRule = System.Data.Rule.Cascade;
            fkc2.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc3 = new System.Data.ForeignKeyConstraint("FK_NTPServer_NTPServerAddress", new System.Data.DataColumn[] {
                        this.tableNTPServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableNTPServerAddress.NTPServerIDColumn});
            this.tableNTPServerAddress.Constraints.Add(fkc3);
            fkc3.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc3.DeleteRule = System.Data.Rule.Cascade;
            fkc3.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc4 = new System.Data.ForeignKeyConstraint("FK_SNMPManager_SNMPManagerAddressLoad", new System.Data.DataColumn[] {
                        this.tableSNMPManager.IDColumn}, new System.Data.DataColumn[] {
                        this.tableSNMPManagerAddress.SNMPManagerIDColumn});
            this.tableSNMPManagerAddress.Constraints.Add(fkc4);
            fkc4.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc4.DeleteRule = System.Data.Rule.Cascade;
            fkc4.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc5 = new System.Data.ForeignKeyConstraint("FK_VoiceRecorder_VoiceRecorderAddress", new System.Data.DataColumn[] {
                        this.tableVoiceRecorder.IDColumn}, new System.Data.DataColumn[] {
                        this.tableVoiceRecorderAddress.VoiceRecorderIDColumn});
            this.tableVoiceRecorderAddress.Constraints.Add(fkc5);
            fkc5.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc5.DeleteRule = System.Data.Rule.Cascade;
            fkc5.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc6 = new System.Data.ForeignKeyConstraint("FK_TranslationService_TranslationServiceAddress", new System.Data.DataColumn[] {
                        this.tableTranslationService.IDColumn}, new System.Data.DataColumn[] {
                        this.tableTranslationServiceAddress.TranslationServiceIDColumn});
            this.tableTranslationServiceAddress.Constraints.Add(fkc6);
            fkc6.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc6.DeleteRule = System.Data.Rule.Cascade;
            fkc6.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc7 = new System.Data.ForeignKeyConstraint("FK_RTPConnection_RTPConnectionAddress", new System.Data.DataColumn[] {
                        this.tableRTPConnection.IDColumn}, new System.Data.DataColumn[] {
                        this.tableRTPConnectionAddress.RTPConnectionIDColumn});
            this.tableRTPConnectionAddress.Constraints.Add(fkc7);
            fkc7.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc7.DeleteRule = System.Data.Rule.Cascade;
            fkc7.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc8 = new System.Data.ForeignKeyConstraint("FK_LDAPDirectory_LDAPServer", new System.Data.DataColumn[] {
                        this.tableLDAPDirectory.IDColumn}, new System.Data.DataColumn[] {
                        this.tableLDAPServer.LDAPDirectoryIDColumn});
            this.tableLDAPServer.Constraints.Add(fkc8);
            fkc8.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc8.DeleteRule = System.Data.Rule.Cascade;
            fkc8.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc9 = new System.Data.ForeignKeyConstraint("FK_SystemLogServer_SystemLogServerAddress", new System.Data.DataColumn[] {
                        this.tableSystemLogServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableSystemLogServerAddress.SystemLogServerIDColumn});
            this.tableSystemLogServerAddress.Constraints.Add(fkc9);
            fkc9.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc9.DeleteRule = System.Data.Rule.Cascade;
            fkc9.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc10 = new System.Data.ForeignKeyConstraint("FK_SNMPRelay_SNMPRelayAddress", new System.Data.DataColumn[] {
                        this.tableSNMPRelay.IDColumn}, new System.Data.DataColumn[] {
                        this.tableSNMPRelayAddress.SNMPRelayIDColumn});
            this.tableSNMPRelayAddress.Constraints.Add(fkc10);
            fkc10.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc10.DeleteRule = System.Data.Rule.Cascade;
            fkc10.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc11 = new System.Data.ForeignKeyConstraint("FK_WebRTCGateway_WebRTCGatewayAddress", new System.Data.DataColumn[] {
                        this.tableWebRTCGateway.IDColumn}, new System.Data.DataColumn[] {
                        this.tableWebRTCGatewayAddress.WebRTCGatewayIDColumn});
            this.tableWebRTCGatewayAddress.Constraints.Add(fkc11);
            fkc11.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc11.DeleteRule = System.Data.Rule.Cascade;
            fkc11.UpdateRule = System.Data.Rule.Cascade;
            System.Data.ForeignKeyConstraint fkc12 = new System.Data.ForeignKeyConstraint("FK_CMSServer_CMSServerStatus", new System.Data.DataColumn[] {
                        this.tableCMSServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableCMSServerStatus.CMSServerIDColumn});
            this.tableCMSServerStatus.Constraints.Add(fkc12);
            fkc12.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc12.DeleteRule = System.Data.Rule.None;
            fkc12.UpdateRule = System.Data.Rule.None;
            System.Data.ForeignKeyConstraint fkc13 = new System.Data.ForeignKeyConstraint("FK_SoftClientWebServer_SoftClientWebServerAddress", new System.Data.DataColumn[] {
                        this.tableSoftClientWebServer.IdColumn}, new System.Data.DataColumn[] {
                        this.tableSoftClientWebServerAddress.SoftClientWebServerIdColumn});
            this.tableSoftClientWebServerAddress.Constraints.Add(fkc13);
            fkc13.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc13.DeleteRule = System.Data.Rule.Cascade;
            fkc13.UpdateRule = System.Data.Rule.Cascade;
            this.relationFK_CDSServer_CDSServerAddress = new System.Data.DataRelation("FK_CDSServer_CDSServerAddress", new System.Data.DataColumn[] {
                        this.tableCDSServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableCDSServerAddress.CDSServerIDColumn}, false);
            this.Relations.Add(this.relationFK_CDSServer_CDSServerAddress);
            this.relationFK_CMSServer_CMSServerAddress = new System.Data.DataRelation("FK_CMSServer_CMSServerAddress", new System.Data.DataColumn[] {
                        this.tableCMSServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableCMSServerAddress.CMSServerIDColumn}, false);
            this.Relations.Add(this.relationFK_CMSServer_CMSServerAddress);
            this.relationFK_DNSServer_DNSServerAddress = new System.Data.DataRelation("FK_DNSServer_DNSServerAddress", new System.Data.DataColumn[] {
                        this.tableDNSServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableDNSServerAddress.DNSServerIDColumn}, false);
            this.Relations.Add(this.relationFK_DNSServer_DNSServerAddress);
            this.relationFK_NTPServer_NTPServerAddress = new System.Data.DataRelation("FK_NTPServer_NTPServerAddress", new System.Data.DataColumn[] {
                        this.tableNTPServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableNTPServerAddress.NTPServerIDColumn}, false);
            this.Relations.Add(this.relationFK_NTPServer_NTPServerAddress);
            this.relationFK_SNMPManager_SNMPManagerAddressLoad = new System.Data.DataRelation("FK_SNMPManager_SNMPManagerAddressLoad", new System.Data.DataColumn[] {
                        this.tableSNMPManager.IDColumn}, new System.Data.DataColumn[] {
                        this.tableSNMPManagerAddress.SNMPManagerIDColumn}, false);
            this.Relations.Add(this.relationFK_SNMPManager_SNMPManagerAddressLoad);
            this.relationFK_VoiceRecorder_VoiceRecorderAddress = new System.Data.DataRelation("FK_VoiceRecorder_VoiceRecorderAddress", new System.Data.DataColumn[] {
                        this.tableVoiceRecorder.IDColumn}, new System.Data.DataColumn[] {
                        this.tableVoiceRecorderAddress.VoiceRecorderIDColumn}, false);
            this.Relations.Add(this.relationFK_VoiceRecorder_VoiceRecorderAddress);
            this.relationFK_TranslationService_TranslationServiceAddress = new System.Data.DataRelation("FK_TranslationService_TranslationServiceAddress", new System.Data.DataColumn[] {
                        this.tableTranslationService.IDColumn}, new System.Data.DataColumn[] {
                        this.tableTranslationServiceAddress.TranslationServiceIDColumn}, false);
            this.Relations.Add(this.relationFK_TranslationService_TranslationServiceAddress);
            this.relationFK_RTPConnection_RTPConnectionAddress = new System.Data.DataRelation("FK_RTPConnection_RTPConnectionAddress", new System.Data.DataColumn[] {
                        this.tableRTPConnection.IDColumn}, new System.Data.DataColumn[] {
                        this.tableRTPConnectionAddress.RTPConnectionIDColumn}, false);
            this.Relations.Add(this.relationFK_RTPConnection_RTPConnectionAddress);
            this.relationFK_LDAPDirectory_LDAPServer = new System.Data.DataRelation("FK_LDAPDirectory_LDAPServer", new System.Data.DataColumn[] {
                        this.tableLDAPDirectory.IDColumn}, new System.Data.DataColumn[] {
                        this.tableLDAPServer.LDAPDirectoryIDColumn}, false);
            this.Relations.Add(this.relationFK_LDAPDirectory_LDAPServer);
            this.relationFK_SystemLogServer_SystemLogServerAddress = new System.Data.DataRelation("FK_SystemLogServer_SystemLogServerAddress", new System.Data.DataColumn[] {
                        this.tableSystemLogServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableSystemLogServerAddress.SystemLogServerIDColumn}, false);
            this.Relations.Add(this.relationFK_SystemLogServer_SystemLogServerAddress);
            this.relationFK_SNMPRelay_SNMPRelayAddress = new System.Data.DataRelation("FK_SNMPRelay_SNMPRelayAddress", new System.Data.DataColumn[] {
                        this.tableSNMPRelay.IDColumn}, new System.Data.DataColumn[] {
                        this.tableSNMPRelayAddress.SNMPRelayIDColumn}, false);
            this.Relations.Add(this.relationFK_SNMPRelay_SNMPRelayAddress);
            this.relationFK_WebRTCGateway_WebRTCGatewayAddress = new System.Data.DataRelation("FK_WebRTCGateway_WebRTCGatewayAddress", new System.Data.DataColumn[] {
                        this.tableWebRTCGateway.IDColumn}, new System.Data.DataColumn[] {
                        this.tableWebRTCGatewayAddress.WebRTCGatewayIDColumn}, false);
            this.Relations.Add(this.relationFK_WebRTCGateway_WebRTCGatewayAddress);
            this.relationFK_CMSServer_CMSServerStatus = new System.Data.DataRelation("FK_CMSServer_CMSServerStatus", new System.Data.DataColumn[] {
                        this.tableCMSServer.IDColumn}, new System.Data.DataColumn[] {
                        this.tableCMSServerStatus.CMSServerIDColumn}, false);
            this.Relations.Add(this.relationFK_CMSServer_CMSServerStatus);
            this.relationFK_SoftClientWebServer_SoftClientWebServerAddress = new System.Data.DataRelation("FK_SoftClientWebServer_SoftClientWebServerAddress", new System.Data.DataColumn[] {
                        this.tableSoftClientWebServer.IdColumn}, new System.Data.DataColumn[] {
                        this.tableSoftClientWebServerAddress.SoftClientWebServerIdColumn}, false);
            this.Relations.Add(this.relationFK_SoftClientWebServer_SoftClientWebServerAddress);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCDSServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCDSServerAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCMSServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCMSServerAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDNSServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDNSServerAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNTPServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNTPServerAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSNMPManager() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSNMPManagerAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDefaultGateway() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeVoiceRecorder() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeVoiceRecorderAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTranslationService() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTranslationServiceAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRTPConnection() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRTPConnectionAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSMTPServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLDAPDirectory() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLDAPServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSystemLogServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSystemLogServerAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSNMPRelay() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSNMPRelayAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeComITServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWebRTCGateway() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWebRTCGatewayAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWebRTCGatewayAddressRegionMap() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCMSServerStatus() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSoftClientWebServer() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSoftClientWebServerAddress() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            NetworkServicesDataSet ds = new NetworkServicesDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CDSServerAddressDataTable : global::System.Data.TypedTableBase<CDSServerAddressRow> {

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnCDSServerID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnAddress;

            private global::System.Data.DataColumn columnPort;

            private global::System.Data.DataColumn columnrv;

            public void EnableCharacterValidation() {
                // Subscribe to column changing event for character validation
                this.ColumnChanging += new System.Data.DataColumnChangeEventHandler(ValidateProposedCharacters);
            }

            // Ensures the proposed address holds only ASCII characters
            private void ValidateProposedCharacters(object sender, System.Data.DataColumnChangeEventArgs e) {
                if (ReferenceEquals(e.Column, this.AddressColumn)) {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(e.ProposedValue.ToString());
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CDSServerAddressDataTable() {
                this.TableName = "CDSServerAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}
