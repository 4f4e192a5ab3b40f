using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Velrarix.CMS.Business.DataAccess.AuditLogDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// This class wraps one typed table adapter and a cached AuditLog table. Create only stages a
    /// row in memory. The Audit methods call a named stored query that writes the entry and fills
    /// the cache with the result. Update pushes the staged rows inside a transaction. An instance
    /// keeps its state between calls, so calls on one instance have to be made one at a time.
    /// </summary>
    public class AuditLog : DataAccessBase
    {
        private AuditLogTableAdapter _auditLogTA;
        private AuditLogDataSet _auditLog;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditLog"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        protected internal AuditLog(System.Data.SqlClient.SqlConnection connection)
        {
            _auditLogTA = new AuditLogTableAdapter();
            // The cached table is emptied before every fill. Load and every Audit method fill
            // _auditLog.AuditLog, so each of those calls discards rows already in the cache. That
            // includes rows added by Create that Update has not yet saved. Call Update before any
            // Load or Audit call if pending rows must be kept.
            _auditLogTA.ClearBeforeFill = true;
            // The adapter uses the connection it is given and does not own it. The caller is
            // responsible for opening and closing it, and for using the same connection for any
            // transaction passed to Update.
            _auditLogTA.Connection = connection;
            _auditLog = new AuditLogDataSet();
        }

        #region Create

        /// <summary>
        /// Creates a BM AuditLog.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="details">The details.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog Create(string ipaddress, string account, string action, string details, bool result,
                                             string source)
        {
            // The new row is detached until AddAuditLogRow is called. Its columns are set first so
            // the row enters the table with its values filled in.
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog.NewAuditLogRow();

            row.IPAddress = ipaddress;
            row.Account = account;
            row.Action = action;
            row.Details = details;
            row.Result = result;
            row.Source = source;

            // From here on the row is in the Added state. Update will insert it, unless a Load or
            // Audit call on this instance clears the table first.
            _auditLog.AuditLog.AddAuditLogRow(row);

            // The business object is built from the cached row, not from a saved record. The row's
            // ID is whatever the table assigns to an unsaved row until Update writes it.
            return new BusinessModel.AuditLog(row);
        }

        #endregion Create

        #region Load

        /// <summary>
        /// Loads the specified audit log id.
        /// </summary>
        /// <param name="auditLogId">The audit log id.</param>
        /// <returns></returns>
        /// <exception cref="Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException"></exception>
        public BusinessModel.AuditLog Load(int auditLogId)
        {
            // The fill clears the cache and then loads only the row with this ID. After it, the
            // table holds at most that one row.
            _auditLogTA.FillByAuditLogID(_auditLog.AuditLog, auditLogId);

            // FindByID looks up the table's primary key. It returns null when the query found no
            // row, which is how a missing ID is detected here.
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog.FindByID(auditLogId);
            if (row == null)
            {
                // A missing ID is reported as RowDoesNotExistException with a resource message,
                // rather than returning null.
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }

            return new BusinessModel.AuditLog(row);
        }

        #endregion Load

        #region List

        /// <summary>
        /// Lists this instance.
        /// </summary>
        /// <returns></returns>
        public ReadOnlyCollection<BusinessModel.AuditLog> List()
        {
            // The list is built from the cached table after the merge below, so it also contains
            // rows already in the cache. These can include staged rows from Create that Update has
            // not saved yet.
            List<BusinessModel.AuditLog> auditLogs = new List<BusinessModel.AuditLog>();

            // GetData returns a new, separate table. The shared cache is not cleared here, unlike
            // the fill calls elsewhere in this class.
            AuditLogDataSet.AuditLogDataTable auditLogTable = _auditLogTA.GetData();
            // The rows are merged into the cache instead of replacing it, so staged rows survive a
            // List call.
            FillAuditLog(auditLogTable);

            // This loops over the cache, not over auditLogTable. Rows that were already cached
            // appear as well as the rows just read.
            foreach (AuditLogDataSet.AuditLogRow row in _auditLog.AuditLog)
            {
                auditLogs.Add(new BusinessModel.AuditLog(row));
            }

            // The result is read-only, so callers cannot add or remove entries from the returned
            // set.
            return new ReadOnlyCollection<BusinessModel.AuditLog>(auditLogs);
        }

        /// <summary>
        /// Fills the audit log.
        /// </summary>
        /// <param name="auditLogDataTable">The audit log data table.</param>
        private void FillAuditLog(AuditLogDataSet.AuditLogDataTable auditLogDataTable)
        {
            // Each row read from the database is copied into the cache only when its ID is not
            // already there. When an ID exists in both places, the copy already in the cache is
            // kept and the database copy is skipped.
            foreach (AuditLogDataSet.AuditLogRow row in auditLogDataTable.Rows)
            {
                //Ensure no more that one copy of a row is loaded
                if (_auditLog.AuditLog.FindByID(row.ID) == null)
                {
                    // ImportRow copies the row's values and its row state into the cache table.
                    // The source table is left unchanged.
                    _auditLog.AuditLog.ImportRow(row);
                }
            }
        }

        #endregion List

        #region Audits

        /// <summary>
        /// Audits the create record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditCreateRecord(string ipaddress, string account, string action, bool result,
                                                        string recordTable, int recordID, string source)
        {
            // The stored query writes the entry and fills the shared table with what it returns. A
            // return value of 0 means no row came back, and that is treated as a failed audit.
            // With ClearBeforeFill set, index 0 below is the row this call produced. The failure
            // message gets source, ipaddress, account, action and result, in that order.
            if (_auditLogTA.AuditCreateRecord(_auditLog.AuditLog,
                                              ipaddress, account, action, result, recordTable, recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            // The table was cleared before the fill, so the first row is this call's entry. An
            // empty table does not reach this line, because a return of 0 has already thrown.
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the amend record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditAmendRecord(string ipaddress, string account, string action, bool result,
                                                       string recordTable, int recordID, string source)
        {
            // Same pattern as AuditCreateRecord: write through the stored query, then throw
            // AuditLogException when it returns 0 rows.
            if (_auditLogTA.AuditAmendRecord(_auditLog.AuditLog,
                                             ipaddress, account, action, result, recordTable, recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the delete record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordId">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditDeleteRecord(string ipaddress, string account, string action, string recordTable,
                                                        int recordID, string source)
        {
            // Deletes take no result flag. The failure message gets an empty string in the slot
            // where result would go.
            if (_auditLogTA.AuditDeleteRecord(_auditLog.AuditLog,
                                              ipaddress, account, action, recordTable, recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the copy record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditCopyRecord(string ipaddress, string account, string action, bool result,
                                                      string recordTable, int recordID, string source)
        {
            // Copy follows the same pattern. recordTable and recordID identify the record, and the
            // query fills the cache with the new entry.
            if (_auditLogTA.AuditCopyRecord(_auditLog.AuditLog,
                                            ipaddress, account, action, result, recordTable, recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the create item for record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="itemTable">The item table.</param>
        /// <param name="itemID">The item ID.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditCreateItemForRecord(string ipaddress, string account,
                                                               string action, bool result, string itemTable, int itemID, string recordTable,
                                                               int recordID, string source)
        {
            // Item entries carry two pairs of table and ID: the item first, then the record it
            // belongs to. The order is fixed by the query's parameters.
            if (_auditLogTA.AuditCreateItemForRecord(_auditLog.AuditLog,
                                                     ipaddress, account, action, result, itemTable, itemID, recordTable,
                                                     recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the amend item for record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="itemTable">The item table.</param>
        /// <param name="itemID">The item ID.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditAmendItemForRecord(string ipaddress, string account,
                                                              string action, bool result, string itemTable, int itemID, string recordTable,
                                                              int recordID, string source)
        {
            // Same two-pair layout as AuditCreateItemForRecord: item first, then the owning
            // record.
            if (_auditLogTA.AuditAmendItemForRecord(_auditLog.AuditLog,
                                                    ipaddress, account, action, result, itemTable, itemID, recordTable,
                                                    recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the delete item for record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="itemTable">The item table.</param>
        /// <param name="itemId">The item ID.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordId">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditDeleteItemForRecord(string ipaddress, string account,
                                                               string action, string itemTable, int itemID, string recordTable, int recordID, string source)
        {
            // The item delete has no result flag either, so the failure message again gets an
            // empty string for result.
            if (_auditLogTA.AuditDeleteItemForRecord(_auditLog.AuditLog,
                                                     ipaddress, account, action, itemTable, itemID, recordTable,
                                                     recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the item for record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="itemTable">The item table.</param>
        /// <param name="itemID">The item ID.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditItemForRecord(string ipaddress, string account,
                                                         string action, bool result, string itemTable, int itemID, string recordTable, int recordID,
                                                         string source)
        {
            // This is the general item entry with a result flag. It uses the same parameters and
            // order as the create and amend item variants.
            if (_auditLogTA.AuditItemForRecord(_auditLog.AuditLog,
                                               ipaddress, account, action, result, itemTable, itemID, recordTable,
                                               recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the create record from template.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordCount">The record count.</param>
        /// <param name="templateTable">The template table.</param>
        /// <param name="templateID">The template ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditCreateRecordFromTemplate(string ipaddress, string account,
                                                                    string action, bool result, int recordCount, string templateTable, int templateID,
                                                                    string source)
        {
            // recordCount is the number of records created from the template. It is passed to the
            // query unchanged and is not checked here.
            if (_auditLogTA.AuditCreateRecordFromTemplate(_auditLog.AuditLog,
                                                          ipaddress, account, action, result, recordCount, templateTable, templateID,
                                                          source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the create template from record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="templateTable">The template table.</param>
        /// <param name="templateID">The template ID.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditCreateTemplateFromRecord(string ipaddress, string account,
                                                                    string action, bool result, string templateTable, int templateID, string recordTable,
                                                                    int recordID, string source)
        {
            // The template comes first and the source record second, which is the reverse of
            // AuditApplyTemplateToRecord.
            if (_auditLogTA.AuditCreateTemplateFromRecord(_auditLog.AuditLog,
                                                          ipaddress, account, action, result, templateTable, templateID, recordTable,
                                                          recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the apply template to record.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <param name="templateTable">The template table.</param>
        /// <param name="templateID">The template ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditApplyTemplateToRecord(string ipaddress, string account,
                                                                 string action, bool result, string recordTable, int recordID, string templateTable,
                                                                 int templateID, string source)
        {
            // The record comes first and the template second, so the argument order differs from
            // AuditCreateTemplateFromRecord.
            if (_auditLogTA.AuditApplyTemplateToRecord(_auditLog.AuditLog,
                                                       ipaddress, account, action, result, recordTable, recordID, templateTable,
                                                       templateID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the membership change.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="record1Table">The record1 table.</param>
        /// <param name="record1ID">The record1 ID.</param>
        /// <param name="record2Table">The record2 table.</param>
        /// <param name="record2ID">The record2 ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditMembershipChange(string ipaddress, string account,
                                                            string action, bool result, string record1Table, int record1ID, string record2Table,
                                                            int record2ID, string source)
        {
            // record1 and record2 identify the two sides of the membership. Swapping them changes
            // what the entry records, because the query takes them in position.
            if (_auditLogTA.AuditMembershipChange(_auditLog.AuditLog,
                                                  ipaddress, account, action, result, record1Table, record1ID, record2Table,
                                                  record2ID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the permission change.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="record1Table">The record1 table.</param>
        /// <param name="record1ID">The record1 ID.</param>
        /// <param name="record2Table">The record2 table.</param>
        /// <param name="record2ID">The record2 ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditPermissionChange(string ipaddress, string account, string action,
                                                            bool result, string record1Table, int record1ID, string record2Table, int record2ID,
                                                            string source)
        {
            // Uses the same two-record layout as membership changes. The difference is only in
            // which stored query is called.
            if (_auditLogTA.AuditPermissionChange(_auditLog.AuditLog,
                                                  ipaddress, account, action, result, record1Table, record1ID, record2Table,
                                                  record2ID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the user seating.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="deviceID">The device ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditUserSeating(string ipaddress, string account, string action,
                                                       bool result, int userID, int deviceID, string source)
        {
            // A seating entry links one user ID and one device ID. Both are plain ints, so the
            // compiler will not catch them being passed in the wrong order.
            if (_auditLogTA.AuditUserSeating(_auditLog.AuditLog,
                                             ipaddress, account, action, result, userID, deviceID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the compliant call forwarding toggle.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="deviceID">The device ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditCompliantCallForwardingToggle(string ipaddress, string account,
                                                                         string action, bool result, int userID, int deviceID, string source)
        {
            // Uses the same user-and-device pair as AuditUserSeating, but a different stored
            // query.
            if (_auditLogTA.AuditCompliantCallForwardingToggle(_auditLog.AuditLog,
                                                               ipaddress, account, action, result, userID, deviceID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the user unlock device logon.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditUserUnlockDeviceLogon(string ipaddress, string account, string action,
                                                                 bool result, int userID, string source)
        {
            // Only the user is identified; no device ID is passed.
            if (_auditLogTA.AuditUserUnlockDeviceLogon(_auditLog.AuditLog,
                                                       ipaddress, account, action, result, userID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the personal directory export.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditPersonalDirectoryExport(string ipaddress, string account, string action,
                                                                   bool result, int userID, string source)
        {
            // Export takes no details string. Import, below, does.
            if (_auditLogTA.AuditPersonalDirectoryExport(_auditLog.AuditLog,
                                                         ipaddress, account, action, result, userID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the personal directory import.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="details">The details.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditPersonalDirectoryImport(string ipaddress, string account, string action,
                                                                   bool result, int userID, string details, string source)
        {
            // The details are passed to the query unchanged. A null or empty value is not checked
            // here.
            if (_auditLogTA.AuditPersonalDirectoryImport(_auditLog.AuditLog,
                                                         ipaddress, account, action, result, userID, details, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the device update feature keys.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="macAddress">The mac address.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditDeviceUpdateFeatureKeys(string ipaddress, string account, string action,
                                                                   bool result, string macAddress, string source)
        {
            // The device is identified by its MAC address string, not by an ID. The value is
            // passed as given, with no check on its format.
            if (_auditLogTA.AuditDeviceUpdateFeatureKeys(_auditLog.AuditLog,
                                                         ipaddress, account, action, result, macAddress, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the move device.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="deviceId">The device id.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditMoveDevice(string ipaddress, string account,
                                                         string action, bool result, int deviceId, string source)
        {
            // The entry identifies the device by ID only.
            if (_auditLogTA.AuditMoveDevice(_auditLog.AuditLog,
                                                      ipaddress, account, action, result, deviceId, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the administrator create.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordId">The record id.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditAdministratorCreate(string ipaddress, string account,
                                                               string action, bool result, string recordTable, Guid recordID, string source)
        {
            // Administrators are keyed by Guid, unlike the int IDs used for other records.
            if (_auditLogTA.AuditAdministratorCreate(_auditLog.AuditLog,
                                                     ipaddress, account, action, result, recordTable, recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the administrator amend.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="administratorID">The administrator ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditAdministratorAmend(string ipaddress, string account,
                                                              string action, bool result, string recordTable, Guid administratorid, string source)
        {
            // The Guid parameter identifies the administrator that was amended.
            if (_auditLogTA.AuditAdministratorAmend(_auditLog.AuditLog,
                                                    ipaddress, account, action, result, recordTable, administratorid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the administrator delete.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="administratorID">The administrator ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditAdministratorDelete(string ipaddress, string account,
                                                               string action, string recordTable, Guid administratorid, string source)
        {
            // There is no result flag here, so the failure message gets an empty string for
            // result.
            if (_auditLogTA.AuditAdministratorDelete(_auditLog.AuditLog,
                                                     ipaddress, account, action, recordTable, administratorid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the administrator unlock.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="administratorid">The administrator ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditAdministratorUnlock(string ipaddress, string account,
                                                               string action, bool result, Guid administratorid, string source)
        {
            // The result is passed to the query, but the failure message still gets an empty
            // string in its place.
            if (_auditLogTA.AuditAdministratorUnlock(_auditLog.AuditLog,
                                                     ipaddress, account, action, result, administratorid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the administrator amend password.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="administratorID">The administrator ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditAdministratorAmendPassword(string ipaddress, string account,
                                                                      string action, bool result, Guid administratorid, string source)
        {
            // As with the unlock entry, the failure message omits the result.
            if (_auditLogTA.AuditAdministratorAmendPassword(_auditLog.AuditLog,
                                                            ipaddress, account, action, result, administratorid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the role membership change.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="record1Table">The record1 table.</param>
        /// <param name="record1Id">The record1 id.</param>
        /// <param name="record2Table">The record2 table.</param>
        /// <param name="record2Id">The record2 id.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditRoleMembershipChange(string ipaddress, string account, string action, bool result,
                                                                string record1Table, Guid record1Id, string record2Table, Guid record2Id, string source)
        {
            // Both sides of a role membership are Guids, in the order record1 then record2.
            if (_auditLogTA.AuditRoleMembershipChange(_auditLog.AuditLog,
                                                      ipaddress, account, action, result, record1Table, record1Id, record2Table, record2Id, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the user turret amend key layout.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userid">The userid.</param>
        /// <param name="keyindex">The keyindex.</param>
        /// <param name="pagenumber">The pagenumber.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditUserTurretAmendKeyLayout(string ipaddress, string account, string action, bool? result,
                                                                    int userid, short keyindex, short pagenumber, string entryTypeAsString, string source)
        {
            // result is a nullable bool, so a null can reach the query. entryTypeAsString is
            // passed through as text.
            if (_auditLogTA.AuditUserTurretAmendKeyLayout(_auditLog.AuditLog,
                                                          ipaddress, account, action, result, userid, keyindex, pagenumber, entryTypeAsString, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the user turret amend page.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userid">The userid.</param>
        /// <param name="pagenumber">The pagenumber.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditUserTurretAmendPage(string ipaddress, string account, string action, bool result,
                                                               int userid, short pagenumber, string source)
        {
            // Page amendments use short page numbers. The speaker-page variant below takes an int
            // instead.
            if (_auditLogTA.AuditUserTurretAmendPage(_auditLog.AuditLog,
                                                     ipaddress, account, action, result, userid, pagenumber, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the user turret amend speaker page.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userid">The userid.</param>
        /// <param name="pagenumber">The pagenumber.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditUserTurretAmendSpeakerPage(string ipaddress, string account, string action, bool result,
                                                                      int userid, int pagenumber, string source)
        {
            // pagenumber is an int here, unlike the short used by AuditUserTurretAmendPage.
            if (_auditLogTA.AuditUserTurretAmendSpeakerPage(_auditLog.AuditLog,
                                                            ipaddress, account, action, result, userid, pagenumber, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the key page amend key layout.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="policyid">The policyid.</param>
        /// <param name="keyindex">The keyindex.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditKeyPageAmendKeyLayout(string ipaddress, string account, string action,
                                                                 bool? result, int policyid, short keyindex, string entryTypeAsString, string source)
        {
            // This is the policy counterpart of the user key layout entry. result can be null here
            // too, and the key is keyed by policy ID.
            if (_auditLogTA.AuditKeyPageAmendKeyLayout(_auditLog.AuditLog,
                                                       ipaddress, account, action, result, policyid, keyindex, entryTypeAsString, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the key page amend page.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="policyid">The policyid.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditKeyPageAmendPage(string ipaddress, string account, string action, bool result,
                                                            int policyid, string source)
        {
            // The entry identifies the page by policy ID only.
            if (_auditLogTA.AuditKeyPageAmendPage(_auditLog.AuditLog,
                                                  ipaddress, account, action, result, policyid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the device synchronise.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="deviceid">The deviceid.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditDeviceSynchronise(string ipaddress, string account, string action, bool result,
                                                             int deviceid, string source)
        {
            // For this and the device entries that follow, the failure message omits the result.
            if (_auditLogTA.AuditDeviceSynchronise(_auditLog.AuditLog,
                                                   ipaddress, account, action, result, deviceid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the device firmware download.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="deviceid">The deviceid.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditDeviceFirmwareDownload(string ipaddress, string account,
                                                                  string action, bool result, int deviceid, string source)
        {
            // Firmware download entries are identified by device ID only.
            if (_auditLogTA.AuditDeviceFirmwareDownload(_auditLog.AuditLog,
                                                        ipaddress, account, action, result, deviceid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the device log upload.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="deviceid">The deviceid.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditDeviceLogUpload(string ipaddress, string account, string action,
                                                           bool result, int deviceid, string source)
        {
            // Log upload entries follow the same device-ID-only pattern.
            if (_auditLogTA.AuditDeviceLogUpload(_auditLog.AuditLog,
                                                 ipaddress, account, action, result, deviceid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the out of service event.
        /// </summary>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">Device</param>
        /// <param name="deviceID">The device ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditOutOfService(string ipAddress
                                                        , string account
                                                        , string action
                                                        , bool result
                                                        , string recordTable
                                                        , int deviceID
                                                        , string source)
        {
            // recordTable names the table that deviceID belongs to. It is passed alongside the ID
            // rather than fixed by the query.
            if (_auditLogTA.AuditOutOfService(_auditLog.AuditLog,
                                              ipAddress
                                              , account
                                              , action
                                              , result
                                              , recordTable
                                              , deviceID
                                              , source) == 0)
            {
                // This message's arguments start at ipAddress, with no source first.
                throw new AuditLogException(string.Format(Resources.AuditFailed, ipAddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the device configure diagnostics.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="deviceid">The deviceid.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditDeviceConfigureDiagnostics(string ipaddress, string account,
                                                                      string action, bool result, int deviceid, string source)
        {
            // Diagnostics configuration is keyed by device ID only.
            if (_auditLogTA.AuditDeviceConfigureDiagnostics(_auditLog.AuditLog,
                                                            ipaddress, account, action, result, deviceid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the device certificate download.
        /// </summary>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="deviceID">The device ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditDeviceCertificateDownload(string ipAddress, string account,
                                                                     string action, bool result, int deviceID, string source)
        {
            // This message's argument list also starts at ipAddress.
            if (_auditLogTA.AuditDeviceCertificateDownload(_auditLog.AuditLog,
                                                           ipAddress, account, action, result, deviceID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, ipAddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the pbx appearance amend password.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="pbxappearanceid">The pbxappearanceid.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditPBXAppearanceAmendPassword(string ipaddress, string account, string action,
                                                                      bool result, int pbxappearanceid, string source)
        {
            // The entry identifies a PBX appearance by its int ID.
            if (_auditLogTA.AuditPBXAppearanceAmendPassword(_auditLog.AuditLog,
                                                            ipaddress, account, action, result, pbxappearanceid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }


        /// <summary>
        /// Records a change of owner between a PBX appearance and a user. The appearance ID comes
        /// before the user ID.
        /// </summary>
        public BusinessModel.AuditLog AuditPBXAppearanceOwnership(string ipaddress, string account, string action,
                                                                      bool result, int pbxappearanceid, int userid, string source)
        {
            // The appearance ID and the user ID are both ints, so their order has to match the
            // query's parameters.
            if (_auditLogTA.AuditPBXAppearanceOwnership(_auditLog.AuditLog,
                                                            ipaddress, account, action, result, pbxappearanceid, userid, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the icsconfiguration files generation.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="pbxid">The pbxid.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditICSConfigurationFilesGeneration(string ipaddress, string account,
                                                                           string action, bool result, int pbxId, string source)
        {
            // The PBX is identified by its int ID.
            if (_auditLogTA.AuditICSConfigurationFilesGeneration(_auditLog.AuditLog,
                                                                 ipaddress, account, action, result, pbxId, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the policy assignment.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="record1Table">The record1 table.</param>
        /// <param name="record1ID">The record1 ID.</param>
        /// <param name="record2Table">The record2 table.</param>
        /// <param name="record2ID">The record2 ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditPolicyAssignment(string ipaddress, string account, string action,
                                                            bool result, string record1Table, int record1ID, string record2Table, int record2ID,
                                                            string source)
        {
            // Assignment entries take two records in position, like the membership entries.
            if (_auditLogTA.AuditPolicyAssignment(_auditLog.AuditLog,
                                                  ipaddress, account, action, result, record1Table, record1ID, record2Table,
                                                  record2ID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the clear policy assignment.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditClearPolicyAssignment(string ipaddress, string account,
                                                                 string action, bool result, string recordTable, int recordID, string source)
        {
            // Clearing an assignment names only the record it was cleared from.
            if (_auditLogTA.AuditClearPolicyAssignment(_auditLog.AuditLog,
                                                       ipaddress, account, action, result, recordTable, recordID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the VLAN disabled.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditVLANDisabled(string ipaddress, string account,
                                                         string action, bool result, int deviceId, string source)
        {
            // The entry identifies the device by ID only.
            if (_auditLogTA.AuditVLANDisabled(_auditLog.AuditLog,
                                              ipaddress, account, action, result, deviceId, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the network service address assigned.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="record1Table">The record1 table.</param>
        /// <param name="record1ID">The record1 ID.</param>
        /// <param name="record2Table">The record2 table.</param>
        /// <param name="record2ID">The record2 ID.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditNetworkServiceAddressAssigned(string ipaddress, string account,
                                                                         string action, bool result, string record1Table, int record1ID, string record2Table,
                                                                         int record2ID, string source)
        {
            // The stored query's name is spelled differently from this method's name. Both names
            // must stay as they are to match the adapter.
            if (_auditLogTA.AuditNetworkServiceAdddressAssignment(_auditLog.AuditLog,
                                                                  ipaddress, account, action, result, record1Table, record1ID, record2Table,
                                                                  record2ID, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the key page policy assignment.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="policyId">The policy id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditKeyPagePolicyAssignment(string ipaddress, string account,
                                                                   string action, bool result, int policyId, int userId, short pageNumber, string source)
        {
            // The policy, the user and the page number together identify which key page the
            // assignment applies to.
            if (_auditLogTA.AuditKeyPagePolicyAssignment(_auditLog.AuditLog,
                                                         ipaddress, account, action, result, policyId, userId, pageNumber, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the clear key page policy assignment.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userId">The user id.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditClearKeyPagePolicyAssignment(string ipaddress, string account,
                                                                        string action, bool result, int userId, short pageNumber, string source)
        {
            // No policy ID is passed here. The user and page alone identify the assignment being
            // cleared.
            if (_auditLogTA.AuditClearKeyPagePolicyAssignment(_auditLog.AuditLog,
                                                              ipaddress, account, action, result, userId, pageNumber, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the SB534N user resynchronisation.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="details">The details.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userIds">The user ids.</param>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditSB534NUserResynchronisation(string ipaddress, string account, string action, string details,
                                                                       bool result, Int32[] userIds, string source)
        {
            // The user IDs are turned into an XML fragment that the query receives as a separate
            // argument from details.
            StringBuilder users = new StringBuilder();

            // Each ID becomes one empty element. A null array throws before anything is written.
            // An empty array gives "<data></data>".
            foreach (int id in userIds)
            {
                // IDs are integers, so nothing needs escaping. For example, [3, 7] builds "<user
                // id='3'/><user id='7'/>".
                users.AppendFormat("<user id='{0}'/>", id);
            }

            // The elements are wrapped in one root element. For [3, 7] the result is "<data><user
            // id='3'/><user id='7'/></data>".
            string detailsXML = string.Format("<data>{0}</data>", users.ToString());

            // The caller's details string and the generated XML are both passed to the query.
            if (_auditLogTA.AuditSB534NUserResynchronisation(_auditLog.AuditLog,
                                                             ipaddress, account, action, details, result, detailsXML, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, result));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the cloud base server synchronise.
        /// </summary>
        /// <param name="ipaddress">The ipaddress.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="serverId">The server id.</param>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditCloudBaseServerSynchronise(string ipaddress, string account, string action,
                                                                      bool result, int serverId, string source)
        {
            // The server is identified by its int ID, and the failure message omits the result.
            if (_auditLogTA.AuditCloudBaseServerSynchronise(_auditLog.AuditLog,
                                                            ipaddress, account, action, result, serverId, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, source, ipaddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        /// <summary>
        /// Audits the CMS API action.
        /// </summary>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="details">The details.</param>
        /// <returns></returns>
        public BusinessModel.AuditLog AuditCMSAPIAction(string ipAddress, string account, string action, bool result, string details, string source)
        {
            // The details are passed unchanged. This failure message starts at ipAddress, with no
            // source first.
            if (_auditLogTA.AuditCMSAPIAction(_auditLog.AuditLog,
                                              ipAddress, account, action, result, details, source) == 0)
            {
                throw new AuditLogException(string.Format(Resources.AuditFailed, ipAddress, account, action, string.Empty));
            }
            AuditLogDataSet.AuditLogRow row = _auditLog.AuditLog[0];
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.AuditLogDoesntExist);
            }
            return new BusinessModel.AuditLog(row);
        }

        #endregion Audits

        #region Update

        /// <summary>
        /// Updates the using the specified transaction.
        /// </summary>
        /// <param name="transaction">The transaction.</param>
        public override void Update(System.Data.Common.DbTransaction transaction)
        {
            // Both Update passes run inside one try, so a failure in either goes through the same
            // handling.
            try
            {
                // The adapter's commands have to be enlisted in the caller's transaction before
                // either Update pass runs. Otherwise the inserts would run outside the
                // transaction, and a later rollback would not remove them.
                AddToTransaction(transaction);

                // Rows that were added or changed are sent to the database before deleted rows.
                // DataTable.Select with a null filter and a null sort returns every row in the
                // given state, in table order. Merging the two passes, or putting deletes first,
                // changes the order in which the adapter issues its commands within the
                // transaction.
                _auditLogTA.Update(_auditLog.AuditLog.Select(null, null,
                                                            System.Data.DataViewRowState.Added | System.Data.DataViewRowState.ModifiedCurrent));
                // Deleted rows need their own Select call. The Added and ModifiedCurrent view does
                // not include them, and a deleted row's current values can no longer be read, so
                // the adapter must be given those rows directly.
                _auditLogTA.Update(_auditLog.AuditLog.Select(null, null, System.Data.DataViewRowState.Deleted));
            }
            catch (Exception ex)
            {
                // The helper gets the exception first so it can be examined or translated. Passing
                // false is part of that call's contract.
                SqlExceptionHelper.HandleException(ex, false);
                // A bare throw rethrows the same exception with its stack trace intact. Any
                // failure therefore still reaches the caller, and the caller's transaction can be
                // rolled back.
                throw;
            }
        }

        /// <summary>
        /// Adds to transaction.
        /// </summary>
        /// <param name="transaction">The transaction.</param>
        public override void AddToTransaction(System.Data.Common.DbTransaction transaction)
        {
            // This only attaches the transaction to the adapter. The connection was set in the
            // constructor and has to belong to the same transaction, or the adapter's commands
            // will fail when they run.
            _auditLogTA.Transaction = transaction;
        }

        #endregion Update
    }
}
