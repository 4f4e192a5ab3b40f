namespace Velrarix.CMS.Business.DataAccess {
    public partial class DeviceDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["GatewayDevice"] != null)) {
                    base.Tables.Add(new GatewayDeviceDataTable(ds.Tables["GatewayDevice"]));
                }
                if ((ds.Tables["LANChannel"] != null)) {
                    base.Tables.Add(new LANChannelDataTable(ds.Tables["LANChannel"]));
                }
                if ((ds.Tables["WANLink"] != null)) {
                    base.Tables.Add(new WANLinkDataTable(ds.Tables["WANLink"]));
                }
                if ((ds.Tables["AnalogueChannel"] != null)) {
                    base.Tables.Add(new AnalogueChannelDataTable(ds.Tables["AnalogueChannel"]));
                }
                if ((ds.Tables["DeskstationDevice"] != null)) {
                    base.Tables.Add(new DeskstationDeviceDataTable(ds.Tables["DeskstationDevice"]));
                }
                if ((ds.Tables["AnalogueSignallingChannel"] != null)) {
                    base.Tables.Add(new AnalogueSignallingChannelDataTable(ds.Tables["AnalogueSignallingChannel"]));
                }
                if ((ds.Tables["Device"] != null)) {
                    base.Tables.Add(new DeviceDataTable(ds.Tables["Device"]));
                }
                if ((ds.Tables["WANChannel"] != null)) {
                    base.Tables.Add(new WANChannelDataTable(ds.Tables["WANChannel"]));
                }
                if ((ds.Tables["DeviceComms"] != null)) {
                    base.Tables.Add(new DeviceCommsDataTable(ds.Tables["DeviceComms"]));
                }
                if ((ds.Tables["iSeriesDeskstationDevice"] != null)) {
                    base.Tables.Add(new iSeriesDeskstationDeviceDataTable(ds.Tables["iSeriesDeskstationDevice"]));
                }
                if ((ds.Tables["NGenDeskstationDevice"] != null)) {
                    base.Tables.Add(new NGenDeskstationDeviceDataTable(ds.Tables["NGenDeskstationDevice"]));
                }
                if ((ds.Tables["SubVoiceServiceAllocationList"] != null)) {
                    base.Tables.Add(new SubVoiceServiceAllocationListDataTable(ds.Tables["SubVoiceServiceAllocationList"]));
                }
                if ((ds.Tables["DeviceSubVoiceServiceAllocation"] != null)) {
                    base.Tables.Add(new DeviceSubVoiceServiceAllocationDataTable(ds.Tables["DeviceSubVoiceServiceAllocation"]));
                }
                if ((ds.Tables["DeviceLite"] != null)) {
                    base.Tables.Add(new DeviceLiteDataTable(ds.Tables["DeviceLite"]));
                }
                if ((ds.Tables["iSeriesTransmitTestTone"] != null)) {
                    base.Tables.Add(new iSeriesTransmitTestToneDataTable(ds.Tables["iSeriesTransmitTestTone"]));
                }
                if ((ds.Tables["iSeriesAnalogueTestTone"] != null)) {
                    base.Tables.Add(new iSeriesAnalogueTestToneDataTable(ds.Tables["iSeriesAnalogueTestTone"]));
                }
                if ((ds.Tables["DeviceRequestDetails"] != null)) {
                    base.Tables.Add(new DeviceRequestDetailsDataTable(ds.Tables["DeviceRequestDetails"]));
                }
                if ((ds.Tables["ExpansionUnits"] != null)) {
                    base.Tables.Add(new ExpansionUnitsDataTable(ds.Tables["ExpansionUnits"]));
                }
                if ((ds.Tables["iE801Device"] != null)) {
                    base.Tables.Add(new iE801DeviceDataTable(ds.Tables["iE801Device"]));
                }
                if ((ds.Tables["DeviceRecordingStream"] != null)) {
                    base.Tables.Add(new DeviceRecordingStreamDataTable(ds.Tables["DeviceRecordingStream"]));
                }
                if ((ds.Tables["DeviceChannelGroup"] != null)) {
                    base.Tables.Add(new DeviceChannelGroupDataTable(ds.Tables["DeviceChannelGroup"]));
                }
                if ((ds.Tables["DigitalChannel"] != null)) {
                    base.Tables.Add(new DigitalChannelDataTable(ds.Tables["DigitalChannel"]));
                }
                if ((ds.Tables["SbRtpChannel"] != null)) {
                    base.Tables.Add(new SbRtpChannelDataTable(ds.Tables["SbRtpChannel"]));
                }
                if ((ds.Tables["RtpChannel"] != null)) {
                    base.Tables.Add(new RtpChannelDataTable(ds.Tables["RtpChannel"]));
                }
                if ((ds.Tables["DeviceCASPolicyAllocation"] != null)) {
                    base.Tables.Add(new DeviceCASPolicyAllocationDataTable(ds.Tables["DeviceCASPolicyAllocation"]));
                }
                if ((ds.Tables["RemoteLoopbackChannel"] != null)) {
                    base.Tables.Add(new RemoteLoopbackChannelDataTable(ds.Tables["RemoteLoopbackChannel"]));
                }
                if ((ds.Tables["PeerGateway"] != null)) {
                    base.Tables.Add(new PeerGatewayDataTable(ds.Tables["PeerGateway"]));
                }
                if ((ds.Tables["DeviceRedundancy"] != null)) {
                    base.Tables.Add(new DeviceRedundancyDataTable(ds.Tables["DeviceRedundancy"]));
                }
                if ((ds.Tables["DeviceQuery"] != null)) {
                    base.Tables.Add(new DeviceQueryDataTable(ds.Tables["DeviceQuery"]));
                }
                base.DataSetName = ds.DataSetName;
                base.Prefix = ds.Prefix;
                base.Namespace = ds.Namespace;
                base.Locale = ds.Locale;
                base.CaseSensitive = ds.CaseSensitive;
                base.EnforceConstraints = ds.EnforceConstraints;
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
            this.tableGatewayDevice = ((GatewayDeviceDataTable)(base.Tables["GatewayDevice"]));
            if ((initTable == true)) {
                if ((this.tableGatewayDevice != null)) {
                    this.tableGatewayDevice.InitVars();
                }
            }
            this.tableLANChannel = ((LANChannelDataTable)(base.Tables["LANChannel"]));
            if ((initTable == true)) {
                if ((this.tableLANChannel != null)) {
                    this.tableLANChannel.InitVars();
                }
            }
            this.tableWANLink = ((WANLinkDataTable)(base.Tables["WANLink"]));
            if ((initTable == true)) {
                if ((this.tableWANLink != null)) {
                    this.tableWANLink.InitVars();
                }
            }
            this.tableAnalogueChannel = ((AnalogueChannelDataTable)(base.Tables["AnalogueChannel"]));
            if ((initTable == true)) {
                if ((this.tableAnalogueChannel != null)) {
                    this.tableAnalogueChannel.InitVars();
                }
            }
            this.tableDeskstationDevice = ((DeskstationDeviceDataTable)(base.Tables["DeskstationDevice"]));
            if ((initTable == true)) {
                if ((this.tableDeskstationDevice != null)) {
                    this.tableDeskstationDevice.InitVars();
                }
            }
            this.tableAnalogueSignallingChannel = ((AnalogueSignallingChannelDataTable)(base.Tables["AnalogueSignallingChannel"]));
            if ((initTable == true)) {
                if ((this.tableAnalogueSignallingChannel != null)) {
                    this.tableAnalogueSignallingChannel.InitVars();
                }
            }
            this.tableDevice = ((DeviceDataTable)(base.Tables["Device"]));
            if ((initTable == true)) {
                if ((this.tableDevice != null)) {
                    this.tableDevice.InitVars();
                }
            }
            this.tableWANChannel = ((WANChannelDataTable)(base.Tables["WANChannel"]));
            if ((initTable == true)) {
                if ((this.tableWANChannel != null)) {
                    this.tableWANChannel.InitVars();
                }
            }
            this.tableDeviceComms = ((DeviceCommsDataTable)(base.Tables["DeviceComms"]));
            if ((initTable == true)) {
                if ((this.tableDeviceComms != null)) {
                    this.tableDeviceComms.InitVars();
                }
            }
            this.tableiSeriesDeskstationDevice = ((iSeriesDeskstationDeviceDataTable)(base.Tables["iSeriesDeskstationDevice"]));
            if ((initTable == true)) {
                if ((this.tableiSeriesDeskstationDevice != null)) {
                    this.tableiSeriesDeskstationDevice.InitVars();
                }
            }
            this.tableNGenDeskstationDevice = ((NGenDeskstationDeviceDataTable)(base.Tables["NGenDeskstationDevice"]));
            if ((initTable == true)) {
                if ((this.tableNGenDeskstationDevice != null)) {
                    this.tableNGenDeskstationDevice.InitVars();
                }
            }
            this.tableSubVoiceServiceAllocationList = ((SubVoiceServiceAllocationListDataTable)(base.Tables["SubVoiceServiceAllocationList"]));
            if ((initTable == true)) {
                if ((this.tableSubVoiceServiceAllocationList != null)) {
                    this.tableSubVoiceServiceAllocationList.InitVars();
                }
            }
            this.tableDeviceSubVoiceServiceAllocation = ((DeviceSubVoiceServiceAllocationDataTable)(base.Tables["DeviceSubVoiceServiceAllocation"]));
            if ((initTable == true)) {
                if ((this.tableDeviceSubVoiceServiceAllocation != null)) {
                    this.tableDeviceSubVoiceServiceAllocation.InitVars();
                }
            }
            this.tableDeviceLite = ((DeviceLiteDataTable)(base.Tables["DeviceLite"]));
            if ((initTable == true)) {
                if ((this.tableDeviceLite != null)) {
                    this.tableDeviceLite.InitVars();
                }
            }
            this.tableiSeriesTransmitTestTone = ((iSeriesTransmitTestToneDataTable)(base.Tables["iSeriesTransmitTestTone"]));
            if ((initTable == true)) {
                if ((this.tableiSeriesTransmitTestTone != null)) {
                    this.tableiSeriesTransmitTestTone.InitVars();
                }
            }
            this.tableiSeriesAnalogueTestTone = ((iSeriesAnalogueTestToneDataTable)(base.Tables["iSeriesAnalogueTestTone"]));
            if ((initTable == true)) {
                if ((this.tableiSeriesAnalogueTestTone != null)) {
                    this.tableiSeriesAnalogueTestTone.InitVars();
                }
            }
            this.tableDeviceRequestDetails = ((DeviceRequestDetailsDataTable)(base.Tables["DeviceRequestDetails"]));
            if ((initTable == true)) {
                if ((this.tableDeviceRequestDetails != null)) {
                    this.tableDeviceRequestDetails.InitVars();
                }
            }
            this.tableExpansionUnits = ((ExpansionUnitsDataTable)(base.Tables["ExpansionUnits"]));
            if ((initTable == true)) {
                if ((this.tableExpansionUnits != null)) {
                    this.tableExpansionUnits.InitVars();
                }
            }
            this.tableiE801Device = ((iE801DeviceDataTable)(base.Tables["iE801Device"]));
            if ((initTable == true)) {
                if ((this.tableiE801Device != null)) {
                    this.tableiE801Device.InitVars();
                }
            }
            this.tableDeviceRecordingStream = ((DeviceRecordingStreamDataTable)(base.Tables["DeviceRecordingStream"]));
            if ((initTable == true)) {
                if ((this.tableDeviceRecordingStream != null)) {
                    this.tableDeviceRecordingStream.InitVars();
                }
            }
            this.tableDeviceChannelGroup = ((DeviceChannelGroupDataTable)(base.Tables["DeviceChannelGroup"]));
            if ((initTable == true)) {
                if ((this.tableDeviceChannelGroup != null)) {
                    this.tableDeviceChannelGroup.InitVars();
                }
            }
            this.tableDigitalChannel = ((DigitalChannelDataTable)(base.Tables["DigitalChannel"]));
            if ((initTable == true)) {
                if ((this.tableDigitalChannel != null)) {
                    this.tableDigitalChannel.InitVars();
                }
            }
            this.tableSbRtpChannel = ((SbRtpChannelDataTable)(base.Tables["SbRtpChannel"]));
            if ((initTable == true)) {
                if ((this.tableSbRtpChannel != null)) {
                    this.tableSbRtpChannel.InitVars();
                }
            }
            this.tableRtpChannel = ((RtpChannelDataTable)(base.Tables["RtpChannel"]));
            if ((initTable == true)) {
                if ((this.tableRtpChannel != null)) {
                    this.tableRtpChannel.InitVars();
                }
            }
            this.tableDeviceCASPolicyAllocation = ((DeviceCASPolicyAllocationDataTable)(base.Tables["DeviceCASPolicyAllocation"]));
            if ((initTable == true)) {
                if ((this.tableDeviceCASPolicyAllocation != null)) {
                    this.tableDeviceCASPolicyAllocation.InitVars();
                }
            }
            this.tableRemoteLoopbackChannel = ((RemoteLoopbackChannelDataTable)(base.Tables["RemoteLoopbackChannel"]));
            if ((initTable == true)) {
                if ((this.tableRemoteLoopbackChannel != null)) {
                    this.tableRemoteLoopbackChannel.InitVars();
                }
            }
            this.tablePeerGateway = ((PeerGatewayDataTable)(base.Tables["PeerGateway"]));
            if ((initTable == true)) {
                if ((this.tablePeerGateway != null)) {
                    this.tablePeerGateway.InitVars();
                }
            }
            this.tableDeviceRedundancy = ((DeviceRedundancyDataTable)(base.Tables["DeviceRedundancy"]));
            if ((initTable == true)) {
                if ((this.tableDeviceRedundancy != null)) {
                    this.tableDeviceRedundancy.InitVars();
                }
            }
            this.tableDeviceQuery = ((DeviceQueryDataTable)(base.Tables["DeviceQuery"]));
            if ((initTable == true)) {
                if ((this.tableDeviceQuery != null)) {
                    this.tableDeviceQuery.InitVars();
                }
            }
            this.relationFK_Device_GatewayDevice = base.Relations["FK_Device_GatewayDevice"];
            this.relationFK_Device_LANChannel = base.Relations["FK_Device_LANChannel"];
            this.relationFK_Device_DeskstationDevice = base.Relations["FK_Device_DeskstationDevice"];
            this.relationFK_AnalogueChannel_AnalogueSignallingChannel = base.Relations["FK_AnalogueChannel_AnalogueSignallingChannel"];
            this.relationFK_GatewayDevice_WANChannel = base.Relations["FK_GatewayDevice_WANChannel"];
            this.relationWANLink_WANChannel = base.Relations["WANLink_WANChannel"];
            this.relationFK_Device_DeviceComms = base.Relations["FK_Device_DeviceComms"];
            this.relationFK_DeskstationDevice_iSeriesDeskstationDevice = base.Relations["FK_DeskstationDevice_iSeriesDeskstationDevice"];
            this.relationFK_DeskstationDevice_SipAppDeskstation = base.Relations["FK_DeskstationDevice_SipAppDeskstation"];
            this.relationFK_Device_iSeriesTransmitTestToneLoad = base.Relations["FK_Device_iSeriesTransmitTestToneLoad"];
            this.relationFK_Device_iSeriesAnalogueTestToneLoad = base.Relations["FK_Device_iSeriesAnalogueTestToneLoad"];
            this.relationFK_DeviceChannelGroup_DigitalChannelLoad = base.Relations["FK_DeviceChannelGroup_DigitalChannelLoad"];
            this.relationFK_DeviceChannelGroup_SbRtpChannelLoad = base.Relations["FK_DeviceChannelGroup_SbRtpChannelLoad"];
            this.relationFK_DeviceChannelGroup_RtpChannel = base.Relations["FK_DeviceChannelGroup_RtpChannel"];
            this.relationFK_WANLink_RtpChannel = base.Relations["FK_WANLink_RtpChannel"];
            this.relationGatewayDevice_AnalogueChannel = base.Relations["GatewayDevice_AnalogueChannel"];
            this.relationFK_Device_DeviceChannelGroup = base.Relations["FK_Device_DeviceChannelGroup"];
            this.relationDevice_RemoteLoopbackChannel = base.Relations["Device_RemoteLoopbackChannel"];
        }
    }
}
