/*
 * Manages domains and their user and domain memberships through one typed DomainDataSet, which
 * serves as both a lookup cache and a buffer of pending changes. Three table adapters share the
 * caller's SqlConnection. Load methods look in the dataset first and query the database only on a
 * miss. Create and delete methods only change rows in the dataset. Update then writes all pending
 * rows inside the given transaction and turns foreign key violations into
 * RowDoesNotExistException.
 */
using System;
using System.Data.Common;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using log4net;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public class Domain : DataAccessBase
    {
        private DomainDataSetTableAdapters.DomainTableAdapter _taDomain;
        private DomainDataSetTableAdapters.DomainDomainMembersTableAdapter _taDomainDomains;
        private DomainDataSetTableAdapters.DomainUserMembersTableAdapter _taDomainUsers;

        /// <summary>
        /// A single dataset instance holds every loaded, added and deleted row until Update writes
        /// them.
        /// </summary>
        private DomainDataSet _dsDomain;

        protected internal Domain(SqlConnection connection)
        {
            _taDomain = new DomainDataSetTableAdapters.DomainTableAdapter();
            _taDomainDomains = new DomainDataSetTableAdapters.DomainDomainMembersTableAdapter();
            _taDomainUsers = new DomainDataSetTableAdapters.DomainUserMembersTableAdapter();
            _taDomain.Connection = connection;
            _taDomainDomains.Connection = connection;
            _taDomainUsers.Connection = connection;
            // With ClearBeforeFill off, each fill appends to the tables instead of replacing them.
            // Otherwise a later load would throw away rows loaded earlier and changes not yet
            // saved.
            _taDomain.ClearBeforeFill = false;
            _taDomainDomains.ClearBeforeFill = false;
            _taDomainUsers.ClearBeforeFill = false;

            _dsDomain = new DomainDataSet();
        }


        #region Domain
        /// <summary>
        /// Throws instead of returning null when neither the cache nor the database has the ID.
        /// </summary>
        public BusinessModel.Domain LoadDomain(int id)
        {
            DomainDataSet.DomainRow domainRow = LoadDomainRow(id);
            if (domainRow == null)
            {
                throw new RowDoesNotExistException(Properties.Resources.DomainDoesntExist);
            }

            return new BusinessModel.Domain(domainRow);
        }

        /// <summary>
        /// The new row exists only in the dataset until Update runs.
        /// </summary>
        public BusinessModel.Domain CreateDomain(string name)
        {
            DomainDataSet.DomainRow newDomainRow = _dsDomain.Domain.NewDomainRow();
            newDomainRow.Name = name;
            _dsDomain.Domain.AddDomainRow(newDomainRow);

            return new BusinessModel.Domain(newDomainRow);
        }

        /// <summary>
        /// A missing ID is ignored. Delete only marks the row, so the database row goes when Update
        /// runs.
        /// </summary>
        public void DeleteDomain(int id)
        {
            DomainDataSet.DomainRow domainRow = LoadDomainRow(id);
            if (domainRow != null)
            {
                domainRow.Delete();
            }
        }

        /// <summary>
        /// Checks the cache first and queries the database only on a miss. If the ID is still
        /// missing after the fill, the method returns null.
        /// </summary>
        private DomainDataSet.DomainRow LoadDomainRow(int id)
        {
            DomainDataSet.DomainRow domainRow = _dsDomain.Domain.FindByID(id);
            if (domainRow == null)
            {
                _taDomain.FillByID(_dsDomain.Domain, id);
                domainRow = _dsDomain.Domain.FindByID(id);
            }

            return domainRow;
        }
        #endregion

        #region DomainUserMember
        /// <summary>
        /// Returns null rather than throwing. The DomainID comes from the first row found for the
        /// user.
        /// </summary>
        public DomainMember LoadDomainUserMember(int memberUserId)
        {
            DomainDataSet.DomainUserMembersRow vspRow = LoadDomainUserMembersRow(memberUserId);
            if (vspRow == null)
                return null;
            else
                return new Velrarix.CMS.BusinessModel.DomainMember(vspRow.DomainID, vspRow.UserID);
        }

        /// <summary>
        /// There is no duplicate check here, unlike CreateDomainDomainMember.
        /// </summary>
        public void CreateDomainUserMember(int domainId, int userIdToAdd)
        {
            _dsDomain.DomainUserMembers.AddDomainUserMembersRow(domainId, userIdToAdd);
        }

        public void DeleteDomainUserMember(int domainId, int memberUserId)
        {
            DomainDataSet.DomainUserMembersRow vspRow = LoadDomainUserMembersRow(memberUserId);
            // Deletes only if the first row found for the user belongs to domainId. For example,
            // if user 7 is in domain 3, a request to remove it from domain 4 does nothing.
            if (vspRow != null && vspRow.DomainID == domainId)
                vspRow.Delete();
        }

        private DomainDataSet.DomainUserMembersRow LoadDomainUserMembersRow(int memberUserId)
        {
            // Builds a DataTable.Select expression such as "UserID = 7" from the column name.
            string filter = string.Format("{0} = {1}", _dsDomain.DomainUserMembers.UserIDColumn.ColumnName, memberUserId);
            var rows = _dsDomain.DomainUserMembers.Select(filter);
            // The database is queried only when the cache has no row for this user.
            if (rows.Length == 0)
            {
                _taDomainUsers.FillByUserID(_dsDomain.DomainUserMembers, memberUserId);
                rows = _dsDomain.DomainUserMembers.Select(filter);
            }

            if (rows.Length == 0)
                return null;
            return (DomainDataSet.DomainUserMembersRow)rows[0];
        }
        #endregion

        #region DomainDomainMember
        public void CreateDomainDomainMember(int domainId, int domainIdToAdd)
        {
            var ddmRow = LoadDomainDomainMembersRow(domainId, domainIdToAdd);

            // The pair is added only if neither the cache nor the database has it, which keeps
            // duplicate key pairs out of the table.
            if (ddmRow == null)
                _dsDomain.DomainDomainMembers.AddDomainDomainMembersRow(domainId, domainIdToAdd);
        }

        public void DeleteDomainDomainMember(int domainId, int memberDomainId)
        {
            DomainDataSet.DomainDomainMembersRow ddmRow = LoadDomainDomainMembersRow(domainId, memberDomainId);
            if (ddmRow != null)
                ddmRow.Delete();
        }

        /// <summary>
        /// Looks up by the composite key (domain, member domain) and fills just that pair on a
        /// cache miss.
        /// </summary>
        private DomainDataSet.DomainDomainMembersRow LoadDomainDomainMembersRow(int domainId, int memberDomainId)
        {
            DomainDataSet.DomainDomainMembersRow ddmRow = _dsDomain.DomainDomainMembers.FindByDomainIDMemberDomainID(domainId, memberDomainId);
            if (ddmRow == null)
            {
                _taDomainDomains.Fill(_dsDomain.DomainDomainMembers, domainId, memberDomainId);
                ddmRow = _dsDomain.DomainDomainMembers.FindByDomainIDMemberDomainID(domainId, memberDomainId);
            }

            return ddmRow;
        }
        #endregion

        private void HandleSqlException(SqlException ex)
        {
            // 547 is the SQL Server error number for a constraint conflict. The constraint name is
            // matched in the message text to pick a user or domain message. Any other error goes
            // to SqlExceptionHelper.
            if (ex.Number == 547)
            {
                if (ex.Message.Contains("FK_DomainUserMembers_User"))
                {
                    throw new RowDoesNotExistException(Properties.Resources.UserDoesntExist);
                }
                else if (ex.Message.Contains("FK_DomainUserMembers_Domain") ||
                    ex.Message.Contains("FK_DomainDomainMembers_Domain") ||
                    ex.Message.Contains("FK_DomainDomainMembers_MemberDomain"))
                {
                    throw new RowDoesNotExistException(Properties.Resources.DomainDoesntExist);
                }
                else
                {
                    SqlExceptionHelper.HandleSqlException(ex);
                }
            }
            else
            {
                SqlExceptionHelper.HandleSqlException(ex);
            }
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                // The adapters must be given the transaction before any of them writes.
                this.AddToTransaction(transaction);
                // Writes happen in a fixed order: domain rows first, then domain-domain members,
                // then user members.
                _taDomain.Update(_dsDomain);
                _taDomainDomains.Update(_dsDomain);
                _taDomainUsers.Update(_dsDomain);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            // The as cast gives null for any transaction that is not a SqlTransaction, so the
            // adapters then run outside a transaction.
            SqlTransaction sqlTransaction = transaction as SqlTransaction;
            _taDomain.Transaction = sqlTransaction;
            _taDomainDomains.Transaction = sqlTransaction;
            _taDomainUsers.Transaction = sqlTransaction;
        }
    }
}
