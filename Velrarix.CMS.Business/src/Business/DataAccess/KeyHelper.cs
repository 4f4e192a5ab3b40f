using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSBusiness.Sql;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Works out which appearances, voice services, VPWs and appearance numbers a key owner (a user
    /// or a key page policy) may still put on a key, and checks a key's target against that. Every
    /// list comes from a KeyHelper stored procedure taking the owner (@UserID, @KeyPageID) and the
    /// key being edited (@KeyEntryID, null for a new key), which is left out of the keys already
    /// using a target; a check fails when its target is not in the list.
    /// </summary>
    public class KeyHelper : DataAccessBase
    {
        private readonly SqlConnection _connection;
        private SqlTransaction _transaction;

        protected internal KeyHelper(SqlConnection connection)
        {
            _connection = connection;
        }

        #region Appearances

        public IEnumerable<IDatabaseRecord> ListAvailableAppearances(IKeyOwner owner, int? keyEntryId, PBXLineType appearanceType)
        {
            return ListRecords("KeyHelperListAvailableAppearances", owner, keyEntryId, new SqlParameter("@AppearanceType", (int)appearanceType));
        }

        public IEnumerable<int> ListAvailableAppearanceNumbers(IKeyOwner owner, int? keyEntryId, int appearanceId)
        {
            return ListNumbers("KeyHelperListAvailableAppearanceNumbers", owner, keyEntryId, new SqlParameter("@AppearanceID", appearanceId));
        }

        /// <summary>
        /// The appearance number must still be free on the appearance for this owner.
        /// </summary>
        public void EnsureValidAppearanceKey(IKeyOwner owner, int? keyEntryId, int appearanceId, int appearanceNumber)
        {
            if (!ListAvailableAppearanceNumbers(owner, keyEntryId, appearanceId).Contains(appearanceNumber))
            {
                throw new AppearanceAlreadyExistsException();
            }
        }

        public IEnumerable<IDatabaseRecord> ListAvailableSpeedDialAppearances(IKeyOwner owner, PBXLineType appearanceType)
        {
            return ListRecords("KeyHelperListAvailableSpeedDialAppearances", owner, null, new SqlParameter("@AppearanceType", (int)appearanceType));
        }

        /// <summary>
        /// The owner must be permitted the appearance, whatever its type.
        /// </summary>
        public void EnsureValidSpeedDialAppearance(IKeyOwner owner, int appearanceId)
        {
            if (!ContainsId(ListRecords("KeyHelperListAvailableSpeedDialAppearances", owner, null, new SqlParameter("@AppearanceType", System.DBNull.Value)), appearanceId))
            {
                throw new NoAppearancePermissionException();
            }
        }

        #endregion

        #region Intercom appearances

        public IEnumerable<int> ListAvailableIntercomAppearanceNumbers(IKeyOwner owner, int? keyEntryId)
        {
            return ListNumbers("KeyHelperListAvailableIntercomAppearanceNumbers", owner, keyEntryId);
        }

        public void EnsureValidIntercomAppearanceAppearanceKey(IKeyOwner owner, int? keyEntryId, int appearanceNumber)
        {
            if (!ListAvailableIntercomAppearanceNumbers(owner, keyEntryId).Contains(appearanceNumber))
            {
                throw new IntercomAppearanceAlreadyInUseException();
            }
        }

        #endregion

        #region Voice services

        public IEnumerable<IDatabaseRecord> ListAvailableVoiceServiceAppearances(IKeyOwner owner, int? keyEntryId, eVoiceServiceMode voiceServiceMode)
        {
            return ListRecords("KeyHelperListAvailableVoiceServiceAppearances", owner, keyEntryId, new SqlParameter("@VoiceServiceMode", (int)voiceServiceMode));
        }

        /// <summary>
        /// The owner must be permitted the voice service and have no other key on it.
        /// </summary>
        public void EnsureValidVoiceServiceAppearanceKey(IKeyOwner owner, int? keyEntryId, int voiceServiceId)
        {
            if (!ContainsId(ListRecords("KeyHelperListAvailableVoiceServiceAppearances", owner, keyEntryId, new SqlParameter("@VoiceServiceMode", System.DBNull.Value)), voiceServiceId))
            {
                throw new VoiceServicePermissionNotValidException();
            }
        }

        public IEnumerable<IDatabaseRecord> ListAvailableSpeedDialGroupCalls(IKeyOwner owner)
        {
            return ListRecords("KeyHelperListAvailableSpeedDialGroupCalls", owner, null);
        }

        public void EnsureValidSpeedDialGroupCall(IKeyOwner owner, int groupCallId)
        {
            if (!ContainsId(ListAvailableSpeedDialGroupCalls(owner), groupCallId))
            {
                throw new VoiceServicePermissionNotValidException();
            }
        }

        #endregion

        #region VPWs

        public IEnumerable<IDatabaseRecord> ListAvailableVpws(IKeyOwner owner, int? keyEntryId)
        {
            return ListRecords("KeyHelperListAvailableVpws", owner, keyEntryId);
        }

        public void EnsureValidVpwKey(IKeyOwner owner, int? keyEntryId, int pbxAppearanceId)
        {
            if (!ContainsId(ListAvailableVpws(owner, keyEntryId), pbxAppearanceId))
            {
                throw new NoAppearancePermissionException();
            }
        }

        #endregion

        #region Key page policies

        /// <summary>
        /// Every appearance and voice service on the policy's keys must be permitted to the user; the
        /// procedure gives the number of keys whose target is not.
        /// </summary>
        public void EnsureKeyPageCanBeAssignedToUser(int policyId, int userId, short pageNumber)
        {
            object count = SqlHelper.GetValueFromQueryProcedure(_connection, "KeyHelperCountKeyPageKeysNotPermittedToUser",
                new[]
                {
                    new SqlParameter("@KeyPageID", policyId),
                    new SqlParameter("@UserID", userId),
                    new SqlParameter("@PageNumber", pageNumber),
                },
                _transaction);

            if (count != null && count != System.DBNull.Value && (int)count > 0)
            {
                throw new NoAppearancePermissionException();
            }
        }

        #endregion

        public override void Update(DbTransaction transaction)
        {
            // Nothing is written here; the checks only read.
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _transaction = transaction as SqlTransaction;
        }

        private IEnumerable<IDatabaseRecord> ListRecords(string procedure, IKeyOwner owner, int? keyEntryId, params SqlParameter[] parameters)
        {
            DataTable table = Query(procedure, owner, keyEntryId, parameters);

            List<IDatabaseRecord> records = new List<IDatabaseRecord>();
            foreach (DataRow row in table.Rows)
            {
                records.Add(new DatabaseRecord((int)row["ID"], (string)row["Name"]));
            }
            return records;
        }

        private IEnumerable<int> ListNumbers(string procedure, IKeyOwner owner, int? keyEntryId, params SqlParameter[] parameters)
        {
            DataTable table = Query(procedure, owner, keyEntryId, parameters);

            List<int> numbers = new List<int>();
            foreach (DataRow row in table.Rows)
            {
                numbers.Add((int)row[0]);
            }
            return numbers;
        }

        private DataTable Query(string procedure, IKeyOwner owner, int? keyEntryId, SqlParameter[] parameters)
        {
            List<SqlParameter> allParameters = new List<SqlParameter>
            {
                new SqlParameter("@UserID", SqlHelper.GetValueOrDBNull(owner.UserID)),
                new SqlParameter("@KeyPageID", SqlHelper.GetValueOrDBNull(owner.KeyPageID)),
                new SqlParameter("@KeyEntryID", SqlHelper.GetValueOrDBNull(keyEntryId)),
            };
            allParameters.AddRange(parameters);

            return SqlHelper.ExecuteQueryProcedure(_connection, procedure, allParameters.ToArray(), _transaction);
        }

        private static bool ContainsId(IEnumerable<IDatabaseRecord> records, int id)
        {
            return records.Any(record => record.Id == id);
        }
    }
}
