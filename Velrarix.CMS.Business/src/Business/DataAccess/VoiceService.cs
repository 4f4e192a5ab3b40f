/*
 * Data access for voice services and their sub voice services, built around one typed DataSet that
 * every method of an instance shares as an in-memory cache. Read methods pull rows in through
 * table adapters that add to the cached tables instead of clearing them. New, Delete and the sub
 * voice service removal methods only change rows in memory; those changes reach the database when
 * Update writes the tables inside a caller's transaction. CreateSubVoiceService is the exception
 * and writes its row at once. In memory, a voice service's primary sub voice service is its child
 * row with the lowest ID, and SQL errors raised while saving are turned into domain exceptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Business.DataAccess
{
    public class VoiceService : DataAccessBase
    {
        /// <summary>
        /// One adapter per table, all sharing the connection passed to the constructor; the
        /// VoiceServiceId adapter only runs ID-returning queries and never saves anything.
        /// </summary>
        Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.VoiceServiceTableAdapter _vsTA;
        Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.SubVoiceServiceTableAdapter _svsTA;
        Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.UserVoiceServicePermissionTableAdapter _uvspTA;
        Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.GroupVoiceServicePermissionTableAdapter _gvspTA;
        Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.VoiceServiceIdTableAdapter _vsidTA;

        /// <summary>
        /// Cache that holds rows read and created by this instance until Update writes them; the
        /// methods below look rows up here before querying.
        /// </summary>
        VoiceServiceDataSet _ds;
        /// <summary>
        /// Set by FillVoiceServiceTableAdapters after the first full fill, so later list calls
        /// reuse the cached tables and do not see later database changes.
        /// </summary>
        bool _filledVoiceServiceTables;

        /// <summary>
        /// Takes the connection but no transaction; AddToTransaction or Update has to attach one
        /// before saving.
        /// </summary>
        protected internal VoiceService(SqlConnection connection)
        {
            _vsTA = new Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.VoiceServiceTableAdapter();
            _svsTA = new Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.SubVoiceServiceTableAdapter();
            _uvspTA = new Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.UserVoiceServicePermissionTableAdapter();
            _gvspTA = new Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.GroupVoiceServicePermissionTableAdapter();
            _vsidTA = new Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters.VoiceServiceIdTableAdapter();

            // With clearing off, each Fill adds to the shared tables, so rows loaded or edited
            // earlier stay in the cache.
            _vsTA.ClearBeforeFill = false;
            _svsTA.ClearBeforeFill = false;
            _uvspTA.ClearBeforeFill = false;
            _gvspTA.ClearBeforeFill = false;
            _vsidTA.ClearBeforeFill = false;

            _vsTA.Connection = connection;
            _svsTA.Connection = connection;
            _uvspTA.Connection = connection;
            _gvspTA.Connection = connection;
            _vsidTA.Connection = connection;

            _ds = new VoiceServiceDataSet();
            _ds.VoiceService.EnableCharacterValidation();
        }



        /// <summary>
        /// Builds an unsaved voice service in the cache together with its first sub voice service;
        /// both are inserted by the next Update.
        /// </summary>
        public Velrarix.CMS.BusinessModel.VoiceService New(string name)
        {
            VoiceServiceDataSet.VoiceServiceRow vsrow = _ds.VoiceService.NewVoiceServiceRow();
            VoiceServiceDataSet.SubVoiceServiceRow svsrow = _ds.SubVoiceService.NewSubVoiceServiceRow();
            svsrow.VoiceServiceID = vsrow.ID; //' to stop RowDeleted exception on vstable.Update

            Velrarix.CMS.BusinessModel.VoiceService voiceService = new Velrarix.CMS.BusinessModel.VoiceService(vsrow, svsrow);
            vsrow.Name = name;
            vsrow.Guid = Guid.NewGuid();

            _ds.VoiceService.AddVoiceServiceRow(vsrow);
            _ds.SubVoiceService.AddSubVoiceServiceRow(svsrow);

            return voiceService;
        }

        /// <summary>
        /// Unlike New, this writes the sub voice service straight away through the given
        /// transaction and returns the ID the row holds after that write.
        /// </summary>
        public int CreateSubVoiceService(int voiceServiceId, DbTransaction transaction)
        {
            // Brings the parent voice service into the DataSet before a child row that references
            // it is added.
            if (_ds.VoiceService.FindByID(voiceServiceId) == null)
            {
                _vsTA.FillByVoiceService(_ds.VoiceService, voiceServiceId);
            }

            VoiceServiceDataSet.SubVoiceServiceRow svsrow = _ds.SubVoiceService.NewSubVoiceServiceRow();
            svsrow.VoiceServiceID = voiceServiceId;
            _ds.SubVoiceService.AddSubVoiceServiceRow(svsrow);

            // Only the sub voice service adapter gets the transaction here; the other adapters
            // keep whatever transaction they had before.
            _svsTA.Transaction = transaction;
            _svsTA.Update(svsrow);

            return svsrow.ID;
        }

        /// <summary>
        /// Throws RowDoesNotExistException if the voice service is neither cached nor in the
        /// database.
        /// </summary>
        public Velrarix.CMS.BusinessModel.VoiceService Load(int voiceServiceId)
        {
            VoiceServiceDataSet.VoiceServiceRow vsrow = LoadVoiceServiceRecord(voiceServiceId);
            return new Velrarix.CMS.BusinessModel.VoiceService(vsrow, FindPrimarySubFromDataSet(vsrow));
        }

        /// <summary>
        /// Returns at most three IDs, in the order the query returns them, leaving out the primary
        /// sub voice service; for example, rows 10 (primary), 11, 12, 13 and 14 give 11, 12 and 13.
        /// </summary>
        public ReadOnlyCollection<int> LoadThreeAvailableSubVoiceServicesByVoiceServiceAndRegion(int voiceServiceId, int regionId, int deviceId)
        {
            List<int> list = new List<int>();
            VoiceServiceDataSet.SubVoiceServiceDataTable subVoiceServiceDataTable = _svsTA.GetDataByVoiceServiceAndRegionAndAvailability(regionId, voiceServiceId, deviceId);

            int count = 0;
            foreach (VoiceServiceDataSet.SubVoiceServiceRow subVoiceServiceRow in subVoiceServiceDataTable)
            {
                // The primary ID is queried from the database again for every row checked.
                if (subVoiceServiceRow.ID != GetPrimarySubVoiceServiceIdByVoiceService(voiceServiceId))
                {
                    list.Add(subVoiceServiceRow.ID);
                    count++;
                }
                // The check runs after each row, so the loop stops once three IDs are collected,
                // and fewer come back when the query has fewer non-primary rows.
                if (count == 3) break;
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Returns the ID of the first row from the by-voice-service-first query, or 0 when that
        /// query finds no rows.
        /// </summary>
        internal int GetPrimarySubVoiceServiceIdByVoiceService(int voiceServiceId)
        {
            int subVoiceServiceId = 0;
            VoiceServiceDataSet.SubVoiceServiceDataTable subVoiceServiceDataTable = _svsTA.GetDataByVoiceServiceFirst(voiceServiceId);
            if (subVoiceServiceDataTable.Rows.Count > 0 && subVoiceServiceDataTable[0] != null)
            {
                subVoiceServiceId = subVoiceServiceDataTable[0].ID;
            }
            return subVoiceServiceId;
        }

        /// <summary>
        /// An ID of 0 gives null instead of an exception.
        /// </summary>
        public Velrarix.CMS.BusinessModel.VoiceService LoadBySubVoiceService(int subVoiceServiceId)
        {
            if (subVoiceServiceId == 0)
                return null;

            VoiceServiceDataSet.SubVoiceServiceRow svsrow = _ds.SubVoiceService.FindByID(subVoiceServiceId);
            // Uses the cached sub voice service row when there is one and otherwise asks the
            // database for the owner, which throws if no voice service owns this ID.
            return svsrow != null ? Load(svsrow.VoiceServiceID) : Load(GetVoiceServiceIdFromSubVoiceService(subVoiceServiceId));
        }

        /// <summary>
        /// Lists every row currently in the cached VoiceService table, so voice services added by
        /// New but not yet saved are listed too.
        /// </summary>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.VoiceService> List()
        {
            List<Velrarix.CMS.BusinessModel.VoiceService> vsList = new List<Velrarix.CMS.BusinessModel.VoiceService>();
            FillVoiceServiceTableAdapters();
            foreach (VoiceServiceDataSet.VoiceServiceRow vsRow in _ds.VoiceService)
            {
                vsList.Add(new Velrarix.CMS.BusinessModel.VoiceService(vsRow, FindPrimarySubFromDataSet(vsRow)));
            }
            return vsList.AsReadOnly();
        }

        /// <summary>
        /// The query supplies only IDs; each one is looked up in the fully filled cache to build
        /// the business object.
        /// </summary>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.VoiceService> ListUnassignedByUser(int userId)
        {
            List<Velrarix.CMS.BusinessModel.VoiceService> vsList = new List<Velrarix.CMS.BusinessModel.VoiceService>();
            FillVoiceServiceTableAdapters();
            foreach (VoiceServiceDataSet.VoiceServiceIdRow vsIdRow in _vsidTA.GetDataUnassignedByUser(userId))
            {
                VoiceServiceDataSet.VoiceServiceRow vsRow = _ds.VoiceService.FindByID(vsIdRow.ID);
                vsList.Add(new Velrarix.CMS.BusinessModel.VoiceService(vsRow, FindPrimarySubFromDataSet(vsRow)));
            }
            return vsList.AsReadOnly();
        }

        /// <summary>
        /// Returns IDs straight from the query without touching the cache.
        /// </summary>
        public IEnumerable<int> ListByDeviceAndLanMixing(int deviceId)
        {
            List<int> vsList = new List<int>();
            foreach (VoiceServiceDataSet.VoiceServiceIdRow vsIdRow in _vsidTA.GetDataByDeviceAndLanMixing(deviceId))
            {
                vsList.Add(vsIdRow.ID);
            }
            return vsList;
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.VoiceService> ListByRegion(int regionId)
        {
            List<Velrarix.CMS.BusinessModel.VoiceService> vsList = new List<Velrarix.CMS.BusinessModel.VoiceService>();
            FillVoiceServiceTableAdapters();
            foreach (VoiceServiceDataSet.VoiceServiceIdRow vsIdRow in _vsidTA.GetDataByRegion(regionId))
            {
                VoiceServiceDataSet.VoiceServiceRow vsRow = _ds.VoiceService.FindByID(vsIdRow.ID);
                vsList.Add(new Velrarix.CMS.BusinessModel.VoiceService(vsRow, FindPrimarySubFromDataSet(vsRow)));
            }
            return vsList.AsReadOnly();
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.VoiceService> ListByDeviceChannel(int deviceId, int channel)
        {
            List<Velrarix.CMS.BusinessModel.VoiceService> vsList = new List<Velrarix.CMS.BusinessModel.VoiceService>();
            FillVoiceServiceTableAdapters();
            foreach (VoiceServiceDataSet.VoiceServiceIdRow vsIdRow in _vsidTA.GetDataByDeviceAndChannel(deviceId, channel))
            {
                VoiceServiceDataSet.VoiceServiceRow vsRow = _ds.VoiceService.FindByID(vsIdRow.ID);
                vsList.Add(new Velrarix.CMS.BusinessModel.VoiceService(vsRow, FindPrimarySubFromDataSet(vsRow)));
            }
            // Sorted with the default comparer of the business VoiceService type.
            vsList.Sort();
            return vsList.AsReadOnly();
        }

        /// <summary>
        /// Like ListByDeviceAndLanMixing, this returns IDs straight from the query and leaves the
        /// cache alone.
        /// </summary>
        public ReadOnlyCollection<int> ListAvailableForSeating(int deviceId, int userId)
        {
            List<int> vsIdList = new List<int>();
            foreach (VoiceServiceDataSet.VoiceServiceIdRow idRow in _vsidTA.GetDataByAvailableForSeating(deviceId, userId))
            {
                vsIdList.Add(idRow.ID);
            }
            return vsIdList.AsReadOnly();
        }

        public void Delete(int voiceServiceId)
        {
            // load the row, then everything gets deleted via cascades

            _vsTA.FillByVoiceService(_ds.VoiceService, voiceServiceId);
            // An ID that the database does not have leaves nothing to delete, so the call does
            // nothing.
            VoiceServiceDataSet.VoiceServiceRow vsrow = _ds.VoiceService.FindByID(voiceServiceId);

            if (vsrow != null)
            {
                // Only marks the row as deleted; the database delete happens in Update.
                vsrow.Delete();
            }
        }

        /// <summary>
        /// Throws RowDoesNotExistException when no voice service owns the ID; the primary sub voice
        /// service of a voice service is never deleted here.
        /// </summary>
        public void DeleteSubVoiceService(int subVoiceServiceId)
        {
            Velrarix.CMS.BusinessModel.VoiceService voiceService = LoadBySubVoiceService(subVoiceServiceId);
            if (subVoiceServiceId != voiceService.PrimarySubId)
            {
                VoiceServiceDataSet.SubVoiceServiceRow subRow = _ds.SubVoiceService.FindByID(subVoiceServiceId);
                // When the row is not cached yet it is filled in, so that it can be marked as
                // deleted and removed by Update.
                if(subRow == null)
                {
                    _svsTA.FillBySubVoiceService(_ds.SubVoiceService, subVoiceServiceId);
                    subRow = _ds.SubVoiceService.FindByID(subVoiceServiceId);
                }

                if (subRow != null)
                {
                    subRow.Delete();
                }
            }
        }

        /// <summary>
        /// Marks as deleted every cached sub voice service of the voice service except the primary
        /// one; the deletions are sent by Update.
        /// </summary>
        public void RemoveSubVoiceServicesOnRegion(int voiceServiceId, int primarySubVoiceServiceId, int regionId)
        {
            _svsTA.FillByVoiceServiceAndRegion(_ds.SubVoiceService, voiceServiceId, primarySubVoiceServiceId, regionId);

            // Loops over a copied list because deleting a row that was added but never saved takes
            // it out of the Rows collection during the loop.
            foreach (VoiceServiceDataSet.SubVoiceServiceRow subrow in _ds.SubVoiceService.Rows.Cast<VoiceServiceDataSet.SubVoiceServiceRow>().ToList())
            {
                // The loop covers the whole cached table, not just the rows the fill brought in,
                // so the voice service ID has to be checked again.
                if (subrow.ID != primarySubVoiceServiceId && subrow.VoiceServiceID == voiceServiceId)
                {
                    subrow.Delete();
                }
            }
        }

        /// <summary>
        /// Imports a group's permission rows only if no row with the same voice service and group
        /// key is cached, so edits already made in memory are not overwritten.
        /// </summary>
        private void FillGroupVoiceServicePermissionByGroup(int groupId)
        {
            foreach (VoiceServiceDataSet.GroupVoiceServicePermissionRow sqlRow in _gvspTA.GetDataByGroup(groupId).Rows)
            {
                if (_ds.GroupVoiceServicePermission.FindByVoiceServiceIDGroupID(sqlRow.VoiceServiceID, sqlRow.GroupID) == null)
                {
                    _ds.GroupVoiceServicePermission.ImportRow(sqlRow);
                }
            }
        }

        /// <summary>
        /// Turns known constraint failures into specific exceptions by matching constraint names in
        /// the error text; SQL Server uses number 547 for constraint conflicts and 2627 for unique
        /// key violations.
        /// </summary>
        private void HandleException(Exception ex)
        {
            var sqlException = ex as SqlException;
            if(sqlException != null)
            {
                switch (sqlException.Number)
                {
                    case 547:
                        if (ex.Message.IndexOf("FK_LANChannel_SubVoiceService") != -1)
                        {
                            throw new SubVSOnLanChannelException(Resources.VoiceServiceActiveOnDevice, sqlException);
                        }
                        else if (ex.Message.Contains("FK_SbRtpChannel_SubVoiceServiceID") || ex.Message.Contains("FK_DeviceChannelGroup_VoiceService"))
                        {
                            throw new VoiceServiceOnDeviceChannelException(Resources.VoiceServiceActiveOnDevice);
                        }
                        else if (ex.Message.IndexOf("FK_AnalogueChannel_VoiceService") != -1)
                        {
                            throw new DataAccessException(Resources.VoiceServiceActiveOnDevice);
                        }
                        else if(ex.Message.Contains("CK_VoiceService_CheckForDuplicateDialNumber"))
                        {
                            throw new DuplicateDialNumberException(sqlException);
                        }
                        // A 547 or 2627 error whose message matches none of these names falls
                        // through to the general helper below, just like errors that are not
                        // SqlException.
                        break;
                    case 2627:
                        if (ex.Message.Contains("UQ_VoiceService_GroupCallPrecedence"))
                        {
                            throw new VoiceServicePrecedenceException(Resources.VoiceServicePrecedencesUsed, sqlException);
                        }
                        break;
                }
            }
            SqlExceptionHelper.HandleException(ex, true);
        }

        /// <summary>
        /// Marks user permission rows whose Permission is int.MaxValue and group permission rows
        /// whose Permission is 0 as deleted, so that a later Update sends their deletion.
        /// </summary>
        private void TidyUpPermissions()
        {
            // Rows are collected first and deleted afterwards, because deleting an unsaved row
            // changes the table while the foreach is still running.
            List<VoiceServiceDataSet.UserVoiceServicePermissionRow> userPermissionsToBeDeleted = new List<VoiceServiceDataSet.UserVoiceServicePermissionRow>();
            foreach (VoiceServiceDataSet.UserVoiceServicePermissionRow uvsprow in _ds.UserVoiceServicePermission)
            {
                if (uvsprow.Permission == int.MaxValue)
                    userPermissionsToBeDeleted.Add(uvsprow);
            }
            foreach (VoiceServiceDataSet.UserVoiceServicePermissionRow uvsprow in userPermissionsToBeDeleted)
            {
                uvsprow.Delete();
            }

            List<VoiceServiceDataSet.GroupVoiceServicePermissionRow> groupPermissionsToBeDeleted = new List<VoiceServiceDataSet.GroupVoiceServicePermissionRow>();
            foreach (VoiceServiceDataSet.GroupVoiceServicePermissionRow gvsprow in _ds.GroupVoiceServicePermission)
            {
                if (gvsprow.Permission == 0)
                    groupPermissionsToBeDeleted.Add(gvsprow);
            }
            foreach (VoiceServiceDataSet.GroupVoiceServicePermissionRow gvsprow in groupPermissionsToBeDeleted)
            {
                gvsprow.Delete();
            }
        }


        #region FindFromDataSet

        /// <summary>
        /// Picks the child row with the lowest ID, so children with IDs 7, 4 and 9 give 4; a voice
        /// service with no cached child rows gives null.
        /// </summary>
        private VoiceServiceDataSet.SubVoiceServiceRow FindPrimarySubFromDataSet(VoiceServiceDataSet.VoiceServiceRow voiceServiceRow)
        {
            System.Data.DataRow[] subRows = voiceServiceRow.GetChildRows("VoiceService_SubVoiceService");
            VoiceServiceDataSet.SubVoiceServiceRow subRow = null;
            foreach (VoiceServiceDataSet.SubVoiceServiceRow row in subRows)
            {
                if (subRow == null || subRow.ID > row.ID)
                    subRow = row;
            }

            return subRow;
        }

        #endregion

        #region Loaders

        /// <summary>
        /// Loads a voice service record.  It is assumed that no voice service record with the requested id exists in the DataSet
        /// if it is missing, otherwise it will fail and create a duplicate.
        /// </summary>
        private VoiceServiceDataSet.VoiceServiceRow LoadVoiceServiceRecord(int voiceServiceId)
        {
            VoiceServiceDataSet.VoiceServiceRow vsrow = _ds.VoiceService.FindByID(voiceServiceId);
            if (vsrow == null)
            {
                // Only runs when the row is missing, so a cached row is returned together with its
                // cached state and is never filled again.
                _vsTA.FillByVoiceService(_ds.VoiceService, voiceServiceId);    //' zombie vs's can exist in DB
                vsrow = _ds.VoiceService.FindByID(voiceServiceId);
                if (vsrow == null)
                {
                    throw new RowDoesNotExistException(Resources.VoiceServiceDoesntExist);
                }
                // Loads just the first sub voice service row, which is enough for
                // FindPrimarySubFromDataSet in Load to find a primary.
                _svsTA.FillByVoiceServiceFirst(_ds.SubVoiceService, voiceServiceId);
            }
            return vsrow;
        }
        #endregion

        #region Misc
        /// <summary>
        /// Asks the database which voice service owns the sub voice service and throws
        /// RowDoesNotExistException when no row comes back.
        /// </summary>
        private int GetVoiceServiceIdFromSubVoiceService(int subVoiceServiceId)
        {
            VoiceServiceDataSet.VoiceServiceIdDataTable vsid = _vsidTA.GetDataBySubVoiceService(subVoiceServiceId);
            if (vsid.Rows.Count == 0)
            {
                throw new RowDoesNotExistException(Resources.VoiceServiceDoesntExist);
            }
            return vsid[0].ID;
        }

        #endregion

        #region Private

        /// <summary>
        /// Loads both whole tables once per instance; the flag prevents a second fill from adding
        /// the same rows again.
        /// </summary>
        private void FillVoiceServiceTableAdapters()
        {
            if (!_filledVoiceServiceTables)
            {
                _vsTA.Fill(_ds.VoiceService);
                _svsTA.Fill(_ds.SubVoiceService);
                _filledVoiceServiceTables = true;
            }
        }

        #endregion

        #region DataAccessBase
        /// <summary>
        /// Writes the voice service table first and its child tables after it, so new voice
        /// services are inserted before the sub voice service rows that carry their ID; any failure
        /// is passed to HandleException.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);

                _vsTA.Update(_ds.VoiceService);
                _svsTA.Update(_ds.SubVoiceService);
                _uvspTA.Update(_ds.UserVoiceServicePermission);
                _gvspTA.Update(_ds.GroupVoiceServicePermission);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Runs only the permission clean-up and does not touch the database itself.
        /// </summary>
        public override void UpdatePreTransaction()
        {
            TidyUpPermissions();
        }

        /// <summary>
        /// Attaches all five adapters, the ID-query adapter included, so that reads made after this
        /// call also run inside the transaction.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            _vsTA.Transaction = transaction;
            _svsTA.Transaction = transaction;
            _uvspTA.Transaction = transaction;
            _gvspTA.Transaction = transaction;
            _vsidTA.Transaction = transaction;
        }
        #endregion
    }
}
