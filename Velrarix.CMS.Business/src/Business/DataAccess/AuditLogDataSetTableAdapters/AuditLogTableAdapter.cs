/*
 * Loads rows into a typed audit log table through one shared data adapter, picking a command from
 * a shared command list by fixed index before each fill. Fill and GetData both use command 0 and
 * set no parameters. Each Audit method uses its own index from 1 to 10, copies its arguments into
 * that command's parameters starting at position 1, and then fills the caller's table. Null
 * strings and empty nullable values become DBNull, so the database receives SQL NULL for them.
 * Every method reassigns Adapter.SelectCommand and changes parameter values on shared command
 * objects, so calls on one instance must not overlap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ComponentModel;

namespace Velrarix.CMS.Business.DataAccess.AuditLogDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class AuditLogTableAdapter : Component {
        
        /// <summary>
        /// Runs command 0 into a table the caller owns and returns the count DataAdapter.Fill
        /// reports, which is the number of rows added or refreshed. When ClearBeforeFill is false,
        /// the table keeps its existing rows. Results are then appended, or, where the table has a
        /// primary key, matching rows are refreshed, so repeated calls can grow the table.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(AuditLogDataSet.AuditLogDataTable dataTable) {
			// SelectCommand must be set first because the other methods on this instance leave
			// their own command in it, and Fill always runs whatever SelectCommand holds at that
			// moment.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// The clear happens before the query runs, so if Fill then throws, the caller's table
			// is left empty instead of holding its old rows.
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

        /// <summary>
        /// Returns a new table filled by command 0, whereas Fill loads into a table the caller
        /// passes in. ClearBeforeFill is not consulted because the table starts empty, and the row
        /// count from Adapter.Fill is discarded.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual AuditLogDataSet.AuditLogDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AuditLogDataSet.AuditLogDataTable dataTable = new AuditLogDataSet.AuditLogDataTable();
            this.Adapter.Fill(dataTable);
            // Each call allocates a new table that the caller then owns, so results from earlier
            // calls are never shared with this one.
            return dataTable;
        }
		
		/// <summary>
		/// Binds seven arguments to parameters 1 through 7 of command 1, then fills the caller's
		/// table with whatever rows that command returns. The return value is the Fill row count,
		/// not a success flag. Binding is purely positional, so reordering either the arguments or
		/// the command's parameters silently shifts values into the wrong slots.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditAdministratorAmend(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, string RecordTable, Nullable<Guid> RecordID, string Source) {
			// No method here writes parameter 0; argument binding always starts at index 1.
			this.Adapter.SelectCommand = this.CommandCollection[1];
			// A null string reference becomes DBNull so the parameter goes out as SQL NULL; the
			// same null test repeats for every string argument below.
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
			// Nullable values are tested with HasValue rather than against null. A Result of null
			// writes DBNull, while a Result of false writes a boxed false, so "false" and "no
			// result" reach the database as different values.
			if ((Result.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(Result.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			if ((RecordTable == null)) {
				this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[5].Value = ((string)(RecordTable));
			}
			// RecordID is a Guid here, unlike the int record IDs used by the non-administrator
			// methods further down.
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[6].Value = ((System.Guid)(RecordID.Value));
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
			// The clear runs only after every parameter is set, so an exception while binding
			// leaves the caller's table untouched.
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}
		
		/// <summary>
		/// Follows the same binding pattern as AuditAdministratorAmend but on command 2, and has no
		/// RecordTable argument. RecordID therefore moves up to parameter 5 and Source to parameter
		/// 6, for six bound parameters in total.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditAdministratorAmendPassword(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, Nullable<Guid> RecordID, string Source) {
			this.Adapter.SelectCommand = this.CommandCollection[2];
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
			// RecordID sits at index 5 here, one slot earlier than in the Amend and Create
			// variants, because no RecordTable comes before it.
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[5].Value = ((System.Guid)(RecordID.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			// Source is the last parameter in every Audit method. Its index ranges from 6 to 9
			// depending on how many arguments come before it.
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
		/// Binds the same seven arguments in the same positions as AuditAdministratorAmend, but on
		/// command 3. The two methods differ only in which command they select.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditAdministratorCreate(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, string RecordTable, Nullable<Guid> RecordID, string Source) {
			// The index is the only link between a method and its command, so inserting a command
			// into the collection would shift every later method onto the wrong command.
			this.Adapter.SelectCommand = this.CommandCollection[3];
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
			if ((RecordTable == null)) {
				this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[5].Value = ((string)(RecordTable));
			}
			// RecordTable and RecordID are bound independently, so either one can be NULL while
			// the other is set.
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[6].Value = ((System.Guid)(RecordID.Value));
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
		/// Takes no Result argument, so there is no bool parameter. On command 4, RecordTable lands
		/// at index 4, RecordID at 5 and Source at 6, which differs from every other administrator
		/// method.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditAdministratorDelete(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, string RecordTable, Nullable<Guid> RecordID, string Source) {
			this.Adapter.SelectCommand = this.CommandCollection[4];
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
			if ((RecordTable == null)) {
				this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[4].Value = ((string)(RecordTable));
			}
			// Example: a null RecordID writes DBNull at index 5, while a supplied Guid is stored
			// as a boxed System.Guid.
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[5].Value = ((System.Guid)(RecordID.Value));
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
		/// Uses command 5 with the same parameter layout as AuditAdministratorAmendPassword: Result
		/// at 4, a Guid RecordID at 5, Source at 6, and no RecordTable. Only the command index
		/// differs, so the same arguments produce identical parameter values sent to different
		/// commands.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditAdministratorUnlock(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, Nullable<Guid> RecordID, string Source) {
			this.Adapter.SelectCommand = this.CommandCollection[5];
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
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[5].Value = ((System.Guid)(RecordID.Value));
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
		/// Binds nine arguments onto command 6, sharing the widest layout here with
		/// AuditApplyTemplateToRecord. The item table and int ID go to 5 and 6, the record table
		/// and int ID to 7 and 8, and Source to 9. Both IDs are int, not Guid.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditAmendItemForRecord(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, string ItemTable, Nullable<int> ItemID, string RecordTable, Nullable<int> RecordID, string Source) {
			this.Adapter.SelectCommand = this.CommandCollection[6];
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
			if ((ItemTable == null)) {
				this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[5].Value = ((string)(ItemTable));
			}
			// Example: an ItemID of 42 writes a boxed int 42 at index 6, while a null ItemID
			// writes DBNull. The item and record pairs are independent, so one can be NULL while
			// the other is set.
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
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[8].Value = ((int)(RecordID.Value));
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
		/// Uses the same positions as AuditAdministratorAmend (RecordTable at 5, RecordID at 6,
		/// Source at 7) but on command 7, and its RecordID is a nullable int rather than a Guid.
		/// The value stored at index 6 is therefore an Int32.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditAmendRecord(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, string RecordTable, Nullable<int> RecordID, string Source) {
			this.Adapter.SelectCommand = this.CommandCollection[7];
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
			if ((RecordTable == null)) {
				this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[5].Value = ((string)(RecordTable));
			}
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[6].Value = ((int)(RecordID.Value));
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
		/// Binds nine parameters on command 8. The record pair at 5 and 6 comes before the template
		/// pair at 7 and 8, which is the reverse of AuditAmendItemForRecord, where the item pair
		/// comes first and the record pair second.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditApplyTemplateToRecord(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, string RecordTable, Nullable<int> RecordID, string TemplateTable, Nullable<int> TemplateID, string Source) {
			this.Adapter.SelectCommand = this.CommandCollection[8];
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
			if ((RecordTable == null)) {
				this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[5].Value = ((string)(RecordTable));
			}
			// Both pairs have identical types, so swapping the record and template arguments at a
			// call site still compiles but sends each value to the other's parameter.
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[6].Value = ((int)(RecordID.Value));
			}
			else {
				this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			if ((TemplateTable == null)) {
				this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[7].Value = ((string)(TemplateTable));
			}
			if ((TemplateID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[8].Value = ((int)(TemplateID.Value));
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
		/// Command 9 takes a user ID and a page number instead of a table name and record ID:
		/// UserID as int at index 5, PageNumber as short at 6, and Source at 7.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditClearKeyPagePolicyAssignment(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, Nullable<int> UserID, Nullable<short> PageNumber, string Source) {
			this.Adapter.SelectCommand = this.CommandCollection[9];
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
			// The cast keeps the boxed value a short, so the stored value is an Int16. For
			// example, a PageNumber of 3 is stored as Int16 3, while null becomes DBNull.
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
		/// Command 10 is the highest index any method here uses. It shares the int-based layout of
		/// AuditAmendRecord: RecordTable at 5, RecordID at 6, Source at 7.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
		[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, false)]
		[DebuggerNonUserCode()]
		public virtual int AuditClearPolicyAssignment(AuditLogDataSet.AuditLogDataTable dataTable, string IPAddress, string Account, string Action, Nullable<bool> Result, string RecordTable, Nullable<int> RecordID, string Source) {
			this.Adapter.SelectCommand = this.CommandCollection[10];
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
			if ((RecordTable == null)) {
				this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.SelectCommand.Parameters[5].Value = ((string)(RecordTable));
			}
			if ((RecordID.HasValue == true)) {
				this.Adapter.SelectCommand.Parameters[6].Value = ((int)(RecordID.Value));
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
			// As in every method here, a ClearBeforeFill of false lets repeated calls build up
			// rows from different commands in the same table.
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
			// The returned count covers only the rows this call added or refreshed, not the
			// table's total after the fill.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}
	}
}
