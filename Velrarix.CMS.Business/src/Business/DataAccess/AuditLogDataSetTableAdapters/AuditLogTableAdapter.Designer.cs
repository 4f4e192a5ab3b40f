namespace Velrarix.CMS.Business.DataAccess.AuditLogDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
        public partial class AuditLogTableAdapter : global::System.ComponentModel.Component
        {
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditPolicyAssignment(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, string Record1Table, global::System.Nullable<int> Record1ID, string Record2Table, global::System.Nullable<int> Record2ID, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[42];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                if ((Record1Table == null)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((string)(Record1Table));
                }
                if ((Record1ID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((int)(Record1ID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                if ((Record2Table == null)) {
                    this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[7].Value = ((string)(Record2Table));
                }
                if ((Record2ID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[8].Value = ((int)(Record2ID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[9].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditRoleMembershipChange(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, string Record1Table, global::System.Nullable<System.Guid> Record1ID, string Record2Table, global::System.Nullable<System.Guid> Record2ID, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[43];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                if ((Record1Table == null)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((string)(Record1Table));
                }
                if ((Record1ID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((System.Guid)(Record1ID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                if ((Record2Table == null)) {
                    this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[7].Value = ((string)(Record2Table));
                }
                if ((Record2ID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[8].Value = ((System.Guid)(Record2ID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[9].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditSB534NUserResynchronisation(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, string Details, global::System.Nullable<bool> Result, object UserIDs, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[44];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Details == null)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((string)(Details));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                if ((UserIDs == null)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((object)(UserIDs));
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[7].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditUserSeating(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> UserID, global::System.Nullable<int> DeviceID, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[45];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                if ((UserID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((int)(UserID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                if ((DeviceID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((int)(DeviceID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[7].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditUserTurretAmendKeyLayout(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> UserID, global::System.Nullable<short> KeyIndex, global::System.Nullable<short> PageNumber, string EntryTypeAsString, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[46];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                if ((UserID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((int)(UserID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                if ((KeyIndex.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((short)(KeyIndex.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                if ((PageNumber.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[7].Value = ((short)(PageNumber.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
                }
                if ((EntryTypeAsString == null)) {
                    this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[8].Value = ((string)(EntryTypeAsString));
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[9].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditUserTurretAmendPage(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> UserID, global::System.Nullable<short> PageNumber, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[47];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                if ((UserID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((int)(UserID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                if ((PageNumber.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((short)(PageNumber.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[7].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditUserTurretAmendSpeakerPage(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> UserID, global::System.Nullable<int> PageNumber, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[48];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                if ((UserID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((int)(UserID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                if ((PageNumber.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((int)(PageNumber.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[7].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditUserUnlockDeviceLogon(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> UserID, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[49];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                if ((UserID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((int)(UserID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int AuditVLANDisabled(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> DeviceID, string Source) {
                this.Adapter.SelectCommand = this.CommandCollection[50];
                if ((IPAddress == null)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
                }
                if ((Account == null)) {
                    this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[2].Value = ((string)(Account));
                }
                if ((Action == null)) {
                    this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[3].Value = ((string)(Action));
                }
                if ((Result.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                if ((DeviceID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[5].Value = ((int)(DeviceID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                if ((Source == null)) {
                    this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.SelectCommand.Parameters[6].Value = ((string)(Source));
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
            public virtual int FillByAuditLogID(AuditLogDataSet.AuditLogDataTable dataTable, global::System.Nullable<int> AuditLogID) {
                this.Adapter.SelectCommand = this.CommandCollection[51];
                if ((AuditLogID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((int)(AuditLogID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                int returnValue = this.Adapter.Fill(dataTable);
                return returnValue;
            }
            
            /// <summary>
            ///Returns a fully built data table containing information from the database.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
            public virtual AuditLogDataSet.AuditLogDataTable GetDataByAuditLogID(global::System.Nullable<int> AuditLogID) {
                this.Adapter.SelectCommand = this.CommandCollection[51];
                if ((AuditLogID.HasValue == true)) {
                    this.Adapter.SelectCommand.Parameters[1].Value = ((int)(AuditLogID.Value));
                }
                else {
                    this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                AuditLogDataSet.AuditLogDataTable dataTable = new AuditLogDataSet.AuditLogDataTable();
                this.Adapter.Fill(dataTable);
                return dataTable;
            }
            
            /// <summary>
            ///Update rows in top-down order.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual int Update(AuditLogDataSet.AuditLogDataTable dataTable) {
                return this.Adapter.Update(dataTable);
            }
            
            /// <summary>
            ///Update Order: DataTable
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual int Update(AuditLogDataSet dataSet) {
                return this.Adapter.Update(dataSet, "AuditLog");
            }
        }
}

#pragma warning restore 1591
