/*
 * Eleven Fill methods on AuditLogTableAdapter each run one command from CommandCollection, using
 * entries 21 through 31 in order, and load its rows into a caller-supplied AuditLogDataTable.
 * Every method follows the same three steps. First it installs its command as
 * Adapter.SelectCommand. Next it copies its arguments into that command's parameters from index 1
 * upward, turning a null string or a nullable with no value into DBNull.Value. Last it clears the
 * table when ClearBeforeFill is set, calls Adapter.Fill and returns that count. All of them share
 * the one Adapter, so after a call its SelectCommand is left pointing at the last command used.
 */
namespace Velrarix.CMS.Business.DataAccess.AuditLogDataSetTableAdapters {
    
    
    public partial class AuditLogTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditDeviceCertificateDownload(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> DeviceID, string Source) {
            // Command 21 is installed before any parameter is written, because every write below
            // goes through Adapter.SelectCommand. If this line came later, the values would land
            // in whichever command an earlier call had left installed, and that command would then
            // run instead of this one.
            this.Adapter.SelectCommand = this.CommandCollection[21];
            // Slots are filled from index 1 in argument order, and index 0 is never written by
            // this method. A null string becomes DBNull.Value, but an empty string is not null and
            // is sent as an ordinary value. To get SQL NULL, a caller must pass null rather than
            // an empty string.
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
            // HasValue, not the bool itself, picks the branch here. Result = false writes false
            // into Parameters[4]. Only a Result with no value writes DBNull.Value, so "false" and
            // "not given" reach the command as two different inputs.
            if ((Result.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // DeviceID follows the same rule. A DeviceID of 0 is sent as 0, and only an empty
            // nullable becomes DBNull.Value.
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
            // With ClearBeforeFill true, the table's existing rows are removed first, so it ends
            // up holding only this call's rows. With it false, the new rows join whatever the
            // table already holds. A null dataTable throws a NullReferenceException at this Clear
            // call when the flag is true.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Fill runs the installed command with the values set above and returns the number of
            // rows it added or refreshed in dataTable. The method passes that count back
            // unchanged, so 0 means the command returned no rows.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditDeviceConfigureDiagnostics(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> DeviceID, string Source) {
            // The same flow as AuditDeviceCertificateDownload, but with command 22 installed. Both
            // methods take the same arguments and use the same slots 1 to 6, so the command index
            // is the only thing that sets them apart.
            this.Adapter.SelectCommand = this.CommandCollection[22];
            if ((IPAddress == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(IPAddress));
            }
            // Example: Account = null, Result = true, DeviceID = 7 and Source = null give
            // DBNull.Value in Parameters[2] and Parameters[6], true in Parameters[4] and 7 in
            // Parameters[5].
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
            // Every slot from 1 to 6 is assigned on both sides of its if, so no value from an
            // earlier call on this shared command can carry over into this one.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The parameter values stay set on command 22 after Fill returns. They are replaced in
            // full the next time this method runs.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditDeviceFirmwareDownload(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> DeviceID, string Source) {
            // Command 23 is installed here. The slot layout matches the two methods above:
            // IPAddress 1, Account 2, Action 3, Result 4, DeviceID 5, Source 6.
            this.Adapter.SelectCommand = this.CommandCollection[23];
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
            // Example: a DeviceID built as new int?() has no value, so Parameters[5] gets
            // DBNull.Value. DeviceID = 12 would be unwrapped and stored as the int 12.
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
            // Clearing happens after every parameter is bound and just before Fill. If binding a
            // value threw, the caller's table would still hold its earlier rows.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The int returned here is this call's row count only, not the table's total. With
            // ClearBeforeFill false, a table holding 5 rows that gains 3 returns 3 and then holds
            // 8, unless a primary key lets matching rows refresh in place.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditDeviceLogUpload(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> DeviceID, string Source) {
            // Command 24 is installed. Its arguments and slot numbers are the same as those of the
            // three methods above.
            this.Adapter.SelectCommand = this.CommandCollection[24];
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
            // A Result of true sends true, a Result of false sends false, and no value at all
            // sends DBNull.Value.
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
            // ClearBeforeFill is read on every call, not captured once. Changing it between two
            // calls on the same adapter changes whether the second call wipes the first call's
            // rows.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // A failure while running the command comes out of Fill as an exception, so this
            // method has no separate error return: 0 is returned only when the command yields no
            // rows.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditDeviceSynchronise(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> DeviceID, string Source) {
            // Command 25 is installed. This is the last of the methods whose slot 5 takes a
            // nullable int DeviceID.
            this.Adapter.SelectCommand = this.CommandCollection[25];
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
            // A missing DeviceID becomes DBNull.Value, and any present value, negative numbers
            // included, is passed through unchanged without a range check here.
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
            // Rows are removed from the same dataTable the caller passed in, so any other code
            // holding that table sees it emptied.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditDeviceUpdateFeatureKeys(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, string MACAddress, string Source) {
            // Command 26 is installed. Unlike the five methods before it, slot 5 takes the string
            // MACAddress rather than a nullable int DeviceID.
            this.Adapter.SelectCommand = this.CommandCollection[26];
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
            // MACAddress follows the string rule: null gives DBNull.Value, and any other string,
            // empty or not, is sent exactly as given with no format check.
            if ((MACAddress == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((string)(MACAddress));
            }
            // Source stays in slot 6 here, just as it does in every method whose argument list has
            // six parameters after dataTable.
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
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditICSConfigurationFilesGeneration(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> PbxID, string Source) {
            // Command 27 is installed. Slot 5 takes the nullable int PbxID, and the layout
            // otherwise matches the DeviceID methods.
            this.Adapter.SelectCommand = this.CommandCollection[27];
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
            // PbxID uses the HasValue test. Example: PbxID = 4 stores the int 4 in Parameters[5],
            // and an empty PbxID stores DBNull.Value.
            if ((PbxID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((int)(PbxID.Value));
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
            // Clearing and filling work exactly as in the methods above. Command 27's parameters
            // keep these values until the next call to this method overwrites them.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditItemForRecord(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, string ItemTable, global::System.Nullable<int> ItemID, string RecordTable, global::System.Nullable<int> RecordID, string Source) {
            // Command 28 is installed. This method binds the most parameters, nine in all, and
            // Source moves to slot 9.
            this.Adapter.SelectCommand = this.CommandCollection[28];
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
            // Slots 5 to 8 alternate between a table-name string and an int id: ItemTable 5,
            // ItemID 6, RecordTable 7, RecordID 8. Each slot is converted on its own.
            if ((ItemTable == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((string)(ItemTable));
            }
            // No check ties a name to its id. ItemTable = "A" with no ItemID sends "A" in slot 5
            // and DBNull.Value in slot 6, and the command receives that half-filled pair as is.
            if ((ItemID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((int)(ItemID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((RecordTable == null)) {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = ((string)(RecordTable));
            }
            // RecordID is handled like ItemID. Example: RecordID = 0 sends 0 in slot 8 rather than
            // DBNull.Value.
            if ((RecordID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((int)(RecordID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // Source is the last slot here at index 9, so a caller lining up values by position
            // has to allow for the four item and record slots before it.
            if ((Source == null)) {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = ((string)(Source));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The returned count covers only the rows this command added or refreshed, whichever
            // of the nine slots were DBNull.Value.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditKeyPageAmendKeyLayout(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> PolicyID, global::System.Nullable<short> KeyIndex, string EntryTypeAsString, string Source) {
            // Command 29 is installed. There are eight parameter slots: the shared first four,
            // then PolicyID 5, KeyIndex 6, EntryTypeAsString 7 and Source 8.
            this.Adapter.SelectCommand = this.CommandCollection[29];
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
            if ((PolicyID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((int)(PolicyID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // KeyIndex is a nullable short. Casting its Value to short keeps the boxed parameter
            // value an Int16 rather than widening it to int. Example: KeyIndex = 3 stores (short)3
            // in slot 6.
            if ((KeyIndex.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((short)(KeyIndex.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // EntryTypeAsString takes the string path. Null becomes DBNull.Value, and any other
            // text is passed through unchanged, so its contents are not checked here.
            if ((EntryTypeAsString == null)) {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = ((string)(EntryTypeAsString));
            }
            if ((Source == null)) {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = ((string)(Source));
            }
            // The table is cleared only after all eight slots have been bound, matching the order
            // used by every method in this class.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditKeyPageAmendPage(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> PolicyID, string Source) {
            // Command 30 is installed. It uses six slots, with the nullable int PolicyID in slot 5
            // and Source in slot 6.
            this.Adapter.SelectCommand = this.CommandCollection[30];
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
            // PolicyID = 0 is sent as 0. Only an empty nullable gives DBNull.Value in slot 5.
            if ((PolicyID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((int)(PolicyID.Value));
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
            // After this returns, Adapter.SelectCommand remains command 30 until another Fill
            // method on this adapter installs its own command.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fill a AuditLogDataTable.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int AuditKeyPagePolicyAssignment(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, global::System.Nullable<bool> Result, global::System.Nullable<int> PolicyID, global::System.Nullable<int> UserID, global::System.Nullable<short> PageNumber, string Source) {
            // Command 31 is installed. It uses eight slots: the shared first four, then PolicyID
            // 5, UserID 6, PageNumber 7 and Source 8.
            this.Adapter.SelectCommand = this.CommandCollection[31];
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
            if ((PolicyID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((int)(PolicyID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // UserID is bound on its own terms. Example: PolicyID = 3, an empty UserID and
            // PageNumber = 2 give slot 5 = 3, slot 6 = DBNull.Value and slot 7 = (short)2.
            if ((UserID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((int)(UserID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // PageNumber, like KeyIndex in AuditKeyPageAmendKeyLayout, is unwrapped as a short, so
            // the boxed value stays Int16 and is not range-checked here.
            if ((PageNumber.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((short)(PageNumber.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Source == null)) {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = ((string)(Source));
            }
            // The same clear-then-fill order as the other methods. Callers that want one table to
            // collect rows from several of these commands in turn must set ClearBeforeFill to
            // false first.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The count is the number of rows command 31 added or refreshed, and is returned
            // unchanged to the caller.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
